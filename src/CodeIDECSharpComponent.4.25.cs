/*
 * Runs the component's script handling as a numbered state machine split into small static steps,
 * each doing one piece of the work. Every step gets the machine's working variables by reference,
 * so a value written in one step, such as an enumerator position, a path or a result, is what the
 * next step reads. A step either stores the next state number in nextState or sets exitKind and
 * exitTarget to leave with a code. Most branches pick the next state with the form (condition ? 1
 * : 0) * offset + base, giving base when false and base + offset when true. The steps walk method
 * parameters, enumerators over references, packages, classes and using lines, locate the GH_IO
 * assembly and probe files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for writing and running C# code,
    /// analysed and compiled with Roslyn.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the walk over a method declaration's parameters and moves to state 164. Before
        /// that it publishes a zero-length char array through boxedChars and resets
        /// NotImpersonatedRecursive. indexCanReuseTransform does the same parameter setup without
        /// either reset. The returned list is always null; the outcome travels through nextState,
        /// and the ref result keeps whatever earlier steps stored in it.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> GetCallingAssemblyReRegisterForFinalize(ref int nextState, ref int exitKind, ref int exitTarget, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result, ref string code, ref string[] codeLines, ref object boxedChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string documentationPath, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component) {
            CodeIDECSharpComponent self = component;
            char[] emptyChars = new char[0];
            // The array is boxed once and stored in the shared boxedChars slot, so every step that
            // takes the same ref variable sees this one instance.
            object boxed = emptyChars;
            boxedChars = boxed;
            // The member is reset here, before any parameter is read, so the walk that follows
            // starts from the same value each time.
            self.NotImpersonatedRecursive = new string(emptyChars);

            // The cast to the base declaration type exposes ParameterList. The method variable
            // must already hold the parsed declaration from an earlier step, or this line throws.
            SeparatedSyntaxList<ParameterSyntax> parameterList = ((BaseMethodDeclarationSyntax)method).ParameterList.Parameters;
            parameters = parameterList;
            // SeparatedSyntaxList's enumerator is a struct. It is stored in the ref slot so that
            // later steps advance this one position. Advancing a local copy would leave the shared
            // enumerator where it was.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;

            // State 164 takes over the parameter loop from here.
            nextState = 164;

            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> none = default;

            return none;
        }

        /// <summary>
        /// Ends the routine by handing back whatever result already holds, with exitKind 0.
        /// nextState and exitTarget are left untouched, and none of the file, content or message
        /// variables are read.
        /// </summary>
        private static bool DateTimeArrayMaxDefined(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string filePath, ref string content, ref string text, ref bool result, ref string message, ref object boxedChars, CodeIDECSharpComponent component, string argument) {
            bool value = result;
            exitKind = 0;

            return value;
        }

        /// <summary>
        /// Moves the project-file routine on to state 459 without touching any of its XML, path or
        /// package variables; all the work for those happens in other states.
        /// </summary>
        private static void getCertificateICustomProperty(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref object boxedChars, ref string projectPath, ref string projectDirectory, ref string packageName, ref string packageVersion, ref XmlDocument document, ref XmlNode itemGroup, ref string include, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode referenceNode, ref IDisposable disposable, ref XmlElement newItemGroup, ref XmlAttribute versionAttribute, ref XmlElement packageReference, ref XmlElement versionElement, ref string outputPath, ref Exception saveError, CodeIDECSharpComponent component) {
            nextState = 459;
        }

        /// <summary>
        /// Chooses a branch by whether the parameter at parameterIndex is marked as an output.
        /// parameterIndex must point at an existing entry of CurrencyWrapperResourceTypeIdInt when
        /// this runs.
        /// </summary>
        private static void UnSafeCharBufferGetHashFromBlob(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            // Worked example: for an output parameter the expression is 0 * 1 + 332 = 332; for an
            // input it is 1 * 1 + 332 = 333.
            int next = ((!component.CurrencyWrapperResourceTypeIdInt[parameterIndex].IsOutput) ? 1 : 0) * 1 + 332;
            nextState = next;
        }

        /// <summary>
        /// Passes the result string produced earlier to LoaderZ, then leaves with exit kind 3 and
        /// target 429. nextState is not set, so the exit fields alone decide where control goes.
        /// </summary>
        private static void IsStringsetOffsetHigh(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref object boxedChars, ref string filePath, ref string source, ref string result, ref string message, ref Exception error, CodeIDECSharpComponent component) {
            // The result variable is the one IChannelInfoDefaultThreadCurrentCulture fills through
            // its out argument. Both steps share the same variable list.
            component.LoaderZ(result);
            exitKind = 3;
            exitTarget = 429;
        }

        /// <summary>
        /// Tests whether the current reference name is already in the component's collection:
        /// present gives 1 * 2 + 354 = 356, absent gives 354.
        /// </summary>
        private static void GetTypeAttrAssemblyReferenceDependentAssemblyHashValueSize(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            int next = (component.ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher.Contains(referenceName) ? 1 : 0) * 2 + 354;
            nextState = next;
        }

        /// <summary>
        /// Leaves with exit kind 5 and target 116 and returns null. The ref result is not modified,
        /// so anything collected before this step is kept. IEnumerableSubcategoryMembershipEntry
        /// uses the same exit kind with target 114.
        /// </summary>
        private static List<string> DynamicILInfoCompareOrdinal(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref List<string> result, ref object boxedChars, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) {
            exitKind = 5;
            exitTarget = 116;
            List<string> none = default;

            return none;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources with exit kind 0. It reads no
        /// other state and never sets nextState.
        /// </summary>
        private static Bitmap GetRuntimeFieldsReadAsyncInternald(ref int nextState, ref int exitKind, ref int exitTarget) {
            Bitmap icon = Resources.CsCartoon2;
            exitKind = 0;

            return icon;
        }

        /// <summary>
        /// Sets up the same parameter walk as GetCallingAssemblyReRegisterForFinalize and also
        /// continues at state 164. It does not touch boxedChars or NotImpersonatedRecursive, so
        /// their current values carry into the walk.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> indexCanReuseTransform(ref int nextState, ref int exitKind, ref int exitTarget, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result, ref string code, ref string[] codeLines, ref object boxedChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string documentationPath, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component) {
            // The method variable must already hold the declaration, or the cast and the
            // ParameterList access fail.
            SeparatedSyntaxList<ParameterSyntax> parameterList = ((BaseMethodDeclarationSyntax)method).ParameterList.Parameters;
            parameters = parameterList;
            // The struct enumerator goes into the shared ref slot so that the state at 164
            // advances the same position.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;

            nextState = 164;

            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> none = default;

            return none;
        }

        /// <summary>
        /// Handles one package entry. It resolves the entry's two strings to a path and branches on
        /// whether the resolution returned a path.
        /// </summary>
        private static void OidGroupsetTitle(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            // Current is only defined after MoveNext on packageEnumerator has returned true. This
            // step must run only after a step that advanced the enumerator and got true.
            ValueTuple<string, string> current = packageEnumerator.Current;
            package = current;
            // Item1 and Item2 of the package tuple are passed in that order. The helper's result,
            // possibly null, is kept in packagePath for the following states.
            string path = PolicyExceptionTargetInvocationException.WindowClassHostDlletwLog.ExternalProcessMgmtopUnaryPlus(package.Item1, package.Item2);
            packagePath = path;

            // Worked example: a null packagePath gives 1 * 2 + 364 = 366; any resolved path gives
            // 364.
            int next = (((object)packagePath == null) ? 1 : 0) * 2 + 364;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether the current class symbol has a base type: non-null gives 1 * -5 +
        /// 127 = 122, null gives 127. It always returns false, and the ref result is left as it
        /// was.
        /// </summary>
        private static bool GetMethodBaseVBByRefStr(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref object boxedChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol expectedBaseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code) {
            int next = ((baseType != null) ? 1 : 0) * -5 + 127;
            nextState = next;

            bool none = default;

            return none;
        }

        /// <summary>
        /// Checks whether the entry enumerator exists before iterating. A null enumerator gives 1 *
        /// 1 + 73 = 74, and an existing one continues at 73.
        /// </summary>
        private static void LockedReflectionOnlyLoading(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string code, ref object boxedChars, ref string directory, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string value, ref string path, CodeIDECSharpComponent component) {
            int next = ((entryEnumerator == null) ? 1 : 0) * 1 + 73;
            nextState = next;
        }

        /// <summary>
        /// Resolves typeText through the helper and branches on the Name of what comes back. A null
        /// Name gives 311, and any other name gives 310. The helper's return value must not be null
        /// when this runs, because Name is read from it directly.
        /// </summary>
        private static void AssumeLocalApplyPolicy(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            int next = (((object)PolicyExceptionTargetInvocationException.ErrorLevelBleUn.AbandonedMutexExceptiongetApplicationName(typeText).Name == null) ? 1 : 0) * 1 + 310;
            nextState = next;
        }

        /// <summary>
        /// Checks whether an empty assembly location was stored. Equal gives 1 * 2 + 67 = 69,
        /// otherwise 67. The string == operator compares by value, and a null location is not equal
        /// to a zero-length string, so null also takes 67.
        /// </summary>
        private static void RsaKeyValueSyncDispatchMessage(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string code, ref object boxedChars, ref string directory, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string value, ref string path, CodeIDECSharpComponent component) {
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            boxedChars = boxed;

            // Assembly.Location returns an empty string for an assembly loaded from a byte array.
            // That is the case this comparison separates from a real file path.
            int next = ((assemblyLocation == new string(emptyChars)) ? 1 : 0) * 2 + 67;
            nextState = next;
        }

        /// <summary>
        /// Advances the shared parameter-info enumerator in place through its ref slot: another
        /// item gives 1 * -2 + 292 = 290, and the end of the list gives 292. Changing the list
        /// while this enumerator is live makes MoveNext throw InvalidOperationException.
        /// </summary>
        private static void GetILGeneratorgetTrademark(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 292;
            nextState = next;
        }

        /// <summary>
        /// Advances the enumerator over collected using lines: another line gives 1 * -2 + 258 =
        /// 256, and the end gives 258. It always returns null; text results are built by other
        /// states.
        /// </summary>
        private static string GetMonthNamePrincipalPermission(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref getSubjectDeleteValue closure, ref object boxedChars, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> others, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> body, ref string usingBlock, ref string bodyText, ref string joined, ref List<string> output, string code) {
            int next = ((usingEnumerator.MoveNext()) ? 1 : 0) * -2 + 258;
            nextState = next;

            string none = default;

            return none;
        }

        /// <summary>
        /// Runs the component's parse or load check on source, with result as an out argument.
        /// Because of out, result is always assigned, even when the call returns false. Success
        /// gives 1 * 1 + 424 = 425, and failure gives 424.
        /// </summary>
        private static void IChannelInfoDefaultThreadCurrentCulture(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref object boxedChars, ref string filePath, ref string source, ref string result, ref string message, ref Exception error, CodeIDECSharpComponent component) {
            int next = ((component.BinaryMethodReturnMessagegetChannelPriority(source, out result)) ? 1 : 0) * 1 + 424;
            nextState = next;
        }

        /// <summary>
        /// Records failure by storing false in the ref result, then leaves with exit kind 6 and
        /// target 22. The returned default value is also false, so both paths report the same
        /// outcome.
        /// </summary>
        private static bool AddResourceFilegetTypeInitializer(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string filePath, ref string content, ref string text, ref bool result, ref string message, ref object boxedChars, CodeIDECSharpComponent component, string argument) {
            bool failed = false;
            result = failed;

            exitKind = 6;
            exitTarget = 22;

            bool none = default;

            return none;
        }

        /// <summary>
        /// Takes the file location of the assembly that defines GH_IO.GH_ISerializable and keeps it
        /// in assemblyLocation for the location check. State 65 continues from here.
        /// </summary>
        private static void GetStringConstantVARCONST(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string code, ref object boxedChars, ref string directory, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string value, ref string path, CodeIDECSharpComponent component) {
            // typeof(...).Assembly loads nothing new; it reads the location of the GH_IO assembly
            // already loaded in the process.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyLocation = location;

            nextState = 65;
        }

        /// <summary>
        /// Ends the project-generation routine. Dependencies are restored first, and only after
        /// RestoreDependencies returns is the component flag set. If the restore throws, the flag
        /// stays unset. None of the project, solution or path parameters are read here.
        /// </summary>
        private static void LockAssemblyPathSecurityState(ref int nextState, ref int exitKind, ref int exitTarget, ref object boxedChars, ref string projectName, ref string projectDirectory, ref string projectFilePath, ref string assemblyName, ref string rootNamespace, ref string targetFramework, ref string outputType, ref string platform, ref string configuration, ref string outputPath, ref string grasshopperPath, ref string rhinoPath, ref string referencesText, ref string packagesText, ref string compileItems, ref string propertiesText, ref string projectText, ref string solutionName, ref string solutionPath, ref string solutionText, ref string projectTypeGuid, ref Guid projectGuid, ref string projectGuidText, ref string solutionGuidText, ref string configurationText, ref string buildText, ref string launchSettings, string name, string directory, CodeIDECSharpComponent component) {
            component.RestoreDependencies();
            component.getCultureNameTokenListCount = true;
            exitKind = 0;
        }

        /// <summary>
        /// Guards the next file probe against a missing path: null gives 1 * 5 + 92 = 97, and any
        /// path gives 92.
        /// </summary>
        private static List<string> EncodergetCustomAttributeEncodedArgument(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref List<string> result, ref object boxedChars, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) {
            int next = (((object)path == null) ? 1 : 0) * 5 + 92;
            nextState = next;

            List<string> none = default;

            return none;
        }

        /// <summary>
        /// Leaves the main script routine with exit kind 4 and target 372 without changing any
        /// shared variable.
        /// </summary>
        private static void CharsgetIdentityReference(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            exitKind = 4;
            exitTarget = 372;
        }

        /// <summary>
        /// Resets the text buffer and its tracked length together so they stay consistent before
        /// the next text is built at state 329. The fresh empty char array also replaces the one in
        /// boxedChars.
        /// </summary>
        private static void JavagetEventSource(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref string sourceCode, ref Exception lastError, ref object boxedChars, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfos, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterInfoList, ref string parameterText, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameterInfo, ref string parameterName, ref int parameterCount, ref string typeName, ref string typeText, ref string accessText, ref string declarationText, ref string inputText, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref string buffer, ref int bufferLength, ref string indexText, ref int parameterIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string wrappedCode, ref string referencesPath, ref XDocument referencesDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            boxedChars = boxed;

            string empty = new string(emptyChars);
            buffer = empty;
            int zero = 0;
            bufferLength = zero;
            nextState = 329;
        }

        /// <summary>
        /// File.Exists returns false instead of throwing for null, empty or malformed paths and for
        /// paths the process cannot access. A missing file gives 1 * 3 + 94 = 97, the same state
        /// that EncodergetCustomAttributeEncodedArgument picks for a null path. An existing file
        /// gives 94.
        /// </summary>
        private static List<string> AssemblyLoadEventHandlerGetGuid(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref List<string> result, ref object boxedChars, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) {
            int next = ((!File.Exists(path)) ? 1 : 0) * 3 + 94;
            nextState = next;

            List<string> none = default;

            return none;
        }

        /// <summary>
        /// Advances the List&lt;ClassDeclarationSyntax&gt; enumerator stored in the ref slot:
        /// another class gives 1 * -13 + 133 = 120, and the end of the list gives 133. The list
        /// must not change while it is being walked, or MoveNext throws InvalidOperationException.
        /// </summary>
        private static bool actionEnumSByteTypeInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref object boxedChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol expectedBaseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code) {
            int next = ((classEnumerator.MoveNext()) ? 1 : 0) * -13 + 133;
            nextState = next;

            bool none = default;

            return none;
        }

        /// <summary>
        /// Leaves with exit kind 5 and target 114 and returns null, with the ref result unchanged.
        /// This mirrors DynamicILInfoCompareOrdinal, which exits with the same kind but target 116.
        /// </summary>
        private static List<string> IEnumerableSubcategoryMembershipEntry(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingException, ref List<string> result, ref object boxedChars, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) {
            exitKind = 5;
            exitTarget = 114;
            List<string> none = default;

            return none;
        }
    }
}
