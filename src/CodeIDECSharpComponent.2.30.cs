/*
 * Each method here is one step of a larger routine of the Roslyn-backed C# script component. It
 * receives that routine's locals by reference, plus the component, does a small piece of work, and
 * records where control goes next. nextState names the following step. resumeState and leaveState
 * are set together where a step ends a guarded region, and resumeState alone is set after an
 * enumerator is disposed or a final value is returned. Steps covered: scanning source lines and
 * using directives, locating reference assemblies, compiling script source into diagnostics,
 * detecting overridden CodeIDEScriptBase properties, and joining processed lines back into text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GhostWriter.src;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// Represents an IDE-enabled C# component in GhostWriter for Grasshopper.
    /// This component extends <see cref="CodeIDEBaseComponent"/> and compiles
    /// C# script with the Roslyn scripting API.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the source-line loop by one and decides whether to continue. Only lineIndex is
        /// changed and only sourceLines is read; every other by-ref local passes through untouched
        /// so later steps see the same values. For example, with three source lines and lineIndex
        /// at 1, lineIndex becomes 2, and 2 &lt; 3 selects step 368. On the next call lineIndex
        /// becomes 3, 3 &lt; 3 fails, and step 375 is chosen. sourceLines must be non-null before
        /// this step runs, or the Length read throws.
        /// </summary>
        private static void AddDynamicInvoke(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref Exception error, ref object returnValue, ref bool condition, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputParameters, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputParameters, ref string parameterText, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator parameterEnumerator, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameter, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameterCopy, ref DefaultInterpolatedStringHandler signatureBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler propertyBuilder, ref string declaration, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string propertyText, ref int position, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string outputName, ref int outputCount, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> lineOffsets, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string fullSource, ref XDocument document, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Incremented before the bounds test, so the comparison checks the index the next
            // iteration will read, not the one just processed.
            lineIndex++;
            // An empty sourceLines array is never indexed here: the first increment already fails
            // the test and control leaves the loop.
            nextState = lineIndex < sourceLines.Length ? 368 : 375;
        }

        /// <summary>
        /// Looks up a property getter by name on the given type and branches on whether one was
        /// found. The bool return is a placeholder here; callers rely on nextState and the getter
        /// written back through the ref parameter.
        /// </summary>
        private static bool getViewAccessControlTicksPerMinute(ref int nextState, ref int resumeState, ref int leaveState, ref MethodInfo getter, Type type, string propertyName)
        {
            // Only public instance properties are searched, so static or non-public properties
            // yield null. The null-conditional also yields null when the property exists but has
            // no public getter, for example a set-only property.
            getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            // A found getter goes on to step 259, where it can be checked for overriding. A
            // missing one goes to step 261.
            nextState = getter != null ? 259 : 261;
            return false;
        }

        /// <summary>
        /// Hands the current scriptSource to the component, then marks this step as the exit of a
        /// guarded region by setting resumeState 3 and leaveState 458 instead of a nextState.
        /// </summary>
        private static void MultiStringCLRSurrogateEntry(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref object returnValue, ref string sourceFolder, ref string sourceFile, ref string scriptSource, ref string scriptPath, ref Exception error, CodeIDECSharpComponent component)
        {
            // scriptSource is passed as it stands. Any change the component makes to its own state
            // happens before the state values below are recorded.
            component.IReferenceArrayEventName(scriptSource);
            resumeState = 3;
            leaveState = 458;
        }

        /// <summary>
        /// Releases the parameter list enumerator once the loop over parameters is finished or
        /// abandoned.
        /// </summary>
        private static void setWindowLeftsetEndInvokeCalled(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref Exception error, ref object returnValue, ref bool condition, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputParameters, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputParameters, ref string parameterText, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator parameterEnumerator, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameter, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameterCopy, ref DefaultInterpolatedStringHandler signatureBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler propertyBuilder, ref string declaration, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string propertyText, ref int position, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string outputName, ref int outputCount, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> lineOffsets, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string fullSource, ref XDocument document, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct. Because it is passed by ref, Dispose acts on the
            // caller's copy rather than on a temporary.
            parameterEnumerator.Dispose();
            // Recording resumeState 2 lets the caller continue at the point that follows the
            // cleanup.
            resumeState = 2;
        }

        /// <summary>
        /// Guards disposal or iteration of the reference enumerator against a null value.
        /// </summary>
        private static void DemandedResourcessetFieldTypes(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref Exception error, ref object returnValue, ref bool condition, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputParameters, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputParameters, ref string parameterText, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator parameterEnumerator, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameter, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameterCopy, ref DefaultInterpolatedStringHandler signatureBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler propertyBuilder, ref string declaration, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string propertyText, ref int position, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string outputName, ref int outputCount, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> lineOffsets, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string fullSource, ref XDocument document, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A non-null enumerator selects step 399 and a null one selects step 400, so a routine
            // that never created the enumerator skips the work that would touch it.
            nextState = referenceEnumerator != null ? 399 : 400;
        }

        /// <summary>
        /// Sets the shared condition flag from a comparison of two component strings, then always
        /// continues at step 316, where the flag is presumably consulted.
        /// </summary>
        private static void NotSupportedKeyCollectionSetMetadataEnumResult(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref Exception error, ref object returnValue, ref bool condition, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputParameters, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputParameters, ref string parameterText, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator parameterEnumerator, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameter, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameterCopy, ref DefaultInterpolatedStringHandler signatureBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler propertyBuilder, ref string declaration, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string propertyText, ref int position, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string outputName, ref int outputCount, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> lineOffsets, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string fullSource, ref XDocument document, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The comparison is ordinal, so case and culture matter: "A" and "a" differ and set
            // condition to true. Two null strings compare equal and give false. A null against a
            // non-null string gives true.
            condition = !string.Equals(component.UnknownWrapperLatencyMode, component.PostconditionEnterprise, StringComparison.Ordinal);
            nextState = 316;
        }

        /// <summary>
        /// Skips a using directive that is already in the collected lines, so each directive text
        /// is added at most once.
        /// </summary>
        private static void UserKeySetHMACRIPEMD(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref Exception error, ref object returnValue, ref bool condition, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputParameters, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputParameters, ref string parameterText, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator parameterEnumerator, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameter, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameterCopy, ref DefaultInterpolatedStringHandler signatureBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler propertyBuilder, ref string declaration, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string propertyText, ref int position, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string outputName, ref int outputCount, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> lineOffsets, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string fullSource, ref XDocument document, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List.Contains uses default string equality, which is exact and case-sensitive.
            // "using System;" and "using  System;" count as different lines. A duplicate goes to
            // step 372 and a new directive goes to step 371.
            nextState = lines.Contains(usingLine) ? 372 : 371;
        }

        /// <summary>
        /// Branches on whether the file held in checkedFile exists on disk. Every other path and
        /// builder local is passed through unchanged for later steps.
        /// </summary>
        private static void getLegalBlockSizesReleaseAssemblyPath(ref int nextState, ref int resumeState, ref int leaveState, ref object returnValue, ref string baseFolder, ref string scriptFolder, ref string editorFolder, ref string projectFolder, ref string projectFile, ref string sourceFile, ref string settingsFile, ref string templateFile, ref string outputFolder, ref string logFile, ref string checkedFile, ref string backupFile, ref string workspaceFolder, ref string cacheFolder, ref string packagesFolder, ref string referencesFolder, ref string typesFile, ref string assemblyFile, ref string configFile, ref string launchFile, ref DefaultInterpolatedStringHandler pathBuilder, ref string fileText, ref Guid instanceId, ref string instanceName, ref DefaultInterpolatedStringHandler nameBuilder, ref string firstArgument, ref string secondArgument, ref string thirdArgument, ref string fourthArgument, string editorPath, string arguments, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path
            // and when access is denied, so all of those take step 34 exactly like a missing file.
            // Only an existing, accessible file takes step 35.
            nextState = File.Exists(checkedFile) ? 35 : 34;
        }

        /// <summary>
        /// Records the location of the Grasshopper assembly that defines GH_Component as a
        /// reference path candidate.
        /// </summary>
        private static List<string> AddPathListGenericIdentity(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref List<string> paths, ref object returnValue, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string directory, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Location is read from the loaded assembly, so the path reflects wherever that
            // assembly was loaded from at run time.
            assemblyPath = typeof(GH_Component).Assembly.Location;
            // There is no branch here; control goes straight to step 91. The null return means no
            // final list is produced by this step.
            nextState = 91;
            return null;
        }

        /// <summary>
        /// Compiles the component's script source against its list of reference paths and turns the
        /// result into diagnostic text. Nothing is executed here; only the compilation is produced.
        /// </summary>
        private static void ResetColorContainsNonCodeAccessPermissions(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref Exception error, ref object returnValue, ref bool condition, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputParameters, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputParameters, ref string parameterText, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator parameterEnumerator, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameter, ref mallSystemTimeZonesReadIsAnonymous.BothParameters parameterCopy, ref DefaultInterpolatedStringHandler signatureBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler propertyBuilder, ref string declaration, ref DefaultInterpolatedStringHandler fieldBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string propertyText, ref int position, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string outputName, ref int outputCount, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> lineOffsets, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string fullSource, ref XDocument document, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Each string in the component's reference collection is treated as a reference to
            // resolve. The collection is cast to IEnumerable<string>, so its element type must be
            // string.
            options = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.MoveBufferAreaVTCARRAY);
            // CSharpScript.Create only wraps the source and options. Parsing and binding happen
            // when the compilation is requested on the next line.
            script = CSharpScript.Create<object>(component.setIsConsoleEnabledNumTimesuff, options);
            // GetCompilation exposes the Roslyn Compilation of the script, so diagnostics can be
            // gathered without running it.
            compilation = script.GetCompilation();
            // Diagnostic selection is delegated to the component, so which severities count as
            // failures is decided there rather than here.
            diagnostics = component.LeaseSinkPreferFairness(compilation);
            diagnosticText = component.ArraySubTypePathTooLongException(diagnostics);
            // An empty or null text means nothing was reported and leads to step 405. Any
            // non-empty text, for example one error message about an unknown identifier, leads to
            // step 404.
            nextState = string.IsNullOrEmpty(diagnosticText) ? 405 : 404;
        }

        /// <summary>
        /// Appends the current item to the result list and advances the loop over the split parts.
        /// </summary>
        private static string setRootCodeGroupParamNames(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref getNewLineAny closure, ref object returnValue, ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator uniqueEnumerator, ref string current, ref List<string> collected, ref List<string> result, ref string item, ref string prefix, ref string suffix, ref List<string> output, string input)
        {
            // The item is appended before the index moves. Each part's result therefore lands in
            // result in the same order as parts.
            result.Add(item);
            partIndex++;
            // With two parts and partIndex at 0, the index becomes 1 and 1 < 2 returns to step
            // 295. The next pass makes it 2 and exits to step 301. The null return signals that no
            // final string is ready yet.
            nextState = partIndex < parts.Length ? 295 : 301;
            return null;
        }

        /// <summary>
        /// Decides whether a getter overrides a property first declared on CodeIDEScriptBase, and
        /// ends that routine by resetting resumeState to 0.
        /// </summary>
        private static bool setLongDatePatternRevertDeny(ref int nextState, ref int resumeState, ref int leaveState, ref MethodInfo getter, Type type, string propertyName)
        {
            // A script class that overrides a virtual CodeIDEScriptBase property gives a base
            // definition declared on CodeIDEScriptBase and a getter declared on the script class,
            // so the result is true. A property inherited without override is declared on
            // CodeIDEScriptBase itself and gives false. A new property that exists only on the
            // script class has itself as base definition and also gives false.
            bool isOverridden = getter.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase) && getter.DeclaringType != typeof(CodeIDEScriptBase);
            // Resetting resumeState to 0 accompanies the final return, so the routine finishes
            // with isOverridden as its result.
            resumeState = 0;
            return isOverridden;
        }

        /// <summary>
        /// Cleanup step for the settings loop: it releases the settings enumerator and records
        /// where the routine continues.
        /// </summary>
        private static void TraceSynchronousWorkBeginSetCompatibilitySwitches(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref object returnValue, ref string source, ref string settingsPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref string folder, ref string file, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            // Dispose is called through the interface. The enumerator must have been created
            // before this step, or the call throws on null.
            settingEnumerator.Dispose();
            // resumeState 4 tells the caller where to continue once the cleanup is done.
            resumeState = 4;
        }

        /// <summary>
        /// Branches on whether the component's string value is empty. Input and output lists pass
        /// through for later steps to fill or read.
        /// </summary>
        private static void SecurityStateVTSTOREDOBJECT(ref int nextState, ref int resumeState, ref int leaveState, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> inputs, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object inputInstance, ref IGH_Param createdInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, CodeIDECSharpComponent component)
        {
            // Null and "" are treated alike and go to step 196. Any other text, even whitespace
            // only, goes to step 195.
            nextState = string.IsNullOrEmpty(component.MethodgetInvariantInfo) ? 196 : 195;
        }

        /// <summary>
        /// Records the location of the assembly that defines CodeIDEScriptBase, so scripts deriving
        /// from it can bind to that type.
        /// </summary>
        private static List<string> GetNestedTypeCreationTimeUtc(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref List<string> paths, ref object returnValue, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string directory, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // This path is taken from the loaded assembly rather than from settings. It therefore
            // follows wherever that assembly was actually loaded from.
            assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // A non-null path continues at step 92 and a null one skips to step 97. The null
            // return means no final list is produced yet.
            nextState = assemblyPath != null ? 92 : 97;
            return null;
        }

        /// <summary>
        /// Ends a guarded region of the solve routine without doing other work. It sets resumeState
        /// 4 and leaveState 236 so that any cleanup runs before control moves on.
        /// </summary>
        private static void getDeviceClaimsDecrypt(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref object instance, ref object[] arguments, ref object[] outputs, ref int index, ref int count, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            resumeState = 4;
            leaveState = 236;
        }

        /// <summary>
        /// Ends a guarded region of the settings routine by recording resumeState 5 and leaveState
        /// 75. No locals are changed.
        /// </summary>
        private static void GetSignerCertificateAM(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref string errorMessage, ref object returnValue, ref string source, ref string settingsPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref string folder, ref string file, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            resumeState = 5;
            leaveState = 75;
        }

        /// <summary>
        /// Takes the current unique line from the enumerator, records it in the seen set and
        /// advances.
        /// </summary>
        private static string ResourceManagerLookupFailedRequestOptional(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref getNewLineAny closure, ref object returnValue, ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator uniqueEnumerator, ref string current, ref List<string> collected, ref List<string> result, ref string item, ref string prefix, ref string suffix, ref List<string> output, string input)
        {
            // Current is read before MoveNext, so the caller must already have advanced
            // uniqueEnumerator onto a valid element.
            current = uniqueEnumerator.Current;
            // HashSet.Add ignores a value already present and its bool result is discarded, so
            // repeated lines leave the set unchanged instead of throwing.
            seen.Add(current);
            // While more elements remain, control loops back to step 285. The first failed
            // MoveNext exits to step 287.
            nextState = uniqueEnumerator.MoveNext() ? 285 : 287;
            return null;
        }

        /// <summary>
        /// Produces the routine's final text by joining the output lines and resets resumeState to
        /// 0 to mark completion.
        /// </summary>
        private static string getSupportUrlgetSpecialKey(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref getNewLineAny closure, ref object returnValue, ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator uniqueEnumerator, ref string current, ref List<string> collected, ref List<string> result, ref string item, ref string prefix, ref string suffix, ref List<string> output, string input)
        {
            // Lines are joined with the platform newline, so output is "a\r\nb" on Windows for
            // ["a", "b"]. An empty list yields an empty string.
            string joined = string.Join(Environment.NewLine, output);
            resumeState = 0;
            return joined;
        }

        /// <summary>
        /// Starts iterating the collected lines by storing a fresh enumerator in the shared
        /// lineEnumerator local, then continues at step 302.
        /// </summary>
        private static string FindMethodTotalSeconds(ref int nextState, ref int resumeState, ref int leaveState, Exception exception, ref getNewLineAny closure, ref object returnValue, ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator uniqueEnumerator, ref string current, ref List<string> collected, ref List<string> result, ref string item, ref string prefix, ref string suffix, ref List<string> output, string input)
        {
            // The enumerator is positioned before the first element, so the next step has to call
            // MoveNext before reading Current. If collected is modified after this point, later
            // MoveNext calls throw InvalidOperationException.
            lineEnumerator = collected.GetEnumerator();
            nextState = 302;
            return null;
        }
    }
}
