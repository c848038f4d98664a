/*
 * These are the step routines of a state machine that runs the work of CodeIDECSharpComponent.
 * Each static method receives the machine's locals by ref and does one small task: it checks a
 * file, reads a Roslyn symbol, advances or disposes an enumerator, or calls a component member. It
 * then writes a state number into nextState, or sets subState and auxState, and that number
 * selects the next step. Branching steps turn a boolean into 0 or 1 and map it linearly to one of
 * two state numbers. The component instance carries the shared data: its parameter list, a stored
 * MethodInfo and target, the script paths and an error text field.
 */
using GhostWriter.Properties;
using GhostWriter.src.CanReadStrongNameIdentityPermission;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the file at rhinoCommonPath exists; that path is filled by
        /// TrySetCanceledInternalFE from the location of the assembly that defines Curve.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblySizeGetTotalMemory(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref object scratch, ref string locationFolderPath, ref string configPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string settingsPath, ref string rhinoCommonPath, ref string namePart, ref string descriptionPart, CodeIDECSharpComponent component)
        {
            int num;
            // File.Exists returns false for a null or empty path as well as for a missing file, so
            // each of those cases takes the "missing" branch.
            if (File.Exists(rhinoCommonPath))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked mapping: an existing file gives 0 * 1 + 70 = 70, and a missing one gives 1 *
            // 1 + 70 = 71.
            int num2 = num * 1 + 70;
            nextState = num2;
        }

        /// <summary>
        /// Hands the current script code to the component and then sets only subState and auxState,
        /// so nextState keeps whatever value it had before this step.
        /// </summary>
        private static void SafeArrayUserDefinedSubTypeSyncTextReader(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref Exception loadException, ref object scratch, ref bool isChanged, ref List<getAsRGetConstructors> filterMethodInfos, ref List<getAsRGetConstructors> list, ref string namespacePattern, ref List<getAsRGetConstructors>.Enumerator enumerator, ref getAsRGetConstructors currentMethod, ref getAsRGetConstructors matchedMethod, ref string searchPattern, ref int levelCount, ref string sourceText, ref string providePart, ref string blueprintPart, ref string responsePart, ref string requestPart, ref string usingPart, ref int bufferSize, ref GH_ParamAccess access, ref string typeText, ref int bitCount, ref string typeName, ref int patternLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string componentName, ref string componentNickname, ref string componentCategory, ref string componentNote, ref ValueTuple<int, int> position, ref string lineEnding, ref string assemblyName, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string assemblyReference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string pairValue, ref Exception scriptException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> compilationDiagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.getQuotaIMapView(scriptCode);
            subState = 5;
            auxState = 383;
        }

        /// <summary>
        /// Resolves the class declaration currently under classEnumerator to its symbol through the
        /// shared semantic model and branches on whether a symbol was found; the return value is
        /// always false.
        /// </summary>
        private static bool MoveDirectorysetName(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref CancellationToken ct, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseTypeSymbol, ref bool isComponent, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isMatch, ref Exception parseException, ref string scriptText, string text)
        {
            // The enumerator must already have been advanced with MoveNext before this step,
            // otherwise Current does not refer to a real element.
            ClassDeclarationSyntax current = classEnumerator.Current;
            currentClass = current;
            SemanticModel semanticModel = model;
            ClassDeclarationSyntax classDeclaration = currentClass;
            // A default CancellationToken can never be cancelled, so the symbol lookup below
            // always runs to completion.
            ct = default(CancellationToken);
            INamedTypeSymbol declaredSymbol = semanticModel.GetDeclaredSymbol(classDeclaration, ct);
            classSymbol = declaredSymbol;
            int num;
            if (classSymbol != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked mapping: a resolved symbol gives 0 * 11 + 123 = 123, and a null symbol gives
            // 1 * 11 + 123 = 134.
            nextState = num * 11 + 123;
            return false;
        }

        /// <summary>
        /// Pure transition step that moves the machine to state 358 and touches no other local.
        /// </summary>
        private static void DebuggerDisplayAttributeThreadingModel(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref Exception loadException, ref object scratch, ref bool isChanged, ref List<getAsRGetConstructors> filterMethodInfos, ref List<getAsRGetConstructors> list, ref string namespacePattern, ref List<getAsRGetConstructors>.Enumerator enumerator, ref getAsRGetConstructors currentMethod, ref getAsRGetConstructors matchedMethod, ref string searchPattern, ref int levelCount, ref string sourceText, ref string providePart, ref string blueprintPart, ref string responsePart, ref string requestPart, ref string usingPart, ref int bufferSize, ref GH_ParamAccess access, ref string typeText, ref int bitCount, ref string typeName, ref int patternLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string componentName, ref string componentNickname, ref string componentCategory, ref string componentNote, ref ValueTuple<int, int> position, ref string lineEnding, ref string assemblyName, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string assemblyReference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string pairValue, ref Exception scriptException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> compilationDiagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 358;
        }

        /// <summary>
        /// Only sets subState to 6; nextState and auxState are left unchanged.
        /// </summary>
        private static void setSelfAffectingThreadinggetDirectory(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref string locationFolderPath, ref string csprojPath, ref string projectName, ref string projectDirectory, ref XmlDocument projectXmlDocument, ref XmlNode projectNode, ref string projectPath, ref bool showProject, ref IEnumerator nodeEnumerator, ref XmlNode childNode, ref XmlAttribute includeAttribute, ref XmlNode parentNode, ref IDisposable disposable, ref XmlElement createElement, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement referenceGroup, ref string defaultScriptFile, ref Exception saveException, CodeIDECSharpComponent component)
        {
            subState = 6;
        }

        /// <summary>
        /// Sets subState to 4 and auxState to 105 and returns null; any variable list this routine
        /// family builds reaches the caller through the variablesList ref, not through the return
        /// value.
        /// </summary>
        private static List<string> CharSetAutoGetSignature(ref int nextState, ref int subState, ref int auxState, Exception ex, ref List<string> variablesList, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string variableName, ref Exception readException, string pattern, CodeIDECSharpComponent component)
        {
            subState = 4;
            auxState = 105;
            return null;
        }

        /// <summary>
        /// Starts an enumeration over usingList and moves to state 275; a null usingList throws
        /// NullReferenceException here.
        /// </summary>
        private static string LocalSymInfoTypeForwardedFromAttribute(ref int nextState, ref int subState, ref int auxState, Exception ex, ref NoOptimizationAnnotation annotation, ref object scratch, ref string locationFolderPath, ref HashSet<string> packages, ref List<string> packageList, ref List<string>.Enumerator packageEnumerator, ref List<string> namespaces, ref List<string> missingNamespaces, ref string[] parts, ref int length, ref string firstError, ref string secondError, ref List<string>.Enumerator namespaceEnumerator, ref string errorMessage, ref List<string> usingList, ref List<string> unresolvedList, ref string namespaceName, ref string parentNamespace, ref string packageName, ref List<string> resultList, string input)
        {
            List<string>.Enumerator enumerator = usingList.GetEnumerator();
            // List<string>.Enumerator is a struct, so the copy stored in the ref local is the one
            // the later steps must advance and dispose; advancing the local variable here would
            // not move that copy.
            packageEnumerator = enumerator;
            nextState = 275;
            return null;
        }

        /// <summary>
        /// Advances pairEnumerator as a side effect and chooses the next state from the result of
        /// MoveNext.
        /// </summary>
        private static List<string> getDeviceClaimsNonGenericToGenericIterator(ref int nextState, ref int subState, ref int auxState, Exception ex, ref List<string> variablesList, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string variableName, ref Exception readException, string pattern, CodeIDECSharpComponent component)
        {
            // Worked mapping: when another pair is available, 1 * -5 + 112 = 107; when the
            // sequence is exhausted, 0 * -5 + 112 = 112.
            int num = (pairEnumerator.MoveNext() ? 1 : 0) * -5 + 112;
            nextState = num;
            return null;
        }

        /// <summary>
        /// Branches on whether the settings file exists; here the existing file maps to the larger
        /// state, the opposite of the RhinoCommon check above.
        /// </summary>
        private static void FixupHolderInternetCache(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref object scratch, ref string locationFolderPath, ref string configPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string settingsPath, ref string rhinoCommonPath, ref string namePart, ref string descriptionPart, CodeIDECSharpComponent component)
        {
            // Worked mapping: an existing file gives 1 * 14 + 58 = 72, and a missing, null or
            // empty path gives 58.
            int num = (File.Exists(settingsPath) ? 1 : 0) * 14 + 58;
            nextState = num;
        }

        /// <summary>
        /// Resets subState to 0 and does nothing else.
        /// </summary>
        private static void TextgetLocalVariables(ref int nextState, ref int subState, ref int auxState)
        {
            subState = 0;
        }

        /// <summary>
        /// Checks whether variableName is already in variablesList, so the same name is not handled
        /// twice; the step throws if variablesList is null.
        /// </summary>
        private static List<string> NativeRVAgetEntry(ref int nextState, ref int subState, ref int auxState, Exception ex, ref List<string> variablesList, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string variableName, ref Exception readException, string pattern, CodeIDECSharpComponent component)
        {
            // List.Contains compares strings with default equality, which is ordinal and case
            // sensitive; a listed name gives 1 * 2 + 109 = 111, and a new name gives 109.
            int num = (variablesList.Contains(variableName) ? 1 : 0) * 2 + 109;
            nextState = num;
            return null;
        }

        /// <summary>
        /// Puts the component into an error state: it stores the message, clears the stored invoke
        /// target and method, calls a component routine and shows the message as an Error on the
        /// component.
        /// </summary>
        private static void GetReferencegetOffsetHigh(ref int nextState, ref int subState, ref int auxState, CodeIDECSharpComponent component, string pattern)
        {
            // Keeps the same text the runtime message shows below;
            // FindSystemTimeZoneByIdGetAccessControl later clears this field again.
            component.setSandboxInteropHSTRINGHEADER = pattern;
            // These two fields are the target and the MethodInfo that
            // DuplicateDeploymentMetadataDeploymentProviderCodebase invokes, so the invoke step
            // cannot run until they are set again.
            component.DateTimeKindSetHandleAsInvalid = null;
            component.DefaultFilterFUNCFLAGFUSESGETLASTERROR = null;
            component.ContextMarshalExceptionIsFixedSize();
            // AddRuntimeMessage at Error level shows the text on the component in the Grasshopper
            // canvas.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, pattern);
            subState = 0;
        }

        /// <summary>
        /// Sets isChanged by comparing two component strings and then moves to state 289.
        /// </summary>
        private static void DBCSDecoderProxy(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref Exception loadException, ref object scratch, ref bool isChanged, ref List<getAsRGetConstructors> filterMethodInfos, ref List<getAsRGetConstructors> list, ref string namespacePattern, ref List<getAsRGetConstructors>.Enumerator enumerator, ref getAsRGetConstructors currentMethod, ref getAsRGetConstructors matchedMethod, ref string searchPattern, ref int levelCount, ref string sourceText, ref string providePart, ref string blueprintPart, ref string responsePart, ref string requestPart, ref string usingPart, ref int bufferSize, ref GH_ParamAccess access, ref string typeText, ref int bitCount, ref string typeName, ref int patternLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string componentName, ref string componentNickname, ref string componentCategory, ref string componentNote, ref ValueTuple<int, int> position, ref string lineEnding, ref string assemblyName, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string assemblyReference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string pairValue, ref Exception scriptException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> compilationDiagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The comparison is ordinal, so a change in letter case alone counts as a change; two
            // null values compare equal, and null against any string counts as changed.
            isChanged = !string.Equals(component.MaximumAgeUnitLogMessageEventHandler, component.CMSFILEFLAGOPTIONALGuaranteeSize, StringComparison.Ordinal);
            nextState = 289;
        }

        /// <summary>
        /// Branches on whether parameter i in the component's parameter list is an output; i must
        /// lie inside that list, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void getLengthInTextElementsGeneratedTypeNamePostfix(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref object[] outputs, ref object[] inputs, ref int i, ref int count, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castResult, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref object[] invokeArgs, ref List<getAsRGetConstructors> list, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception solveException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Worked mapping: an output parameter gives 1 * 9 + 177 = 186, and an input parameter
            // gives 177.
            int num = (component.setSoapActionSilverlight[i].IsOutput ? 1 : 0) * 9 + 177;
            nextState = num;
        }

        /// <summary>
        /// Returns the embedded def_AGENTS resource as text, and sets subState to 0 before
        /// returning.
        /// </summary>
        private static string getSandboxInteropParsingInfo(ref int nextState, ref int subState, ref int auxState)
        {
            // The resource bytes are decoded as UTF-8 without checking for a byte-order mark, so a
            // leading BOM stays in the string as U+FEFF.
            string @string = Encoding.UTF8.GetString(Resources.def_AGENTS);
            subState = 0;
            // Trim removes leading and trailing whitespace, including U+FEFF, so a byte-order mark
            // at the start or stray newlines at either end are not returned.
            return @string.Trim();
        }

        /// <summary>
        /// Only resets subState to 0.
        /// </summary>
        private static void AssemblyReferenceEntryMuiMapping(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref object scratch, ref string locationFolderPath, ref string configPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string settingsPath, ref string rhinoCommonPath, ref string namePart, ref string descriptionPart, CodeIDECSharpComponent component)
        {
            subState = 0;
        }

        /// <summary>
        /// Collects the script folder and project file paths from the component, copies
        /// locationFolderPath into directory, clears scriptFileName and branches on whether
        /// locationFolderPath contains one particular character.
        /// </summary>
        private static void ApplicationManifestBytesgetIsJITOptimizerDisabled(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref string locationFolderPath, ref string scriptsPath, ref string scriptMetaDataPath, ref string directory, ref string scriptFileName, ref string[] lines, ref string firstPart, ref string secondPart, ref string thirdPart, ref Exception pathException, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string folderPath = component.GetScriptFolderPath();
            scriptsPath = folderPath;
            string csprojFilePath = component.GetCsprojFilePath();
            scriptMetaDataPath = csprojFilePath;
            string location = locationFolderPath;
            directory = location;
            string fileName = null;
            scriptFileName = fileName;
            string text = locationFolderPath;
            char[] chars = new char[1];
            // The one-character array is kept in scratch as well as in chars, so the write through
            // scratch on the next line fills the same array that the Contains check uses.
            scratch = chars;
            ((char[])scratch)[0] = (char)(17u ^ 81u);
            int num;
            // Contains runs on locationFolderPath, so a null folder path throws
            // NullReferenceException at this point.
            if (text.Contains(new string(chars)))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked mapping: a path that contains the character gives 0 * 3 + 434 = 434, and any
            // other path gives 437.
            nextState = num * 3 + 434;
        }

        /// <summary>
        /// Ignores methodInfo, returnType and methodName, sets subState to 0 and always returns
        /// false.
        /// </summary>
        private static bool ISerializationSurrogateMonthNames(ref int nextState, ref int subState, ref int auxState, ref MethodInfo methodInfo, Type returnType, string methodName)
        {
            bool result = false;
            subState = 0;
            return result;
        }

        /// <summary>
        /// Clears the error text field that GetReferencegetOffsetHigh sets, and resets subState to
        /// 0.
        /// </summary>
        private static void FindSystemTimeZoneByIdGetAccessControl(ref int nextState, ref int subState, ref int auxState, CodeIDECSharpComponent component)
        {
            component.setSandboxInteropHSTRINGHEADER = null;
            subState = 0;
        }

        /// <summary>
        /// Disposes the List enumerator over the method-info list once the loop over it has ended,
        /// and sets subState to 4.
        /// </summary>
        private static void EnumerateQueuedWorkItemsdGetTime(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref Exception loadException, ref object scratch, ref bool isChanged, ref List<getAsRGetConstructors> filterMethodInfos, ref List<getAsRGetConstructors> list, ref string namespacePattern, ref List<getAsRGetConstructors>.Enumerator enumerator, ref getAsRGetConstructors currentMethod, ref getAsRGetConstructors matchedMethod, ref string searchPattern, ref int levelCount, ref string sourceText, ref string providePart, ref string blueprintPart, ref string responsePart, ref string requestPart, ref string usingPart, ref int bufferSize, ref GH_ParamAccess access, ref string typeText, ref int bitCount, ref string typeName, ref int patternLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string componentName, ref string componentNickname, ref string componentCategory, ref string componentNote, ref ValueTuple<int, int> position, ref string lineEnding, ref string assemblyName, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string assemblyReference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string pairValue, ref Exception scriptException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> compilationDiagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            enumerator.Dispose();
            subState = 4;
        }

        /// <summary>
        /// Has the component create its script files before moving to state 284.
        /// </summary>
        private static void BinaryMethodReturnNotVisibleByDefault(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref Exception loadException, ref object scratch, ref bool isChanged, ref List<getAsRGetConstructors> filterMethodInfos, ref List<getAsRGetConstructors> list, ref string namespacePattern, ref List<getAsRGetConstructors>.Enumerator enumerator, ref getAsRGetConstructors currentMethod, ref getAsRGetConstructors matchedMethod, ref string searchPattern, ref int levelCount, ref string sourceText, ref string providePart, ref string blueprintPart, ref string responsePart, ref string requestPart, ref string usingPart, ref int bufferSize, ref GH_ParamAccess access, ref string typeText, ref int bitCount, ref string typeName, ref int patternLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string componentName, ref string componentNickname, ref string componentCategory, ref string componentNote, ref ValueTuple<int, int> position, ref string lineEnding, ref string assemblyName, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string assemblyReference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string pairValue, ref Exception scriptException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> compilationDiagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            nextState = 284;
        }

        /// <summary>
        /// Returns the component's script folder path and resets subState to 0.
        /// </summary>
        private static string ModeCNSgetLoaderOptimization(ref int nextState, ref int subState, ref int auxState, ref object scratch, CodeIDECSharpComponent component)
        {
            string result = component.GetScriptFolderPath();
            subState = 0;
            return result;
        }

        /// <summary>
        /// Error handler for the solve routine family: it records the caught exception and shows
        /// its message on the component.
        /// </summary>
        private static void GetCustomAttributeTKINDMAX(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref object[] outputs, ref object[] inputs, ref int i, ref int count, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castResult, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref object[] invokeArgs, ref List<getAsRGetConstructors> list, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception solveException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // ex must be non-null here, because reading solveException.Message below throws
            // NullReferenceException on a null exception.
            Exception caught = ex;
            solveException = caught;
            // Only the Message text is shown; the exception type and stack trace are not part of
            // the runtime message.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, solveException.Message);
            // Sets subState to 4 and auxState to 209 but does not change nextState.
            subState = 4;
            auxState = 209;
        }

        /// <summary>
        /// Starts building the parameter description: it creates an empty list in
        /// filterMethodInfos, gets the script file path and branches on whether that file exists;
        /// the list reaches the caller through the ref, and the return value is null.
        /// </summary>
        private static List<getAsRGetConstructors> StrongNameSignatureSizeMaxValue(ref int nextState, ref int subState, ref int auxState, ref List<getAsRGetConstructors> filterMethodInfos, ref string scriptFilePath, ref string[] lines, ref object scratch, ref CancellationToken ct, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax solveMethod, ref Dictionary<string, string> scriptMessages, ref string messageText, ref XDocument metadataDocument, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric, ref string typeName, ref bool isOptional, ref bool showDebugMessages, CodeIDECSharpComponent component)
        {
            List<getAsRGetConstructors> list = new List<getAsRGetConstructors>();
            filterMethodInfos = list;
            string filePath = component.GetScriptFilePath();
            scriptFilePath = filePath;
            // Worked mapping: an existing script file gives 1 * 1 + 149 = 150, and a missing file
            // gives 149.
            int num = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 149;
            nextState = num;
            return null;
        }

        /// <summary>
        /// Records where the assembly that defines Rhino.Geometry.Curve was loaded from and moves
        /// to state 67, the step that checks this path.
        /// </summary>
        private static void TrySetCanceledInternalFE(ref int nextState, ref int subState, ref int auxState, Exception ex, ref string scriptText, ref object scratch, ref string locationFolderPath, ref string configPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string settingsPath, ref string rhinoCommonPath, ref string namePart, ref string descriptionPart, CodeIDECSharpComponent component)
        {
            string location = typeof(Curve).Assembly.Location;
            rhinoCommonPath = location;
            nextState = 67;
        }

        /// <summary>
        /// Branches on whether the project template file exists.
        /// </summary>
        private static void getResourceTypeResourcesDependencyPrecannedResource(ref int nextState, ref int subState, ref int auxState, ref object scratch, ref string scriptName, ref string locationFolderPath, ref string scriptsFolderPath, ref string configPath, ref string projectName, ref string assemblyName, ref string rootNamespace, ref string targetFramework, ref string outputPath, ref string referencePath, ref string grasshopperPath, ref string rhinoPath, ref string templatePath, ref string csprojContent, ref string propertyGroup, ref string itemGroup, ref string referenceItems, ref string compileItems, ref string noneItems, ref string projectGuidText, ref string solutionText, ref Guid projectGuid, ref string solutionPath, ref string solutionContent, ref string launchSettings, ref string launchPath, string projectFolder, string guidText, CodeIDECSharpComponent component)
        {
            // Worked mapping: an existing template gives 1 * 1 + 40 = 41, and a missing one gives
            // 40.
            int num = (File.Exists(templatePath) ? 1 : 0) * 1 + 40;
            nextState = num;
        }

        /// <summary>
        /// Runs the stored method with the input and output arrays, then prepares to walk the
        /// component's non-null parameter entries from index 0.
        /// </summary>
        private static void DuplicateDeploymentMetadataDeploymentProviderCodebase(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref object[] outputs, ref object[] inputs, ref int i, ref int count, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castResult, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref object[] invokeArgs, ref List<getAsRGetConstructors> list, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception solveException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Both arrays go in as the two arguments of a single call, so the stored method must
            // accept exactly two parameters that object[] can be passed to.
            object[] array = new object[2] { inputs, outputs };
            invokeArgs = array;
            // Arrays are reference types, so the invoked method can fill outputs in place;
            // exceptions thrown inside it arrive wrapped in TargetInvocationException, and if both
            // fields were cleared by GetReferencegetOffsetHigh this call throws instead.
            component.DefaultFilterFUNCFLAGFUSESGETLASTERROR.Invoke(component.DateTimeKindSetHandleAsInvalid, invokeArgs);
            // FindAll builds a new list, so removing null entries here leaves the component's own
            // list unchanged.
            List<getAsRGetConstructors> list2 = component.setSoapActionSilverlight.FindAll((getAsRGetConstructors parameterInfo) => parameterInfo != null);
            list = list2;
            // Separate counters for inputs and outputs start at zero, so each kind can be indexed
            // on its own while the filtered list is walked.
            inputIndex = 0;
            outputIndex = 0;
            nextState = 202;
        }

        /// <summary>
        /// Pure transition step that moves the machine to state 393 and returns false.
        /// </summary>
        private static bool PropertiesTailStream(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> compilationDiagnostics, ref string scriptCode, ref bool isValid, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            nextState = 393;
            return false;
        }

        /// <summary>
        /// Tests whether the current class lists a base type whose source text contains text, and
        /// branches on the result; it always returns false.
        /// </summary>
        private static bool STOREASSEMBLYSTATUSPARTIALINSTALLReferenceAssemblyAttribute(ref int nextState, ref int subState, ref int auxState, Exception ex, ref object scratch, ref CancellationToken ct, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseTypeSymbol, ref bool isComponent, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isMatch, ref Exception parseException, ref string scriptText, string text)
        {
            // The test is a plain substring match on the written type name, so a qualified or
            // generic name that contains text also matches, and a class with no base list counts
            // as no match.
            bool hasBase = ((BaseTypeDeclarationSyntax)currentClass).BaseList?.Types.Any((BaseTypeSyntax bt) => bt.Type.ToString().Contains(text)) ?? false;
            int num;
            if (hasBase)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked mapping: a matching base type gives 0 * 1 + 131 = 131, and no match gives
            // 132.
            nextState = num * 1 + 131;
            return false;
        }
    }
}
