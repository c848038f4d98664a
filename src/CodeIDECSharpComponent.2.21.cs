/*
 * Holds single-step helpers for a state-machine-driven C# script component. Each helper receives
 * the machine's working variables by reference, does one small action, and writes the next step
 * number into `state`. The actions include advancing an index, reading an enumerator entry,
 * appending to a list, disposing an enumerator, or reading paths and text from the component.
 * Two-way branches are computed arithmetically: a condition becomes 0 or 1, is multiplied by a
 * step size and added to a base. The same ref variables must be passed to every step, since they
 * carry all progress between calls.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using ScriptParameter = GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop-advance step over the script parameter list. It increments `index` and then decides
        /// whether another parameter remains. Only `index`, `parameters` and `state` are read or
        /// written, so every other ref argument passes through unchanged.
        /// </summary>
        private static void EventItfInfoMscorlibCollectionDebugView(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref Exception caughtException, ref object? syncRoot, ref bool changed, ref List<ScriptParameter> parameters, ref List<ScriptParameter> previousParameters, ref string code, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler inputMessage, ref string inputName, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref DefaultInterpolatedStringHandler errorMessage, ref string outputName, ref DefaultInterpolatedStringHandler inputDescription, ref DefaultInterpolatedStringHandler outputDescription, ref DefaultInterpolatedStringHandler accessMessage, ref string parameterTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerMessage, ref DefaultInterpolatedStringHandler unregisterMessage, ref string existingName, ref int existingIndex, ref DefaultInterpolatedStringHandler renameMessage, ref string newName, ref int count, ref List<string> usings, ref List<string> lines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler logMessage, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileContent, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int nextIndex = index + 1;
            // The incremented value is written back to the shared `index` before the bound check,
            // so the comparison below and every later step see the new position.
            index = nextIndex;
            // While `index` is below `parameters.Count`, the result is 1 * -16 + 324 = 308; once
            // `index` reaches the count it is 0 * -16 + 324 = 324. With three parameters, index 2
            // gives 308 and index 3 gives 324. `parameters` must be non-null here or `.Count`
            // throws.
            int nextState = (((index < parameters.Count) ? 1 : 0) * -16 + 324);
            state = nextState;
        }

        /// <summary>
        /// Loop-advance step over the `parts` array, paired with the path-collecting group of
        /// steps. Its string return is always `default`; the outcome is carried only through
        /// `state`.
        /// </summary>
        private static string getHasInfoCorrectionAlgorithm(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref VolumeLabelArgMapper argMapper, ref object? syncRoot, ref string current, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator enumerator, ref List<string> items, ref List<string> pending, ref string[] parts, ref int index, ref string part, ref string name, ref List<string>.Enumerator innerEnumerator, ref string entry, ref List<string> entries, ref List<string> extra, ref string folder, ref string path, ref string file, ref List<string> files, string args)
        {
            int nextIndex = (index + 1);
            index = nextIndex;
            // With `index` below `parts.Length`, the next state is 1 * -6 + 259 = 253; at or past
            // the end it is 259. For a two-element `parts`, index 1 gives 253 and index 2 gives
            // 259. An empty array goes straight to 259 once `index` is 0 or more.
            int nextState = (((((index < parts.Length) ? 1 : 0) * -6) + 259));
            state = nextState; return default;
        }
        /// <summary>
        /// Branch step on whether a return type was supplied. `method` and `methodName` are not
        /// touched here, and the bool result is always `default` (false).
        /// </summary>
        private static bool SynchronizationAttributeRequires(ref int state, ref int returnState, ref int resumeState, ref MethodInfo method, Type returnType, string methodName)
        {
            // A non-null `returnType` gives 1 * 1 + 233 = 234; a null one gives 233.
            int nextState = ((returnType != null) ? 1 : 0) * 1 + 233;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Produces the component's exposure level. It sets `returnState` to 0 and leaves `state`
        /// unchanged, so this step only yields a value and ends the machine's run.
        /// </summary>
        private static GH_Exposure FunctorComparerInternalDecoderBestFitFallback(ref int state, ref int returnState, ref int resumeState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            returnState = 0;
            return exposure;
        }
        /// <summary>
        /// Cleanup step for the file enumeration. It releases `fileEnumerator` and then sets
        /// `returnState` to 4 without changing `state`.
        /// </summary>
        private static void AddXmlElementGenerateAppDomainEvidence(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref Exception caughtException, ref object? syncRoot, ref bool changed, ref List<ScriptParameter> parameters, ref List<ScriptParameter> previousParameters, ref string code, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler inputMessage, ref string inputName, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref DefaultInterpolatedStringHandler errorMessage, ref string outputName, ref DefaultInterpolatedStringHandler inputDescription, ref DefaultInterpolatedStringHandler outputDescription, ref DefaultInterpolatedStringHandler accessMessage, ref string parameterTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerMessage, ref DefaultInterpolatedStringHandler unregisterMessage, ref string existingName, ref int existingIndex, ref DefaultInterpolatedStringHandler renameMessage, ref string newName, ref int count, ref List<string> usings, ref List<string> lines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler logMessage, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileContent, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Disposal comes before `returnState` is set so the enumerator's resources are
            // released even though no later step advances it. A null `fileEnumerator` would throw
            // here.
            fileEnumerator.Dispose();
            returnState = 4;
        }
        /// <summary>
        /// Branch step on whether an enumerator was obtained. The bool result is always `default`;
        /// only `state` changes.
        /// </summary>
        private static bool EnumInstallerDeploymentPropertiesWellKnownGroup(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref object? syncRoot, ref HashSet<string> seen, ref GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars settings, ref IEnumerator<string> enumerator, ref string current, ref string value, ref bool found, CodeIDECSharpComponent component)
        {
            // The condition is inverted: a non-null `enumerator` gives 0 * 1 + 419 = 419, and a
            // null one gives 420.
            int nextState = ((((enumerator != null) ? 0 : 1) * 1) + 419);
            state = nextState;
            return default;
        }
        /// <summary>
        /// Opens an enumerator over `entries` and moves to state 278. The string return is always
        /// `default`.
        /// </summary>
        private static string STAThreadAttributeSortedListEnumerator(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref VolumeLabelArgMapper argMapper, ref object? syncRoot, ref string current, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator enumerator, ref List<string> items, ref List<string> pending, ref string[] parts, ref int index, ref string part, ref string name, ref List<string>.Enumerator innerEnumerator, ref string entry, ref List<string> entries, ref List<string> extra, ref string folder, ref string path, ref string file, ref List<string> files, string args)
        {
            // `List<string>.Enumerator` is a struct, so it is stored through the ref parameter so
            // that later steps advance this same instance. Adding to or removing from `entries`
            // before it finishes makes its next `MoveNext` throw `InvalidOperationException`. A
            // null `entries` throws here.
            enumerator = entries.GetEnumerator();
            state = 278; return default;
        }
        /// <summary>
        /// Getter step. It returns the component's `getUseNewMaxArraySizeSetting` value as the
        /// result and sets `returnState` to 0 to end the run. `state` and `value` are left as they
        /// were.
        /// </summary>
        private static string GetTypeFromAssemblyICustomAdapter(ref int state, ref int returnState, ref int resumeState, ref object? syncRoot, ref string value, CodeIDECSharpComponent component)
        {
            string result = component.getUseNewMaxArraySizeSetting;
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Project-path step. It reads the script folder and csproj paths from the component into
        /// `folderPath` and `projPath`, and then branches on whether the current `content` already
        /// mentions that folder.
        /// </summary>
        private static void MCMkeysRegisteredChannel(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref object? syncRoot, ref string scriptPath, ref string content, ref string folderPath, ref string projPath, ref XmlDocument? document, ref XmlNode root, ref string include, ref bool hasEntry, ref IEnumerator? nodeEnumerator, ref XmlNode? node, ref XmlAttribute? attribute, ref XmlNode? itemGroup, ref IDisposable? disposable, ref XmlElement? element, ref XmlAttribute? includeAttribute, ref XmlElement? itemGroupElement, ref XmlElement? compileElement, ref string required, ref Exception exception, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            string csprojFilePath = component.GetCsprojFilePath();
            projPath = csprojFilePath;
            // When `content` contains `folderPath`, the next state is 0 * 1 + 454 = 454; otherwise
            // it is 455. `content` must be non-null, and `string.Contains` throws
            // `ArgumentNullException` if `folderPath` is null.
            int nextState = (((content.Contains(folderPath)) ? 0 : 1) * 1 + 454);
            state = nextState;
        }

        /// <summary>
        /// Records the current reference path on the component's
        /// `SecurityActionEphemerisCorrectionAlgorithmMap` and then moves to state 372. The entry
        /// is added as given, with no check against values already present.
        /// </summary>
        private static void GetCertHashStringBias(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref Exception caughtException, ref object? syncRoot, ref bool changed, ref List<ScriptParameter> parameters, ref List<ScriptParameter> previousParameters, ref string code, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler inputMessage, ref string inputName, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref DefaultInterpolatedStringHandler errorMessage, ref string outputName, ref DefaultInterpolatedStringHandler inputDescription, ref DefaultInterpolatedStringHandler outputDescription, ref DefaultInterpolatedStringHandler accessMessage, ref string parameterTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerMessage, ref DefaultInterpolatedStringHandler unregisterMessage, ref string existingName, ref int existingIndex, ref DefaultInterpolatedStringHandler renameMessage, ref string newName, ref int count, ref List<string> usings, ref List<string> lines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler logMessage, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileContent, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.SecurityActionEphemerisCorrectionAlgorithmMap.Add(referencePath);
            state = 372;
        }
        /// <summary>
        /// Passes `projPath` to the component's `CapacityStringBuilderAnsi`. It then sets
        /// `returnState` to 2 and stores 434 in `resumeState` for the caller to continue from,
        /// leaving `state` as it was.
        /// </summary>
        private static void WinCEImpersonationLevel(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref object? syncRoot, ref string scriptPath, ref string content, ref string projPath, ref string csprojPath, ref Exception exception, CodeIDECSharpComponent component)
        {
            component.CapacityStringBuilderAnsi(projPath);
            returnState = 2;
            resumeState = 434;
        }
        /// <summary>
        /// Exit step for the project-reference collection. It only sets `returnState` to 4 and
        /// returns `default`, which is a null list, so callers must not rely on this step's result
        /// for the paths.
        /// </summary>
        private static List<string> MyComputerPseudoCustomAttribute(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref List<string> csharpProjPaths, ref object? syncRoot, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler message, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception exception, string solutionDir, CodeIDECSharpComponent component)
        {
            returnState = 4; return default;
        }
        /// <summary>
        /// Reads the enumerator's current key/value entry and branches on whether its value names
        /// an existing file. `entryEnumerator` must already have been advanced by a `MoveNext` that
        /// returned true, or `Current` is undefined.
        /// </summary>
        private static List<string> PropertiesIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref List<string> csharpProjPaths, ref object? syncRoot, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler message, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception exception, string solutionDir, CodeIDECSharpComponent component)
        {
            KeyValuePair<string, string> currentEntry = entryEnumerator.Current;
            entry = currentEntry;
            // An existing file gives 0 * 2 + 85 = 85; a missing one gives 1 * 2 + 85 = 87.
            // `File.Exists` returns false rather than throwing for a null, empty or malformed
            // path, so such entries take the 87 branch.
            int nextState = ((System.IO.File.Exists(entry.Value) ? 0 : 1) * 2 + 85);
            state = nextState; return default;
        }
        /// <summary>
        /// Appends the current `part` to `items` and moves to state 257. The string return is
        /// always `default`.
        /// </summary>
        private static string IgnoreSectgetMessage(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref VolumeLabelArgMapper argMapper, ref object? syncRoot, ref string current, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator enumerator, ref List<string> items, ref List<string> pending, ref string[] parts, ref int index, ref string part, ref string name, ref List<string>.Enumerator innerEnumerator, ref string entry, ref List<string> entries, ref List<string> extra, ref string folder, ref string path, ref string file, ref List<string> files, string args)
        {
            items.Add(part);
            state = 257;
            return default;
        }
        /// <summary>
        /// Obtains the references of the loaded `project` as (string, string) pairs from a helper.
        /// It stores their enumerator for the following steps and moves to state 367.
        /// </summary>
        private static void FormKCDisallowUnassignedTokenDeviceGroups(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref Exception caughtException, ref object? syncRoot, ref bool changed, ref List<ScriptParameter> parameters, ref List<ScriptParameter> previousParameters, ref string code, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler inputMessage, ref string inputName, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref DefaultInterpolatedStringHandler errorMessage, ref string outputName, ref DefaultInterpolatedStringHandler inputDescription, ref DefaultInterpolatedStringHandler outputDescription, ref DefaultInterpolatedStringHandler accessMessage, ref string parameterTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerMessage, ref DefaultInterpolatedStringHandler unregisterMessage, ref string existingName, ref int existingIndex, ref DefaultInterpolatedStringHandler renameMessage, ref string newName, ref int count, ref List<string> usings, ref List<string> lines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler logMessage, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileContent, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // `GetEnumerator` is called once here, and later steps must reuse the stored
            // `referenceEnumerator` rather than asking again, or the walk restarts. `project` is
            // handed over as is.
            IEnumerator<ValueTuple<string, string>> references = GhostWriter.src.MDPOLICYCREATESECRET.ForegroundRedToUniversalTime.COREREMOTINGLookForMyCaller(project).GetEnumerator();
            referenceEnumerator = references;
            state = 367;
        }
        /// <summary>
        /// Locates the assembly that defines `CodeIDEScriptBase` and branches on whether its
        /// location was obtained.
        /// </summary>
        private static void XmlNsForClrTypeWithNsEventCacheKeyEqualityComparer(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref object? syncRoot, ref string current, ref string folder, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string assemblyLocation, ref string assemblyFolder, ref string p, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {
            // `Assembly.Location` gives the file path of the loaded assembly. For an assembly
            // loaded from a byte array it is an empty string rather than null, so that case takes
            // the non-null branch.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = location;
            // A non-null location gives 0 * 3 + 71 = 71; a null one gives 1 * 3 + 71 = 74.
            int nextState = (((assemblyLocation != null) ? 0 : 1) * 3 + 71);
            state = nextState; }
        /// <summary>
        /// Marks a match as found and selects the next state. The bool result is always `default`
        /// (false); the outcome is kept in `found` and `state`.
        /// </summary>
        private static bool GetCreationTimeYieldAwaitable(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref object? syncRoot, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool isDerived, ref Exception exception, ref string message, string code)
        {
            bool value = true;
            found = value;
            // Because `found` was just set to true, the expression is always 0 * 1 + 136 = 136,
            // and the 137 branch is not reached from this step.
            int nextState = (((found) ? 0 : 1) * 1 + 136);
            state = nextState; return default; }
        /// <summary>
        /// Stores the current input `value` into `arguments` at `index` and moves to state 188.
        /// </summary>
        private static void setChannelCustomFormatClass(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref object? syncRoot, ref object[] inputs, ref object[] arguments, ref int count, ref int index, ref object value, ref Type scriptType, ref object instance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type parameterType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] outputs, ref List<ScriptParameter> parameters, ref int outputIndex, ref int parameterIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // `index` must lie within `arguments.Length`, or the store throws
            // `IndexOutOfRangeException`. A null `arguments` throws `NullReferenceException`.
            arguments[index] = value;
            state = 188;
        }
        /// <summary>
        /// Decides whether the script must be rebuilt by comparing two code strings held on the
        /// component, and records the comparison in `changed` for later steps.
        /// </summary>
        private static void getBlockLongPathsSyncSortedList(ref int state, ref int returnState, ref int resumeState, Exception pendingException, ref string source, ref Exception caughtException, ref object? syncRoot, ref bool changed, ref List<ScriptParameter> parameters, ref List<ScriptParameter> previousParameters, ref string code, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler inputMessage, ref string inputName, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref DefaultInterpolatedStringHandler errorMessage, ref string outputName, ref DefaultInterpolatedStringHandler inputDescription, ref DefaultInterpolatedStringHandler outputDescription, ref DefaultInterpolatedStringHandler accessMessage, ref string parameterTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerMessage, ref DefaultInterpolatedStringHandler unregisterMessage, ref string existingName, ref int existingIndex, ref DefaultInterpolatedStringHandler renameMessage, ref string newName, ref int count, ref List<string> usings, ref List<string> lines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler logMessage, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileContent, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            bool forceRebuild = true;
            // An ordinal comparison treats any difference in case or characters as a change. Two
            // nulls compare equal, and a null against a non-null string counts as changed.
            bool codeChanged = !string.Equals(component.setMonthDayPatterngetInvocationList, component.AppendAllTextgetSubcategoryMembership, StringComparison.Ordinal);
            changed = codeChanged;
            // Because `forceRebuild` is true, the OR is always true, so the result is always 0 *
            // 94 + 292 = 292. The 386 branch is not taken from here regardless of `changed`.
            int nextState = (((forceRebuild | changed)) ? 0 : 1) * 94 + 292;
            state = nextState;
        }
        /// <summary>
        /// Branch step on whether the current parameter declaration carries a default value. The
        /// list return is always `default`.
        /// </summary>
        private static List<ScriptParameter> EncoderFallbackDoNotExpandEnvironmentNames(ref int state, ref int returnState, ref int resumeState, ref List<ScriptParameter> result, ref string code, ref string[] usings, ref object? syncRoot, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isOutput, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // `Default` is the `= value` clause of a parameter declaration and is null when none
            // is written. No default gives 167, and a written default gives 1 * 1 + 167 = 168.
            // `parameterSyntax` must be non-null.
            int nextState = (((parameterSyntax.Default == null) ? 0 : 1) * 1 + 167);
            state = nextState; return default; }
    }
}
