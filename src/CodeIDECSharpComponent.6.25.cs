/*
 * Holds single steps of larger routines in a Grasshopper C# scripting component, each written as a
 * static method that reads and writes the routine's working variables through ref parameters. A
 * step either stores the number of the next step in state or leaves the routine by setting
 * exitKind, and sometimes handlerState as well, so the caller must keep dispatching on these
 * values until an exit is requested. The steps cover several routines: reading saved component
 * state, compiling and running a Roslyn script to obtain a script instance, invoking that instance
 * with input and output arrays, building a parameter signature, resolving script and project
 * paths, and inspecting project XML and diagnostics. The component's ScriptInstance is shared
 * between steps: RunCompiledScript sets it, and InvokeScriptAndCollectOutputs needs it together
 * with ScriptRunMethod to call into the script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    ///     ghIDE — CSharp Scripting / Grasshopper interactive development environment component.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Invokes the compiled script's run method on the component's script instance, then
        /// prepares the loop that copies results out to the output parameters. Both ScriptInstance
        /// and ScriptRunMethod must already be set, or the call fails.
        /// </summary>
        private static void
            InvokeScriptAndCollectOutputs(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputCount,
                ref int inputIndex, ref object inputValue, ref Type inputType, ref object convertedValue,
                ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object holder,
                ref Type holderType, ref object holderValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
                ref object[] invokeArgs, ref List<ScriptSignature.ParameterEntry> outputParameters, ref int outputIndex,
                ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError,
                ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The same two array objects are placed in the argument array, so element writes the
            // script makes to outputValues are visible in the caller's array once Invoke returns.
            invokeArgs = new object[] { inputValues, outputValues };
            // Reflection wraps any exception thrown inside the script in a
            // TargetInvocationException, which matches the invocationError variable this routine
            // carries.
            component.ScriptRunMethod.Invoke(component.ScriptInstance, invokeArgs);
            // Only the parameters that pass the output predicate are kept, in their original
            // order, so their positions line up with the output loop's counter.
            outputParameters = component.ScriptParameters.FindAll(IsOutputParameter);
            // Starts the output loop at the first output parameter; CheckOutputIndex compares this
            // counter against outputParameters.Count.
            outputIndex = 0;
            // Starts the separate slot counter at zero as well, so no slot value is left over from
            // an earlier solve.
            outputSlot = 0;
            // The output loop carries on from step 200.
            state = 200;
        }

        /// <summary>
        /// Branches on whether a source file path is recorded while the component's saved state is
        /// being read.
        /// </summary>
        private static bool
            CheckSourcePathOnRead(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded,
                ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod,
                CodeIDECSharpComponent component, GH_IReader reader)
        {
            // If the path is null or empty, the next step is 1*2+388 = 390. Otherwise it is
            // 0*2+388 = 388.
            state = string.IsNullOrEmpty(component.SourceFilePath) ? 1 * 2 + 388 : 0 * 2 + 388;
            // The return value is a placeholder; the routine reads the real outcome from state.
            return default(bool);
        }

        /// <summary>
        /// Loop test for the output-copy loop that InvokeScriptAndCollectOutputs sets up.
        /// </summary>
        private static void
            CheckOutputIndex(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputCount,
                ref int inputIndex, ref object inputValue, ref Type inputType, ref object convertedValue,
                ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object holder,
                ref Type holderType, ref object holderValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
                ref object[] invokeArgs, ref List<ScriptSignature.ParameterEntry> outputParameters, ref int outputIndex,
                ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError,
                ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // While outputIndex is below the count the loop continues at 1*-8+201 = 193. For
            // example, with 3 outputs and outputIndex 3 it ends at 201. With no outputs at all it
            // goes straight to 201.
            state = outputIndex < outputParameters.Count ? 1 * -8 + 201 : 0 * -8 + 201;
        }

        /// <summary>
        /// Final step of the reference-scan routine; it only signals a normal exit, and the result
        /// must already have been stored.
        /// </summary>
        private static void
            ExitReferenceScan(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string result, ref object scratch, ref string folderPath, ref string projectPath,
                ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
                ref KeyValuePair<string, string> entry, ref string candidatePath, ref string rhinoCommonPath,
                ref string grasshopperPath, ref string referenceText, CodeIDECSharpComponent component)
        {
            // An exitKind of 0 tells the dispatcher to return normally.
            exitKind = 0;
        }

        /// <summary>
        /// Filters the compiler diagnostics down to errors and branches on whether any were found.
        /// </summary>
        private static string
            CollectErrorDiagnostics(ref int state, ref int exitKind, ref int handlerState,
                ref List<Diagnostic> errorDiagnostics, ref object scratch, ref string message,
                IEnumerable<Diagnostic> diagnostics)
        {
            // ToList runs the filter once here, so a lazily evaluated diagnostics sequence is not
            // enumerated again by later steps.
            var errors = diagnostics.Where(IsErrorDiagnostic).ToList();
            errorDiagnostics = errors;
            // When there are no errors the next step is 239. When there are one or more errors it
            // is 240.
            var def = errorDiagnostics.Count == 0 ? 0 * 1 + 239 : 1 * 1 + 239;
            state = def;
            // The string result is a placeholder; the error list is passed back through
            // errorDiagnostics.
            return default(string);
        }

        /// <summary>
        /// Within the signature-building loop, chooses a branch based on the access mode of the
        /// parameter at parameterIndex.
        /// </summary>
        private static void
            CheckParameterAccess(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            // Item access leads to step 307, and any other access mode (list or tree) leads to
            // 308. parameterIndex must be a valid index into parameters, or the indexer throws.
            state = parameters[parameterIndex].Access == GH_ParamAccess.item ? 0 * 1 + 307 : 1 * 1 + 307;
        }

        /// <summary>
        /// Compares the current Include value in the project XML with the reference name being
        /// searched for.
        /// </summary>
        private static void
            MatchReferenceInclude(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref string projectPath, ref string referenceName, ref string hintPath,
                ref string projectText, ref XmlDocument document, ref XmlNode itemGroup, ref string namespaceUri,
                ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute,
                ref XmlNode includeNode, ref IDisposable disposable, ref XmlElement referenceElement,
                ref XmlAttribute newIncludeAttribute, ref XmlElement hintElement, ref XmlElement groupElement,
                ref string savedText, ref Exception error, CodeIDECSharpComponent component)
        {
            // The comparison ignores case using ordinal rules, so "RhinoCommon" and "rhinocommon"
            // match and lead to step 458; a mismatch leads to 459. includeNode must not be null at
            // this point.
            state = string.Equals(includeNode.InnerText, referenceName, StringComparison.OrdinalIgnoreCase)
                ? 0 * 1 + 458
                : 1 * 1 + 458;
        }

        /// <summary>
        /// Exit step for a method lookup that found nothing. It reports false and leaves the method
        /// output untouched.
        /// </summary>
        private static bool ReturnMethodNotFound(ref int state, ref int exitKind, ref int handlerState,
            ref MethodInfo method, Type type, string name)
        {
            // false tells the caller that no matching method was found.
            var def = false;
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// Unconditional jump inside the code-generation routine, used to rejoin the main path
        /// after the parameter handling.
        /// </summary>
        private static void
            ContinueAfterParameters(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            // Jumps to step 291.
            state = 291;
        }

        /// <summary>
        /// Branches on whether the component's source file path differs from a string built from a
        /// zero-length char array.
        /// </summary>
        private static string
            CheckSourcePathEmpty(ref int state, ref int exitKind, ref int handlerState, ref object scratch,
                CodeIDECSharpComponent component)
        {
            // The char array is also stored in scratch, which shares storage with the other steps
            // of this routine.
            var emptyChars = new char[] { };
            scratch = emptyChars;
            // String inequality compares values, so any non-blank path leads to step 4 and a blank
            // one leads to 5. A null path also counts as different and leads to step 4.
            var def = component.SourceFilePath != new string(emptyChars)
                ? 0 * 1 + 4
                : 1 * 1 + 4;
            state = def;
            // Placeholder return; the branch is carried in state.
            return default(string);
        }

        /// <summary>
        /// Branch in project-file generation based on whether the .csproj already exists on disk.
        /// </summary>
        private static void
            CheckProjectFileExists(ref int state, ref int exitKind, ref int handlerState, ref object scratch,
                ref string templateText, ref string projectName, ref string assemblyName, ref string rootNamespace,
                ref string targetFramework, ref string outputPath, ref string scriptFolderPath, ref string scriptFileName,
                ref string projectFolderPath, ref string projectFileName, ref string rhinoCommonPath,
                ref string grasshopperPath, ref string ghIoPath, ref string projectFilePath,
                ref string propertyGroupText, ref string referenceGroupText, ref string compileGroupText,
                ref string packageGroupText, ref string projectText, ref string solutionText,
                ref string solutionFilePath, ref Guid projectGuid, ref string projectGuidText,
                ref string projectTypeGuidText, ref string configurationText, ref string platformText,
                ref string resultPath, string folderPath, string fileName, CodeIDECSharpComponent component)
        {
            // An existing file leads to step 41, and a missing one leads to 40. File.Exists
            // returns false for a null or invalid path rather than throwing, so those cases also
            // take step 40.
            state = File.Exists(projectFilePath) ? 1 * 1 + 40 : 0 * 1 + 40;
        }

        /// <summary>
        /// Records how the code-generation routine's protected region is left. No next step is set
        /// here; the dispatcher acts on exitKind and handlerState.
        /// </summary>
        private static void
            EnterFinallyBlock(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            // Records exit kind 4.
            exitKind = 4;
            // Records handler state 294 for the dispatcher.
            handlerState = 294;
        }

        /// <summary>
        /// Runs the compiled script so that its final expression supplies the object instance whose
        /// run method is called on each solve.
        /// </summary>
        private static bool
            RunCompiledScript(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded,
                ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod,
                CodeIDECSharpComponent component, GH_IReader reader)
        {
            var compileTask = script;
            // A default token cannot be cancelled, so the run goes to completion.
            cancellationToken = default(CancellationToken);
            // Waiting on .Result blocks the calling thread until the script finishes. A failure
            // inside the run comes back wrapped in an AggregateException.
            var result = compileTask.RunAsync(null, null, cancellationToken).Result;
            scriptState = result;
            // ScriptState.ReturnValue holds the value of the script's last expression. This is
            // what later invocations use as the instance.
            component.ScriptInstance = scriptState.ReturnValue;
            // A non-null instance leads to step 394, and a script whose last expression yields
            // null leads to 396.
            state = component.ScriptInstance != null ? 0 * 2 + 394 : 1 * 2 + 394;

            return default(bool);
        }

        /// <summary>
        /// Clears the signature text and resets the parameter index before the loop that appends
        /// one entry per parameter.
        /// </summary>
        private static void
            ResetSignatureBuilder(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            var emptyChars = new char[] { };
            scratch = emptyChars;
            // The signature starts with no characters, so the first parameter entry is written
            // without any text in front of it.
            signature = new string(emptyChars);
            // Indexing starts at the first parameter; CheckParameterAccess reads
            // parameters[parameterIndex].
            parameterIndex = 0;
            // Continues at step 318.
            state = 318;
        }

        /// <summary>
        /// Unconditional jump that moves the build routine on to step 325.
        /// </summary>
        private static void
            ContinueBuild(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            state = 325;
        }

        /// <summary>
        /// Tells Grasshopper which exposure level to use for the component's toolbar placement.
        /// </summary>
        private static GH_Exposure GetExposure(ref int state, ref int exitKind, ref int handlerState)
        {
            // tertiary places the component in the third exposure group.
            var def = GH_Exposure.tertiary;
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// Normal exit from the file-refresh routine. Anything it produces must already have been
        /// written through the ref variables.
        /// </summary>
        private static void ExitFileRefresh(ref int state, ref int exitKind, ref int handlerState,
            Exception pendingException, ref object scratch, ref string filePath, ref string folderPath,
            ref string fileName, ref string fileText, ref string storedText, ref string[] fileLines,
            ref string firstLine, ref string lastLine, ref string content, ref Exception error,
            CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Returns the absolute path of the folder that contains the component's source file.
        /// </summary>
        private static string GetSourceFolder(ref int state, ref int exitKind, ref int handlerState, ref object scratch,
            CodeIDECSharpComponent component)
        {
            // GetParent takes the last path segment off, so for "scripts/a.cs" the result is the
            // full path of "scripts".
            var def = Directory.GetParent(component.SourceFilePath).FullName;
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// Adds one value from the dictionary entry being enumerated to the list of project ids,
        /// then goes back to the enumeration step.
        /// </summary>
        private static List<string> AddProjectId(ref int state, ref int exitKind, ref int handlerState,
            Exception pendingException, ref List<string> projectIds, ref object scratch,
            ref CancellationToken cancellationToken, ref XDocument projectDocument,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry,
            ref string key, ref string value, ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package, ref string packageText, ref Exception error, string solutionPath,
            CodeIDECSharpComponent component)
        {
            // Each entry's value is added as it arrives, so repeated values appear more than once
            // and entry order is kept.
            projectIds.Add(entry.Value);
            // Returns to step 98 to read the next entry.
            state = 98;
            // Returns null; the collected ids are held in projectIds.
            return default(List<string>);
        }

        /// <summary>
        /// Records the on-disk location of the RhinoCommon assembly currently loaded, taken from a
        /// type that the assembly defines.
        /// </summary>
        private static void
            LocateRhinoCommon(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string result, ref object scratch, ref string folderPath, ref string projectPath,
                ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
                ref KeyValuePair<string, string> entry, ref string candidatePath, ref string rhinoCommonPath,
                ref string grasshopperPath, ref string referenceText, CodeIDECSharpComponent component)
        {
            // Assembly.Location is the file the running assembly was loaded from. The project
            // therefore references the same RhinoCommon that is hosting the component.
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;

            // Continues at step 65.
            state = 65;
        }

        /// <summary>
        /// Branches on whether the candidate reference path exists.
        /// </summary>
        private static void
            CheckCandidateFileExists(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string result, ref object scratch, ref string folderPath, ref string projectPath,
                ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
                ref KeyValuePair<string, string> entry, ref string candidatePath, ref string rhinoCommonPath,
                ref string grasshopperPath, ref string referenceText, CodeIDECSharpComponent component)
        {
            // An existing file leads to 1*14+56 = 70, and a missing one leads to 56.
            state = File.Exists(candidatePath) ? 1 * 14 + 56 : 0 * 14 + 56;
        }

        /// <summary>
        /// Works out the script folder and the .csproj path from the component, then branches on
        /// whether a project path was obtained.
        /// </summary>
        private static void
            ResolveScriptPaths(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            // Called for its effect only; its return value is not kept.
            component.GetScriptFilePath();
            var folderPath = component.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            var projFilePath = component.GetCsprojFilePath();
            projectFilePath = projFilePath;
            // A non-empty project path gives 0*-1*24+348 = 348, while an empty one gives
            // -1*-1*24+348 = 372.
            state = (projectFilePath.Length > 0 ? 0 : -1) * -1 * 24 + 348;
        }

        /// <summary>
        /// Loop test for scanning the code line by line while directives are collected.
        /// </summary>
        private static string CheckLineIndex(ref int state, ref int exitKind, ref int handlerState,
            Exception pendingException, ref DirectiveScope scope, ref object scratch, ref string result,
            ref HashSet<string> seen, ref List<string> directives, ref List<string>.Enumerator directiveEnumerator,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex,
            ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine,
            ref List<string> remaining, ref List<string> packages, ref string directive, ref string value,
            ref string joined, ref List<string> output, string code)
        {
            // While lineIndex is below lines.Length the scan continues at 1*-6+272 = 266. Once
            // every line has been read it goes to 272. An array with no lines goes to 272 straight
            // away.
            state = lineIndex < lines.Length ? 1 * -6 + 272 : 0 * -6 + 272;

            // Placeholder return; the branch is carried in state.
            return default(string);
        }

        /// <summary>
        /// Unconditional jump back into the code-generation routine once the paths have been
        /// resolved.
        /// </summary>
        private static void
            ContinueAfterPaths(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string resultText, ref Exception error, ref object scratch, ref bool flag,
                ref List<ScriptSignature.ParameterEntry> parameters,
                ref List<ScriptSignature.ParameterEntry> outputParameters, ref string code,
                ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
                ref ScriptSignature.ParameterEntry currentParameter, ref ScriptSignature.ParameterEntry previousParameter,
                ref string signature, ref int parameterIndex, ref string parameterName, ref string typeName,
                ref string accessText, ref string declaration, ref string assignment, ref string outputLine,
                ref int parameterCount, ref GH_ParamAccess access, ref string header, ref int lineIndex, ref string body,
                ref int position, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines,
                ref int lineNumber, ref string lineText, ref string trimmedLine, ref string wrappedCode,
                ref string finalCode, ref (int, int) span, ref string scriptFolderPath, ref string projectFilePath,
                ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
                ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator,
                ref (string, string) package, ref string packageText, ref Exception innerError,
                ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception compileError,
                CodeIDECSharpComponent component)
        {
            // Continues at step 356.
            state = 356;
        }

        /// <summary>
        /// A second exit for a method lookup with no match. It returns false without assigning
        /// method.
        /// </summary>
        private static bool
            ReturnNoMatch(ref int state, ref int exitKind, ref int handlerState, ref MethodInfo method, Type type,
                string name)
        {
            var def = false;
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// Final step of reading saved state on this path.
        /// </summary>
        private static bool
            ReadBaseState(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded,
                ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod,
                CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The base serialised state is read through the helper, which calls the base class's Read, and its success
            // flag is returned unchanged.
            var def = component.ReadThroughBase(reader);
            // exitKind 0 means the routine returns the value passed back here.
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// Lets the static step methods reach the base class's Read. A base call can only be made
        /// from an instance member of the derived class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // The base Read restores the state that CodeIDEBaseComponent serialises, and its
            // boolean result is passed straight through.
            return base.Read(reader);
        }

        /// <summary>
        /// Disposes the enumerator used to walk the project XML nodes, then leaves the routine.
        /// </summary>
        private static void
            DisposeNodeEnumerator(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref string projectPath, ref string referenceName, ref string hintPath,
                ref string projectText, ref XmlDocument document, ref XmlNode itemGroup, ref string namespaceUri,
                ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute,
                ref XmlNode includeNode, ref IDisposable disposable, ref XmlElement referenceElement,
                ref XmlAttribute newIncludeAttribute, ref XmlElement hintElement, ref XmlElement groupElement,
                ref string savedText, ref Exception error, CodeIDECSharpComponent component)
        {
            // disposable must be the enumerator's disposable form and must not be null; it is
            // released before exiting so that it does not outlive the loop.
            disposable.Dispose();
            // Records exit kind 2 for the dispatcher.
            exitKind = 2;
        }

        /// <summary>
        /// Exit step for a reference merge that added nothing. It returns false so the caller can
        /// tell that the project was not changed.
        /// </summary>
        private static bool
            ReturnNoNewReferences(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref string result, ref object scratch, ref HashSet<string> knownReferences,
                ref ReferenceHelpers.ReferenceSet referenceSet, ref IEnumerator<string> referenceEnumerator,
                ref string reference, ref string referencePath, ref bool added, CodeIDECSharpComponent component)
        {
            // false here means no new reference was added.
            var def = false;
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// Final read step on the path that runs the compiled script. As with ReadBaseState, it
        /// hands back the base class's read result.
        /// </summary>
        private static bool
            ReadBaseStateAfterRun(ref int state, ref int exitKind, ref int handlerState, Exception pendingException,
                ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded,
                ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod,
                CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The base state is read only after the script steps on this path have run.
            var def = component.ReadThroughBase(reader);
            // Normal exit, returning the base read result.
            exitKind = 0;
            return def;
        }

        /// <summary>
        /// After deserialisation, restores file content and dependencies, then marks the component
        /// as restored.
        /// </summary>
        private static void
            RestoreAfterRead(ref int state, ref int exitKind, ref int handlerState, ref object scratch,
                CodeIDECSharpComponent component)
        {
            // File content is restored first, and dependency restoration follows it.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both restore calls return without throwing. If either one
            // throws, HasRestoredState keeps its earlier value.
            component.HasRestoredState = true;
            // Normal exit.
            exitKind = 0;
        }
    }
}
