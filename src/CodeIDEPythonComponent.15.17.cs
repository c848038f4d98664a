/*
 * Splits several routines of the Python scripting component into one-step static methods. These
 * routines locate a Python runtime and its DLL, collect loaded module names, match source lines
 * against a regex, and call a Python callable with values gathered from Grasshopper parameters.
 * Every step receives the routine's locals by reference, so a value written by one step is what
 * later steps read. Examples are gil, match, outputs and bestInfo. A step either writes the next
 * state number to nextState, mostly chosen between two values as (condition ? a : b) + base, or
 * ends by writing returnState, where 0 goes with the step's real return value and 2, 3 or 4 go
 * with cleanup and selection steps. Values returned by steps that only branch are default
 * placeholders, and the Python.NET GIL, taken with Py.GIL() and released by disposing its
 * GILState, must be held while PyObjects are built or invoked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GhostWriter.src;
using Python.Runtime;
using Rhino;
using Grasshopper.Kernel;
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Records dllPath as the runtime's PythonDllPath, then branches on the platform flag. The
        /// returned default is only a placeholder, because the step acts through info and
        /// nextState.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ApplyDllPathStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref Process process, ref string executable, ref string arguments, ref DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo detectedInfo, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string outputDllPath, ref string dllPath, ref string output, ref Exception exception, ref string errorText, string pythonPath, bool isMacOs)
        {
            // PyRuntimeInfo is a class, so info must be non-null here or the assignment throws
            // NullReferenceException.
            info.PythonDllPath = dllPath;
            // Gives 521 on macOS (1 + 520) and 520 elsewhere, so after the DLL path is set, the
            // two platforms continue at different states.
            int offset = (isMacOs ? 1 : 0) + 520;
            nextState = offset;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Cleanup step of the line-matching routine. It releases the match enumerator's disposable
        /// and ends with return code 2 instead of a list of hints.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> DisposeMatchEnumeratorStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> hints, ref string source, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator entryEnumerator, ref object temp4, ref object temp5, ref string pattern, ref Dictionary<string, (string, string)> replacements, ref Regex regex, ref IEnumerator matches, ref string name, ref string value, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions, ref bool found, ref string[] parts, ref int index, ref string candidate, ref Match match, ref int position, ref int start, ref int end, ref int count, ref object temp6, ref string prefix, ref string suffix, ref bool isBroken, ref string key, ref string description, ref List<string> names, ref object temp7, ref object temp8, ref object temp9, ref object temp10, ref List<string> usedNames, ref object temp11, ref object temp12, ref IEnumerator nameEnumerator, ref object temp13, ref int offset, ref string current, ref bool isKnown, ref string resultText, CodeIDEPythonComponent component)
        {
            // disposable must be non-null at this point; a null reference throws before
            // returnState is set, so the code 2 would never be reported.
            disposable.Dispose();
            returnState = 2;
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> items = default;
            return items;
        }

        /// <summary>
        /// Final step of the runtime search. It hands back whatever bestInfo holds at that moment;
        /// SelectCandidateStep is the step that copies a candidate into bestInfo.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ReturnBestRuntimeStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object boxed, ref string[] paths, ref int index, ref string folder, ref string executable, ref List<string> searchPaths, ref List<string> results, ref IEnumerator<string> pathEnumerator, ref string path, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo candidateInfo, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo bestInfo, string pythonPath, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.PyRuntimeInfo info = bestInfo;
            // Return code 0 marks the value returned below as the routine's result, not a
            // placeholder.
            returnState = 0;
            return info;
        }
        /// <summary>
        /// Returns the loaded flag with code 0. JoinModuleNamesStep sets that flag to true once it
        /// has built the module summary.
        /// </summary>
        private static bool ReturnLoadedStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref string text, ref string folder, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object separator, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator moduleEnumerator, ref object temp4, ref IEnumerator nameEnumerator, ref object temp5, ref string moduleName, ref IDisposable disposable, ref int count, ref string message, ref bool loaded, ref string summary, CodeIDEPythonComponent component)
        {
            bool isLoaded = loaded;
            returnState = 0;
            return isLoaded;
        }

        /// <summary>
        /// Branches on whether a GIL state object exists in the script-running routine.
        /// </summary>
        private static void CheckGilStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref string code, ref string scriptName, ref Py.GILState gil, ref object scope, ref object locals, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception exception, CodeIDEPythonComponent component)
        {
            // A non-null gil leads to 657 (0 + 657); a null one leads to 658.
            nextState = (gil != null ? 0 : 1) + 657;
        }

        /// <summary>
        /// Branches on whether any output entries were collected before results are read back from
        /// Python.
        /// </summary>
        private static void CheckOutputsStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // At least one output gives 275; an empty list gives 276. For example, two outputs
            // give 0 + 275 = 275.
            nextState = (outputs.Count > 0 ? 0 : 1) + 275;
        }

        /// <summary>
        /// Tries the regex on the current candidate line and keeps the Match in the shared match
        /// local, where later steps read its groups and positions.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> MatchLineStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> hints, ref string source, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator entryEnumerator, ref object temp4, ref object temp5, ref string pattern, ref Dictionary<string, (string, string)> replacements, ref Regex regex, ref IEnumerator matches, ref string name, ref string value, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions, ref bool found, ref string[] parts, ref int index, ref string candidate, ref Match match, ref int position, ref int start, ref int end, ref int count, ref object temp6, ref string prefix, ref string suffix, ref bool isBroken, ref string key, ref string description, ref List<string> names, ref object temp7, ref object temp8, ref object temp9, ref object temp10, ref List<string> usedNames, ref object temp11, ref object temp12, ref IEnumerator nameEnumerator, ref object temp13, ref int offset, ref string current, ref bool isKnown, ref string resultText, CodeIDEPythonComponent component)
        {
            // Regex.Match throws ArgumentNullException on a null input, so candidate must already
            // hold a line when this step runs.
            Match lineMatch = regex.Match(candidate);
            match = lineMatch;
            // A successful match continues at 74; a failed one at 75.
            nextState = (match.Success ? 0 : 1) + 74;
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> items = default;
            return items;
        }
        /// <summary>
        /// Calls the Python callable stored on the component with the positional tuple and keyword
        /// dict built earlier, and keeps the returned PyObject in result.
        /// </summary>
        private static void InvokeScriptStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The explicit cast throws InvalidCastException if the stored object is not a
            // PyObject. The call runs Python code, so the GIL must be held, and an error raised
            // inside Python comes back from Invoke as a PythonException.
            PyObject invoked = ((PyObject)component.ReadToEndSustainedLowLatency).Invoke(argumentTuple, pyKeywords);
            result = invoked;
            // More than one output leads to 264; one or none leads to 274. Example: three outputs
            // give 0 + 264, and a single output gives 10 + 264 = 274.
            nextState = (outputs.Count > 1 ? 0 : 10) + 264;
        }
        /// <summary>
        /// Ends the invoke routine with return code 4, leaving every shared local as it stands.
        /// </summary>
        private static void FinishInvokeStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            returnState = 4;
        }

        /// <summary>
        /// Branches on whether the component's script folder exists. The false it returns is a
        /// placeholder.
        /// </summary>
        private static bool CheckScriptFolderStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref string folder, ref object boxed, ref HashSet<string> fileNames, ref ExternalProcessMgmtPartialTrustVisibleAssemblies manager, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string filePath, ref bool exists, CodeIDEPythonComponent component)
        {
            // An existing folder gives 678 and a missing one gives 677. Here the true case takes
            // the higher number, unlike most steps in this set.
            nextState = (component.ScriptFolderPathExist() ? 1 : 0) + 677;
            return false;
        }

        /// <summary>
        /// Advances the match enumerator and repeats while it still yields items.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> NextMatchStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> hints, ref string source, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator entryEnumerator, ref object temp4, ref object temp5, ref string pattern, ref Dictionary<string, (string, string)> replacements, ref Regex regex, ref IEnumerator matches, ref string name, ref string value, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions, ref bool found, ref string[] parts, ref int index, ref string candidate, ref Match match, ref int position, ref int start, ref int end, ref int count, ref object temp6, ref string prefix, ref string suffix, ref bool isBroken, ref string key, ref string description, ref List<string> names, ref object temp7, ref object temp8, ref object temp9, ref object temp10, ref List<string> usedNames, ref object temp11, ref object temp12, ref IEnumerator nameEnumerator, ref object temp13, ref int offset, ref string current, ref bool isKnown, ref string resultText, CodeIDEPythonComponent component)
        {
            // While MoveNext returns true the next state is 124 (128 - 4). When the matches run
            // out it is 128.
            nextState = (matches.MoveNext() ? -4 : 0) + 128;
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> items = default;
            return items;
        }
        /// <summary>
        /// Returns true with code 0 without reading installedVersion, requiredVersion, versionText
        /// or info, so every runtime passes this check.
        /// </summary>
        private static bool AcceptVersionStep(ref int nextState, ref int returnState, ref int extraState, ref object boxed, ref Version installedVersion, ref Version requiredVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool accepted = true;
            returnState = 0;
            return accepted;
        }

        /// <summary>
        /// Yields null, not an empty dictionary, as the result with code 0. Code that receives this
        /// value must handle a null options map.
        /// </summary>
        private static Dictionary<string, object> EmptyOptionsStep(ref int nextState, ref int returnState, ref int extraState, ref Dictionary<string, object> options, ref object boxed)
        {
            returnState = 0;
            return null;
        }

        /// <summary>
        /// Branches on whether a file already exists at scriptPath. An existing file gives 27 (1 +
        /// 26); a missing one gives 26.
        /// </summary>
        private static void CheckScriptFileStep(ref int nextState, ref int returnState, ref int extraState, ref object boxed, ref string baseFolder, ref string fileName, ref string fileExtension, ref string interpreterPath, ref string scriptPath, ref string scriptArguments, ref string commandLine, ref string workingFolder, ref string outputPath, ref string logPath, ref string prefix, ref string suffix, ref string header, ref string footer, ref DefaultInterpolatedStringHandler commandBuilder, ref string quotedScript, ref string quotedInterpreter, ref string environmentText, ref string resultText, string extraArguments, string code, CodeIDEPythonComponent component)
        {
            nextState = (File.Exists(scriptPath) ? 1 : 0) + 26;
        }

        /// <summary>
        /// Builds a newline-separated list of module names, sorted in ordinal order, into summary,
        /// and marks the modules as loaded.
        /// </summary>
        private static bool JoinModuleNamesStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref string text, ref string folder, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object separator, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator moduleEnumerator, ref object temp4, ref IEnumerator nameEnumerator, ref object temp5, ref string moduleName, ref IDisposable disposable, ref int count, ref string message, ref bool loaded, ref string summary, CodeIDEPythonComponent component)
        {
            // The separator array is also stored in the shared boxed separator local before it
            // becomes the join string.
            char[] newLine = new char[] { '\n' };
            separator = newLine;
            // Ordinal order compares character codes, so upper case sorts first. Example:
            // {"numpy", "Rhino", "abc"} gives "Rhino\nabc\nnumpy". An empty set gives an empty
            // string.
            summary = string.Join(new string(newLine), moduleNames.OrderBy(entry => entry, StringComparer.Ordinal));
            loaded = true;
            // Sets return code 4 and extraState 607 while returning a placeholder false. The real
            // flag is returned later by ReturnLoadedStep.
            returnState = 4;
            extraState = 607;
            return false;
        }
        /// <summary>
        /// Returns a null string as the routine's result with code 0, so callers must treat null as
        /// no text.
        /// </summary>
        private static string EmptyTextStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref uint flags, ref uint mask, ref nint handle, ref string name, ref string text, ref object boxed, ref string result)
        {
            returnState = 0;
            return null;
        }
        /// <summary>
        /// Moves the parameter and output indices forward together and loops while declared outputs
        /// remain.
        /// </summary>
        private static void NextParameterStep(ref int nextState, ref int returnState, ref int extraState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int parameterIndex, ref int outputIndex, ref Type parameterType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type valueType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref object boxed, CodeIDEPythonComponent component)
        {
            // students is just parameterIndex + 1, written back so that both indices stay in step.
            int students = (parameterIndex + 1);
            parameterIndex = students;
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            // While outputIndex is below component.DeclaredMembersCultureInfo.Count, the next
            // state is 195 (-9 + 204); otherwise it is 204. Example: with Count 2, outputIndex
            // moving from 1 to 2 gives 0 + 204, which leaves the loop.
            nextState = (outputIndex < component.DeclaredMembersCultureInfo.Count ? -9 : 0) + 204;
        }
        /// <summary>
        /// Disposes the name enumerator and ends with return code 3. The returned default string is
        /// a placeholder.
        /// </summary>
        private static string DisposeLineEnumeratorStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref List<string> lines, ref string source, ref string text, ref object boxed, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> nameEnumerator, ref string value, ref IEnumerator<string> valueEnumerator, ref string prefix, ref string resultText)
        {
            string result = default;
            // nameEnumerator must be non-null here; a null would throw before the return code is
            // written.
            nameEnumerator.Dispose();
            returnState = 3;

            return result;
        }
        /// <summary>
        /// Branches on dllPath. A non-null path goes to 517; a null one goes to 519 (2 + 517).
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckDllPathStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref Process process, ref string executable, ref string arguments, ref DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo detectedInfo, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string outputDllPath, ref string dllPath, ref string output, ref Exception exception, ref string errorText, string pythonPath, bool isMacOs)
        {
            nextState = (dllPath != null ? 0 : 2) + 517;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Releases the Python GIL by disposing the GILState, then ends the invoke routine with
        /// code 4.
        /// </summary>
        private static void ReleaseGilStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // gil must be non-null and disposed only once per Py.GIL() call. CheckGilStep and
            // CheckGilBeforeInvokeStep each test gil for null before branching.
            gil.Dispose();
            returnState = 4;
        }

        /// <summary>
        /// Records the DLL path taken from the process output, instead of dllPath, as
        /// PythonDllPath. It then always continues at 519.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ApplyOutputDllPathStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref Process process, ref string executable, ref string arguments, ref DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo detectedInfo, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string outputDllPath, ref string dllPath, ref string output, ref Exception exception, ref string errorText, string pythonPath, bool isMacOs)
        {
            info.PythonDllPath = outputDllPath;
            nextState = 519;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Takes the current candidate as the best runtime found so far. It sets return code 4 and
        /// extraState 504 and returns a placeholder, and ReturnBestRuntimeStep later returns
        /// bestInfo with code 0.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SelectCandidateStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object boxed, ref string[] paths, ref int index, ref string folder, ref string executable, ref List<string> searchPaths, ref List<string> results, ref IEnumerator<string> pathEnumerator, ref string path, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo candidateInfo, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo bestInfo, string pythonPath, CodeIDEPythonComponent component)
        {
            // Only the reference is copied, so bestInfo and candidateInfo point at the same object
            // afterwards.
            CodeIDEPythonComponent.PyRuntimeInfo selected = candidateInfo;
            bestInfo = selected;
            returnState = 4;
            extraState = 504;
            CodeIDEPythonComponent.PyRuntimeInfo none = default;
            return none;
        }
        /// <summary>
        /// Fetches text from GenericTypeParameterBuilderObjectAce into the shared output local,
        /// then branches on whether anything came back.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ReadOutputStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref Process process, ref string executable, ref string arguments, ref DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo detectedInfo, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string outputDllPath, ref string dllPath, ref string output, ref Exception exception, ref string errorText, string pythonPath, bool isMacOs)
        {
            string text = GenericTypeParameterBuilderObjectAce();
            output = text;
            // Null or empty output gives 523; any text gives 522. An empty string and null are
            // treated alike.
            nextState = (string.IsNullOrEmpty(output) ? 1 : 0) + 522;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// GIL check on the invoke path. A non-null gil gives 286; a null one gives 287.
        /// </summary>
        private static void CheckGilBeforeInvokeStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            nextState = (gil != null ? 0 : 1) + 286;
        }

        /// <summary>
        /// Packs the collected Python arguments into a positional tuple and then always continues
        /// at 261.
        /// </summary>
        private static void BuildArgumentsStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // List order becomes argument order, so pyArguments[0] is the first positional
            // argument of the later Invoke call.
            argumentTuple = new PyTuple(pyArguments.ToArray());
            nextState = 261;
        }

        /// <summary>
        /// Branches on the found flag. True goes to 73; false goes to 75, the same state
        /// MatchLineStep picks for a failed match.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> CheckFlagStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> hints, ref string source, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator entryEnumerator, ref object temp4, ref object temp5, ref string pattern, ref Dictionary<string, (string, string)> replacements, ref Regex regex, ref IEnumerator matches, ref string name, ref string value, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions, ref bool found, ref string[] parts, ref int index, ref string candidate, ref Match match, ref int position, ref int start, ref int end, ref int count, ref object temp6, ref string prefix, ref string suffix, ref bool isBroken, ref string key, ref string description, ref List<string> names, ref object temp7, ref object temp8, ref object temp9, ref object temp10, ref List<string> usedNames, ref object temp11, ref object temp12, ref IEnumerator nameEnumerator, ref object temp13, ref int offset, ref string current, ref bool isKnown, ref string resultText, CodeIDEPythonComponent component)
        {
            nextState = (found ? 0 : 2) + 73;
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> items = default;
            return items;
        }
        /// <summary>
        /// Returns text as the routine's result with code 0. The result is null if text was never
        /// set.
        /// </summary>
        private static string ReturnTextStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string value, ref string text, ref IDisposable disposable)
        {
            string result = text;
            returnState = 0;
            return result;
        }

        /// <summary>
        /// Takes the Python GIL for the current thread and keeps the GILState in the shared gil
        /// local. That state must later be disposed to let other threads into Python.
        /// </summary>
        private static void AcquireGilStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {
            Py.GILState acquired = Py.GIL();
            gil = acquired;

            // Continues at 223 in every case, whatever else happened.
            nextState = 223;
        }

        /// <summary>
        /// Converts the match enumerator to IDisposable with as, so an enumerator that is not
        /// disposable gives null instead of throwing.
        /// </summary>
        private static string GetDisposableStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string value, ref string text, ref IDisposable disposable)
        {
            IDisposable asDisposable = matchEnumerator as IDisposable;
            disposable = asDisposable;
            // A disposable enumerator goes to 375 and anything else to 376, so only a real
            // disposable reaches a Dispose call.
            nextState = (disposable != null ? 0 : 1) + 375;
            string result = default;
            return result;
        }

        /// <summary>
        /// Second version check. It also returns true with code 0 and reads none of its version
        /// arguments.
        /// </summary>
        private static bool AcceptVersionFallbackStep(ref int nextState, ref int returnState, ref int extraState, ref object boxed, ref Version installedVersion, ref Version requiredVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool accepted = true;
            returnState = 0;
            return accepted;
        }

        /// <summary>
        /// Ends the invoke routine with return code 0 and produces no return value.
        /// </summary>
        private static void ResetStep(ref int nextState, ref int returnState, ref int extraState, Exception error, ref object boxed, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int parameterIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object target, ref Type targetType, ref object converted, ref MethodInfo converterMethod, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            returnState = 0;
        }

        /// <summary>
        /// Compares how many output parameters the component has with how many output entries were
        /// collected.
        /// </summary>
        private static void CheckOutputCountStep(ref int nextState, ref int returnState, ref int extraState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int parameterIndex, ref int outputIndex, ref Type parameterType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type valueType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref object boxed, CodeIDEPythonComponent component)
        {
            // More component outputs than entries gives 192 (-2 + 194); otherwise 194. Example: 3
            // outputs against 2 entries gives 192, and 2 against 2 gives 194.
            nextState = (component.Params.Output.Count > outputs.Count ? -2 : 0) + 194;
        }

        /// <summary>
        /// Branches on the SysPath of the pyRuntimeInfo field. A null or empty path gives 343; any
        /// text gives 342.
        /// </summary>
        private static void CheckSysPathStep(ref int nextState, ref int returnState, ref int extraState, ref object boxed, ref string text, ref CodeIDEPythonComponent.setAsIntgetANSICodePage options, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) + 342;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Reads ExternalProcessMgmtGrantedSet from the given runtime info and returns it with
            /// code 0. info must be non-null.
            /// </summary>
            private static string ReadSettingStep(ref int nextState, ref int returnState, ref int extraState, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string value = info.ExternalProcessMgmtGrantedSet;
                returnState = 0;
                return value;
            }

            /// <summary>
            /// Stores value into RuntimeFieldInfoSafeFileMappingHandle and ends with code 0 and no
            /// return value. info must be non-null.
            /// </summary>
            private static void WriteSettingStep(ref int nextState, ref int returnState, ref int extraState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.RuntimeFieldInfoSafeFileMappingHandle = value;
                returnState = 0;
            }
            /// <summary>
            /// Reads GetParamCustDataReadBytes from the given runtime info and returns it with code
            /// 0. Setting returnState before the read does not change the value read.
            /// </summary>
            private static string ReadOtherSettingStep(ref int nextState, ref int returnState, ref int extraState, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                returnState = 0;
                string value = info.GetParamCustDataReadBytes;
                return value;
            }
        }
    }
}
