/*
 * Holds single steps of several state machines used by the script component. Each static method
 * receives the machine's locals by reference, does one small piece of work, and then either writes
 * the next step number into state or sets exitKind (and once resumeState) to leave. Two-way
 * branches are written as arithmetic: a bool becomes 0 or 1, is multiplied by a delta and added to
 * a base, so each outcome selects its own step number. Methods with identical parameter lists
 * share one machine's locals: reference collection, header building, project XML editing, wrapper
 * generation, syntax checking, block splitting, file scanning and template output. Most return
 * default; where exitKind becomes 0, the returned value carries the step's result.
 */
using System;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reference-collection step: stores the on-disk location of the assembly that defines
        /// Rhino.Geometry.Curve into assemblyPath and continues at step 106. The returned list is
        /// only a default placeholder, so the useful effects are the path and the state change. The
        /// step at OpenExistingResultTYPEFLAGFNONEXTENSIBLE also continues at 106, so whatever step
        /// 106 does with assemblyPath runs the same way for either assembly.
        /// </summary>
        private static List<string> MetadataSectionMvidValueSizeNonVersionableAttribute(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string name, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string referencePath, ref Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            string AssemblyLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = AssemblyLocation;
            state = 106;
            return default(List<string>);
        }
        /// <summary>
        /// Same pattern as the Rhino step above, but it resolves the assembly that declares
        /// GH_IO.GH_ISerializable. Both steps write assemblyPath before jumping to 106, so that
        /// step always sees a freshly set path and never a leftover value from an earlier pass.
        /// </summary>
        private static List<string> OpenExistingResultTYPEFLAGFNONEXTENSIBLE(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string name, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string referencePath, ref Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            string AssemblyLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = AssemblyLocation;
            state = 106;
            return default(List<string>);
        }
        /// <summary>
        /// Header-building counterpart of the reference step: puts the Rhino geometry assembly's
        /// location into assemblyPath and moves to step 77. SecurityPermissionGetOwner does the
        /// same for the GH_IO assembly and also continues at 77, so both paths meet in one step
        /// that consumes assemblyPath.
        /// </summary>
        private static void TaiwanCalendarProcessId(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref object scratch, ref string header, ref string usingsBlock, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string settingValue, ref string assemblyPath, ref string referenceLine, ref string referencePath, ref DefaultInterpolatedStringHandler lineBuilder, CodeIDECSharpComponent component)
        {
            string AssemblyLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = AssemblyLocation;
            state = 77;
        }
        /// <summary>
        /// Project-file step reached after walking XML nodes with a non-generic IEnumerator. That
        /// interface does not implement IDisposable, so the enumerator is cast with 'as' to find
        /// out whether there is anything to release.
        /// </summary>
        private static void setControlDomainPolicyAddConnectAccess(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref string filePath, ref string projectPath, ref string targetFramework, ref string version, ref XmlDocument xmlDocument, ref XmlNode projectNode, ref string ns, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string hintPath, ref Exception error, CodeIDECSharpComponent component)
        {
            IDisposable enumeratorDisposable = nodeEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            // Trace: a null cast gives 1 * 1 + 477 = 478; a non-null one gives 0 + 477 = 477. Step
            // 477 is therefore chosen only when an IDisposable was found, and 478 skips the
            // release.
            state = ((disposable == null) ? 1 : 0) * 1 + 477;
        }
        /// <summary>
        /// Wrapper-generation step that leaves the machine with exitKind 4 and changes nothing
        /// else, so state keeps whatever value it held when this step ran.
        /// </summary>
        private static void AddStringgetIsLcid(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasChanged, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParams, ref string declaration, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator paramEnumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParam, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId param, ref DefaultInterpolatedStringHandler inputBuilder, ref string paramType, ref int paramIndex, ref string getterCode, ref string setterCode, ref string accessText, ref string typeText, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string fieldText, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref DefaultInterpolatedStringHandler treeBuilder, ref string members, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputCount, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int lineNumber, ref string line, ref string trimmedLine, ref string classCode, ref string fullCode, ref (int, int) lineOffset, ref DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            exitKind = 4;
        }
        /// <summary>
        /// Appends one output declaration to the members text: the output's Type, one computed
        /// separator character, the output's Name, and a two-character terminator, then returns to
        /// step 340. outputIndex must be a valid index into outputParams, or the list indexer
        /// throws ArgumentOutOfRangeException before members is touched.
        /// </summary>
        private static void BltUnConcurrentQueue(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasChanged, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParams, ref string declaration, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator paramEnumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParam, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId param, ref DefaultInterpolatedStringHandler inputBuilder, ref string paramType, ref int paramIndex, ref string getterCode, ref string setterCode, ref string accessText, ref string typeText, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string fieldText, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref DefaultInterpolatedStringHandler treeBuilder, ref string members, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputCount, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int lineNumber, ref string line, ref string trimmedLine, ref string classCode, ref string fullCode, ref (int, int) lineOffset, ref DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            string[] parts = new string[5];
            parts[0] = members;
            parts[1] = outputParams[outputIndex].Type;
            char[] separator = new char[1];
            // scratch is overwritten by each buffer in turn, so after this step it holds only the
            // terminator array, not this separator.
            scratch = separator;
            // The character is produced by XOR-ing two constants; changing either constant changes
            // the emitted text for every output declaration.
            separator[0] = (char)(235 ^ 203);
            parts[2] = new string(separator);
            parts[3] = outputParams[outputIndex].Name;
            char[] terminator = new char[2];
            scratch = terminator;
            terminator[0] = (char)(161 ^ 154);
            terminator[1] = (char)(211 ^ 217);
            parts[4] = new string(terminator);
            // string.Concat treats null array elements as empty strings, so a null members, Type
            // or Name does not throw here; it just contributes nothing. Example: empty members
            // with Type "double" and Name "x" gives "double", the separator, "x" and the
            // terminator, in that order.
            members = string.Concat(parts);
            // Step 340 is also the target of EmitThreadPoolWorkQueueThreadLocals, so this append
            // is one pass of a loop that revisits 340 once per output.
            state = 340;
        }
        /// <summary>
        /// Reference-collection exit: sets exitKind 5 and returns a default list. The accumulated
        /// references are not returned from this step.
        /// </summary>
        private static List<string> IsValidTokenTokenVirtualizationAllowed(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string name, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string referencePath, ref Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            return default(List<string>);
        }
        /// <summary>
        /// Compile step that finishes the machine with exitKind 0 and returns the current success
        /// flag unchanged as the result, so the caller receives whatever earlier steps stored in
        /// success.
        /// </summary>
        private static bool PermissionSetCreateActContextParameters(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool writeToDoc = success;
            exitKind = 0;
            return writeToDoc;
        }
        /// <summary>
        /// Syntax-check exit: releases the List&lt;ClassDeclarationSyntax&gt; enumerator and leaves
        /// with exitKind 3. The enumerator is a struct passed by reference, so the release affects
        /// the machine's own copy and not a duplicate.
        /// </summary>
        private static bool MatchExactVersiongetTargetScheduler(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code)
        {
            classEnumerator.Dispose();
            exitKind = 3;
            return default(bool);
        }
        /// <summary>
        /// Trace: when hasClasses is true, state becomes 1 * 1 + 153 = 154; when it is false, state
        /// becomes 153. Source with no class declarations therefore follows step 153.
        /// </summary>
        private static bool NumTimesuffDesktopDirectory(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code)
        {
            state = (hasClasses ? 1 : 0) * 1 + 153;
            return default(bool);
        }
        /// <summary>
        /// Picks the data-transfer step for one parameter based on its access mode.
        /// </summary>
        private static void DependentOSMetadataBuildNumberKeyContainerPermissionFlags(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int paramCount, ref int inputIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] outputValues, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputParams, ref int index, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Trace: for tree access (1 - 1) * -1 + 213 = 213; for item or list access (0 - 1) *
            // -1 + 213 = 214. Only tree access reaches 213, and every other GH_ParamAccess value
            // shares 214.
            int localVarX = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;
            state = localVarX;
        }
        /// <summary>
        /// Trace: a non-null baseType gives 1 * -5 + 142 = 137; a null baseType gives 142. A class
        /// whose base type resolved continues at 137; an unresolved or absent base type goes to
        /// 142.
        /// </summary>
        private static bool AssertionUSEnglish(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code)
        {
            state = ((baseType != null) ? 1 : 0) * -5 + 142;
            return default(bool);
        }
        /// <summary>
        /// Calls component.UnicodeClassSet with fileName. Because fileContent is an out argument,
        /// it is always assigned by that call, whichever way the call returns.
        /// </summary>
        private static void lpvarValueSetCheckSum(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref string path, ref string fileName, ref string fileContent, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            // Trace: a true result gives 1 + 439 = 440, a false result gives 439. The file's
            // content is therefore handled at 440 only when the call reports success.
            int localVarX = (component.UnicodeClassSet(fileName, out fileContent) ? 1 : 0) * 1 + 439;
            state = localVarX;
        }
        /// <summary>
        /// Jump-only step: returns the wrapper machine to step 340 with no other effect, which is
        /// the same step the member-append step targets.
        /// </summary>
        private static void EmitThreadPoolWorkQueueThreadLocals(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasChanged, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParams, ref string declaration, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator paramEnumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParam, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId param, ref DefaultInterpolatedStringHandler inputBuilder, ref string paramType, ref int paramIndex, ref string getterCode, ref string setterCode, ref string accessText, ref string typeText, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string fieldText, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref DefaultInterpolatedStringHandler treeBuilder, ref string members, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputCount, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int lineNumber, ref string line, ref string trimmedLine, ref string classCode, ref string fullCode, ref (int, int) lineOffset, ref DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            state = 340;
        }
        /// <summary>
        /// Template step that tests the component's OnDeserializedLayoutKind text. Trace: null or
        /// empty gives 1 * 2 + 26 = 28; any other value gives 26. Both null and empty take the same
        /// branch because IsNullOrEmpty covers both.
        /// </summary>
        private static void AtImpliedUIntArrayTypeInfo(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string fileName, ref string header, ref string usingBlock, ref string className, ref string baseClassName, ref string bodyText, ref string inputBlock, ref string outputBlock, ref string declaration, ref string typeName, ref string memberName, ref string description, ref string code, ref string category, ref string subCategory, ref string nickName, ref string iconText, ref string template, ref string templatePath, ref string namespaceText, ref string componentName, ref DefaultInterpolatedStringHandler guidBuilder, ref string guidText, ref Guid guid, ref string attributeText, ref DefaultInterpolatedStringHandler classBuilder, ref string classText, ref string projectText, ref string outputPath, string scriptName, string folder, CodeIDECSharpComponent component)
        {
            int localVarX = (string.IsNullOrEmpty(component.OnDeserializedLayoutKind) ? 1 : 0) * 2 + 26;
            state = localVarX;
        }
        /// <summary>
        /// Result is true only when the topmost declaration of the method, as found by
        /// GetBaseDefinition, belongs to CodeIDEScriptBase. That holds both for a method declared
        /// there and for an override of it further down the hierarchy. method must be non-null
        /// here, otherwise the call throws NullReferenceException. The step finishes with exitKind
        /// 0.
        /// </summary>
        private static bool FormatterTypeStyleExportedType(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type scriptType, string methodName)
        {
            bool baseDefinition = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitKind = 0;
            return baseDefinition;
        }
        /// <summary>
        /// GH_IO counterpart of TaiwanCalendarProcessId: resolves the assembly that declares
        /// GH_ISerializable into assemblyPath and joins the same step 77.
        /// </summary>
        private static void SecurityPermissionGetOwner(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref object scratch, ref string header, ref string usingsBlock, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string settingValue, ref string assemblyPath, ref string referenceLine, ref string referencePath, ref DefaultInterpolatedStringHandler lineBuilder, CodeIDECSharpComponent component)
        {
            string AssemblyLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = AssemblyLocation;
            state = 77;
        }
        /// <summary>
        /// Block-splitting loop test on the line enumerator. Trace: if MoveNext finds another line,
        /// state becomes 1 * -16 + 278 = 262; at the end of the list it becomes 278. Calling
        /// MoveNext here advances the enumerator, so the step that runs next reads the new Current.
        /// </summary>
        private static string GetAllFuncCustDataIsLayoutSequential(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref DigestValueSizeUsedSize mode, ref object scratch, ref string folder, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> result, ref List<string> block, ref string[] parts, ref int partIndex, ref string message, ref string line, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> files, ref List<string> usings, ref string trimmed, ref string content, ref string name, ref List<string> collected, string source)
        {
            int localVarX = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
            state = localVarX;
            return default(string);
        }
        /// <summary>
        /// Method-check exit that always returns false with exitKind 0, whatever method, type or
        /// name it receives.
        /// </summary>
        private static bool CreateKeyExchangeObjectUser(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type scriptType, string methodName)
        {
            bool widthQmark = false;
            exitKind = 0;
            return widthQmark;
        }
        /// <summary>
        /// Advances partIndex and tests it against parts.Length after the increment. Example: for
        /// three parts, index 1 becomes 2, which is below 3, so state is 1 * -6 + 287 = 281; index
        /// 2 becomes 3, so state is 287 and the loop over parts ends.
        /// </summary>
        private static string getSkipVerificationCMSSECTIONIDEVENTTAGSECTION(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref DigestValueSizeUsedSize mode, ref object scratch, ref string folder, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> result, ref List<string> block, ref string[] parts, ref int partIndex, ref string message, ref string line, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> files, ref List<string> usings, ref string trimmed, ref string content, ref string name, ref List<string> collected, string source)
        {
            int localVarX = ++partIndex;
            int localVarX2 = (partIndex < parts.Length ? 1 : 0) * -6 + 287;
            state = localVarX2;
            return default(string);
        }
        /// <summary>
        /// File-scan step. Path.GetExtension returns the extension with its leading dot, an empty
        /// string when the name has none, and null for a null path. Lookup then uses the set's own
        /// comparer, so any case handling depends on how extensions was built.
        /// </summary>
        private static bool AddClaimsAssemblyAttributesGoHere(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref object scratch, ref HashSet<string> extensions, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder fileIterator, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool result, CodeIDECSharpComponent component)
        {
            string AssemblyLocation = Path.GetExtension(file);
            extension = AssemblyLocation;
            // Trace: an extension found in the set gives 1 + 425 = 426, anything else gives 425.
            // Only matching files take step 426.
            state = (extensions.Contains(extension) ? 1 : 0) * 1 + 425;
            return default(bool);
        }
        /// <summary>
        /// Block-splitting exit: releases the line enumerator and leaves with exitKind 3. This
        /// matches the exit used by the syntax-check machine after releasing its own enumerator.
        /// </summary>
        private static string DeliverClientContextToServerContextProgramFiles(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref DigestValueSizeUsedSize mode, ref object scratch, ref string folder, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> result, ref List<string> block, ref string[] parts, ref int partIndex, ref string message, ref string line, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> files, ref List<string> usings, ref string trimmed, ref string content, ref string name, ref List<string> collected, string source)
        {
            lineEnumerator.Dispose();
            exitKind = 3;
            return default(string);
        }
        /// <summary>
        /// Starts or gates the file scan on component.ScriptFolderPathExist(). Trace: true gives
        /// 421, false gives 420, so a missing script folder takes its own separate step.
        /// </summary>
        private static bool EmptyTypesDisposition(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref object scratch, ref HashSet<string> extensions, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder fileIterator, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool result, CodeIDECSharpComponent component)
        {
            state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 420;
            return default(bool);
        }
        /// <summary>
        /// Template step comparing iconText with a string built from a zero-length char array.
        /// String equality here is ordinal, and a null iconText never equals a constructed string,
        /// so null goes to step 34. Trace: equal gives 1 + 34 = 35, otherwise 34.
        /// </summary>
        private static void ConcurrentBagTryTakeStealsFileStreamReadWriteTask(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string fileName, ref string header, ref string usingBlock, ref string className, ref string baseClassName, ref string bodyText, ref string inputBlock, ref string outputBlock, ref string declaration, ref string typeName, ref string memberName, ref string description, ref string code, ref string category, ref string subCategory, ref string nickName, ref string iconText, ref string template, ref string templatePath, ref string namespaceText, ref string componentName, ref DefaultInterpolatedStringHandler guidBuilder, ref string guidText, ref Guid guid, ref string attributeText, ref DefaultInterpolatedStringHandler classBuilder, ref string classText, ref string projectText, ref string outputPath, string scriptName, string folder, CodeIDECSharpComponent component)
        {
            string localVarX = iconText;
            char[] localVarX2 = new char[0];
            char[] emptyChars = localVarX2;
            // scratch keeps a reference to the buffer just built, as in the other character-buffer
            // steps.
            scratch = localVarX2;
            state = ((localVarX == new string(emptyChars)) ? 1 : 0) * 1 + 34;
        }
        /// <summary>
        /// Resolves the assembly that defines CodeIDEScriptBase. Trace: a null location gives 1 * 5
        /// + 107 = 112, any other value gives 107. Only the null case is sent aside; an empty
        /// location still continues at 107.
        /// </summary>
        private static List<string> EventDataAttributeOpenRemoteBaseKey(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string name, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string referencePath, ref Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            string AssemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = AssemblyLocation;
            state = ((assemblyPath == null) ? 1 : 0) * 5 + 107;
            return default(List<string>);
        }
        /// <summary>
        /// Returns a string built from a zero-length char array with exitKind 0. The result does
        /// not depend on text, so every call gives the same value.
        /// </summary>
        private static string ObjectAceGetNextChar(ref int state, ref int exitKind, ref int resumeState, ref string text, ref object scratch)
        {
            char[] emptyBuffer = new char[0];
            char[] emptyChars = emptyBuffer;
            scratch = emptyBuffer;
            string localVarX = new string(emptyChars);
            exitKind = 0;
            return localVarX;
        }
        /// <summary>
        /// Project-file step that sets exitKind 3 and stores 479 in resumeState without changing
        /// state. Step 479 is next in line after the 477/478 disposal branch chosen earlier.
        /// </summary>
        private static void DeleteDirectoryStartListening(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object scratch, ref string filePath, ref string projectPath, ref string targetFramework, ref string version, ref XmlDocument xmlDocument, ref XmlNode projectNode, ref string ns, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string hintPath, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            resumeState = 479;
        }
        /// <summary>
        /// Closes one block: joins its collected lines with Environment.NewLine into a single
        /// string and adds it to blocks. It then runs the same MoveNext test as
        /// GetAllFuncCustDataIsLayoutSequential (262 for another line, 278 at the end). block
        /// itself is not cleared here, so the next block must begin with a new or emptied list, or
        /// its lines repeat in later entries.
        /// </summary>
        private static string InvalidOperationRegRemoveSubKeySystemX(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref DigestValueSizeUsedSize mode, ref object scratch, ref string folder, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> result, ref List<string> block, ref string[] parts, ref int partIndex, ref string message, ref string line, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> files, ref List<string> usings, ref string trimmed, ref string content, ref string name, ref List<string> collected, string source)
        {
            blocks.Add(string.Join(Environment.NewLine, block));
            int localVarX = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
            state = localVarX;
            return default(string);
        }
        /// <summary>
        /// Copies the current source line into lines and then advances lineNumber. Adding the line
        /// before the increment means no line is skipped. Trace: while the new index is still
        /// inside sourceLines, state becomes 1 * -7 + 361 = 354. Example: with two lines, index 1
        /// becomes 2, 2 &lt; 2 is false, and state becomes 361, ending the copy loop.
        /// </summary>
        private static void HostExecutionContextIteratorOfTToIteratorAdapter(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasChanged, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParams, ref string declaration, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator paramEnumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParam, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId param, ref DefaultInterpolatedStringHandler inputBuilder, ref string paramType, ref int paramIndex, ref string getterCode, ref string setterCode, ref string accessText, ref string typeText, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string fieldText, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref DefaultInterpolatedStringHandler treeBuilder, ref string members, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputCount, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int lineNumber, ref string line, ref string trimmedLine, ref string classCode, ref string fullCode, ref (int, int) lineOffset, ref DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            lines.Add(line);
            int localVarX = ++lineNumber;
            int localVarX2 = (lineNumber < sourceLines.Length ? 1 : 0) * -7 + 361;
            state = localVarX2;
        }
    }
}
