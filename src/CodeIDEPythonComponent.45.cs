/*
 * Static step methods for the Python scripting component, each doing one small piece of work:
 * locating the script folder, splitting a search-path variable, probing candidate runtimes and
 * version text, collecting script parameters, calling the Python entry function, writing outputs
 * and releasing the GIL or a monitor lock. Working variables are passed by reference, so whatever
 * one step assigns is what the next step sees. A step that continues writes the number of its
 * successor into nextState and returns the default value. A step that finishes sets exitMode to 0
 * and returns the real result. The remaining steps set exitMode to 3, 4 or 5, most of them with a
 * resumeState number. The static fields pyRuntimeInfo and initializationTask are shared by every
 * component instance.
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
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses between two successor steps depending on whether a path enumerator has been
        /// created; none of the other by-reference values are read or changed.
        /// </summary>
        private static List<string> CheckPathEnumerator(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string current, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string candidate, ref string directory, ref string result)
        {
            int branch;
            if (pathEnumerator != null) branch = 0; else
            {
                branch = 1;
            }
            // branch is 0 when the enumerator exists and 1 when it is null, so the next step is
            // 681 or 682.
            nextState = branch * 1 + 681;
            return default;
        }

        /// <summary>
        /// Derives the script's folder from the component's script file path and picks the next
        /// step according to whether a usable folder came back.
        /// </summary>
        private static string ResolveScriptDirectory(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObject, ref string scriptDirectory, ref Process process, ref Process versionProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // Path.GetDirectoryName returns null for a null path or a root path such as "C:\", and
            // an empty string for a bare file name with no folder part.
            scriptDirectory = Path.GetDirectoryName(component.GetScriptFilePath());
            // IsNullOrWhiteSpace treats null, empty and blank alike, so all three lead to step
            // 389; a real folder such as "C:\scripts" leads to step 388.
            nextState = (string.IsNullOrWhiteSpace(scriptDirectory) ? 1 : 0) * 1 + 388;
            return default;
        }

        /// <summary>
        /// Prepares to walk a search-path variable: creates an empty result list and lookup set,
        /// splits the variable into entries and resets the loop index before handing over to step
        /// 702.
        /// </summary>
        private static List<string> SplitSearchPath(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref string pathVariable, ref List<string> directories, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string result, CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive, so "C:\Python" and "c:\python" are distinct
            // members of the set.
            StringComparer comparer = StringComparer.Ordinal;
            directories = new List<string>();
            seen = new HashSet<string>(comparer);
            // pathVariable must be non-null, because Split on null throws. StringSplitOptions.None
            // keeps empty entries: on Windows, where PathSeparator is ';', "a;;b" yields three
            // entries, the middle one empty.
            entries = pathVariable.Split(Path.PathSeparator, StringSplitOptions.None);
            // The index is reset here so that the loop at step 702 starts from the first entry.
            index = 0;
            nextState = 702;
            return default;
        }

        /// <summary>
        /// Compares the parsed version against the fixed value 1.1.1 and branches on the result.
        /// </summary>
        private static bool CheckRuntimeVersion(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObject, ref Version minimum, ref Version version, ref string versionText, PyRuntimeInfo runtime)
        {
            int branch;
            // Version comparison treats an undefined build number as lower than any defined one,
            // so 1.1 counts as less than 1.1.1 and leads to step 736. Version 1.1.1 and anything
            // above it leads to step 737.
            if (version < new Version(1, 1, 1)) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 736;
            return default;
        }

        /// <summary>
        /// Splits the component's script parameters into input and output lists and sizes a value
        /// array for the inputs, then starts the loop at step 261. This step returns nothing.
        /// </summary>
        private static void CollectParameters(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int index, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object list, ref Type listType, ref object item, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The input predicate delegate is created on first use and cached in a static field;
            // later calls reuse the stored delegate instead of allocating a new one.
            inputs = component.ScriptParameters.Where(ParameterFilters.InputFilter ?? (ParameterFilters.InputFilter = new Func<ScriptParameter, bool>(ParameterFilters.Instance.IsInput))).ToList();
            // Outputs use the same lazy cache through a separate static field, so the two lists
            // are built from two independent filters over the same parameter sequence.
            outputs = component.ScriptParameters.Where(ParameterFilters.OutputFilter ?? (ParameterFilters.OutputFilter = new Func<ScriptParameter, bool>(ParameterFilters.Instance.IsOutput))).ToList();
            // One slot per input; a script with no inputs gets an empty array.
            values = new object[inputs.Count];
            // Both loop counters start at zero so the loop at step 261 begins with the first input
            // and the first value slot.
            index = 0;
            valueIndex = 0;
            nextState = 261;
        }

        /// <summary>
        /// Builds the full DLL path from the runtime's home folder and versioned DLL name, then
        /// branches on whether a library name is present.
        /// </summary>
        private static PyRuntimeInfo CombineRuntimeDllPath(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string versionText, ref Exception caught, ref string message, string pythonExecutable, bool quiet, bool verify)
        {
            // Path.Combine returns the second part unchanged when it is already rooted, so an
            // absolute VersionDll ignores PythonHome.
            dllPath = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            int branch;
            // A null or empty PythonLib leads to step 715; any other value leads to step 716.
            if (string.IsNullOrEmpty(runtime.PythonLib)) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 715;
            return default;
        }

        /// <summary>
        /// Reads the configured Python path and picks the next step according to whether one is
        /// set.
        /// </summary>
        private static void ReadConfiguredPath(ref int nextState, ref int exitMode, ref int resumeState, ref string configuredPath, bool force, PyRuntimeInfo runtime)
        {
            configuredPath = GetConfiguredPythonPath();
            int branch;
            // Null and empty are both treated as "not configured" and lead to step 549; a
            // configured path leads to step 550.
            if (string.IsNullOrEmpty(configuredPath)) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 549;
        }

        /// <summary>
        /// Ends the current pass through the run scope: nextState is left untouched, and exit mode
        /// 3 is set together with resume point 438.
        /// </summary>
        private static void LeaveRunScope(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, CodeIDEPythonComponent component)
        {
            exitMode = 3;
            resumeState = 438;
        }

        /// <summary>
        /// Releases the Python interpreter lock held in gil, then sets exit mode 3 without touching
        /// nextState.
        /// </summary>
        private static void DisposeGil(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing a pythonnet GILState releases the GIL taken for it; it must run on the
            // same thread that acquired it, and no Python objects should be used after this line.
            gil.Dispose();
            exitMode = 3;
        }

        /// <summary>
        /// Branches on whether any version text was captured.
        /// </summary>
        private static PyRuntimeInfo CheckVersionText(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string versionText, ref Exception caught, ref string message, string pythonExecutable, bool quiet, bool verify)
        {
            int branch;
            if (versionText != null) branch = 0; else
            {
                branch = 1;
            }
            // The factor of 2 skips one state number: non-null text goes to step 719 and null text
            // goes to step 721.
            nextState = branch * 2 + 719;
            return default;
        }

        /// <summary>
        /// Tests whether the static module-name filter delegate exists yet and chooses the next
        /// step accordingly.
        /// </summary>
        private static bool CheckModuleFilter(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> names, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object module, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool removed, ref string message, CodeIDEPythonComponent component)
        {
            int branch;
            // A null NameFilter leads to step 368, an existing one to step 369.
            if (ModuleFilters.NameFilter == null) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 368;
            return default;
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance hook, then sets exit mode 5 with resume point
        /// 246.
        /// </summary>
        private static void RunBeforeSolveInstance(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            exitMode = 5;
            resumeState = 246;
        }

        /// <summary>
        /// Branches on whether the shared initialization task has already been started.
        /// </summary>
        private static Task CheckInitializationTask(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            int branch;
            // initializationTask is static, so every component instance sees the same task: an
            // existing task leads to step 493 and a null one to step 494.
            if (initializationTask != null) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 493;
            return default;
        }

        /// <summary>
        /// Entry point of the signature parsing steps: only sets the next step to 74 and returns
        /// null, leaving all other state to later steps.
        /// </summary>
        private static List<ScriptParameter> StartSignatureParsing(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object parsedObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object docString, ref string signature, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string argumentName, ref string argumentType, ref string defaultValue, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int length, ref int start, ref int depth, ref int position, ref object current, ref string name, ref string access, ref bool isList, ref string description, ref string typeHint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object argument, ref object annotation, ref List<string> outputNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object item, ref int count, ref string text, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            nextState = 74;
            return default;
        }

        /// <summary>
        /// Loop test for scanning the source text character by character.
        /// </summary>
        private static List<ScriptParameter> CheckParsePosition(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object parsedObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object docString, ref string signature, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string argumentName, ref string argumentType, ref string defaultValue, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int length, ref int start, ref int depth, ref int position, ref object current, ref string name, ref string access, ref bool isList, ref string description, ref string typeHint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object argument, ref object annotation, ref List<string> outputNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object item, ref int count, ref string text, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // While position is below length the next step is 92, otherwise 102; for example, with
            // length 10, position 3 gives 92 and position 10 gives 102.
            nextState = (position < length ? 1 : 0) * -10 + 102;
            return default;
        }

        /// <summary>
        /// Records a probed runtime and advances to the next candidate executable.
        /// </summary>
        private static List<PyRuntimeInfo> AddRuntimeAndMoveNext(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref bool verify, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string executable, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            // List.Add does not check for duplicates, so a runtime found twice appears twice in
            // the result.
            runtimes.Add(runtime);
            // The candidate enumerator is a struct passed by reference, so MoveNext here advances
            // the caller's enumerator itself. If another candidate exists the next step is 526,
            // otherwise 530.
            nextState = (candidates.MoveNext() ? 1 : 0) * -4 + 530;
            return default;
        }

        /// <summary>
        /// Ends the candidate search: sets exit mode 4 with resume point 622 and leaves nextState
        /// as it was.
        /// </summary>
        private static string LeaveCandidateSearch(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<string> candidates, ref string home, ref string executable, ref object lockObject, ref string pathVariable, ref List<string>.Enumerator enumerator, ref string directory, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            exitMode = 4;
            resumeState = 622;
            return default;
        }

        /// <summary>
        /// Skips the current candidate without recording it; it uses the same advance and the same
        /// 526 or 530 choice as the step that adds a runtime.
        /// </summary>
        private static List<PyRuntimeInfo> MoveToNextCandidate(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref bool verify, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string executable, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            nextState = (candidates.MoveNext() ? 1 : 0) * -4 + 530;
            return default;
        }

        /// <summary>
        /// Ends the solve scope with exit mode 5 and resume point 244.
        /// </summary>
        private static void LeaveSolveScope(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component)
        {
            exitMode = 5;
            resumeState = 244;
        }

        /// <summary>
        /// Moves on to step 429 without changing any other state.
        /// </summary>
        private static void ContinueRunScope(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, CodeIDEPythonComponent component)
        {
            nextState = 429;
        }

        /// <summary>
        /// Resolves the runtime from the component's settings, publishes it in the shared static
        /// field and branches on whether the resolution produced a message.
        /// </summary>
        private static void ApplyRuntimeResolution(ref int nextState, ref int exitMode, ref int resumeState, ref RuntimeResolution resolution, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            resolution = component.ResolveRuntime(component.RuntimeSettings);
            // pyRuntimeInfo is static, so the runtime chosen here replaces the one seen by every
            // other instance of the component.
            pyRuntimeInfo = resolution.Runtime;
            int branch;
            // A non-null message leads to step 502 and a null message to step 503; the runtime has
            // already been stored in either case.
            if (resolution.Message != null) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 502;
        }

        /// <summary>
        /// Ends the search-path walk with exit mode 4 and resume point 701.
        /// </summary>
        private static List<string> LeaveSearchPath(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref string pathVariable, ref List<string> directories, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string result, CodeIDEPythonComponent component)
        {
            exitMode = 4;
            resumeState = 701;
            return default;
        }

        /// <summary>
        /// Checks whether the item enumerator needs disposing before the loop over modules ends.
        /// </summary>
        private static bool CheckDisposableEnumerator(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> names, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object module, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool removed, ref string message, CodeIDEPythonComponent component)
        {
            // The as cast yields null for enumerators that do not implement IDisposable, instead
            // of throwing.
            disposable = itemEnumerator as IDisposable;
            int branch;
            // Disposable enumerators lead to step 359, the rest to step 360.
            if (disposable != null) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 359;
            return default;
        }

        /// <summary>
        /// Returns the collected dictionary with exit mode 0; the caller receives the same
        /// dictionary object, not a copy.
        /// </summary>
        private static Dictionary<string, object> ReturnDictionary(ref int nextState, ref int exitMode, ref int resumeState, ref Dictionary<string, object> values, ref object lockObject)
        {
            Dictionary<string, object> result = values;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Final step for version text that could not be parsed: returns false with exit mode 0.
        /// </summary>
        private static bool ReturnVersionNotParsed(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObject, ref Match match, ref Version version, string text)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Ends the parameter scope with exit mode 5 and resume point 300.
        /// </summary>
        private static void LeaveParameterScope(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int index, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object list, ref Type listType, ref object item, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitMode = 5;
            resumeState = 300;
        }

        /// <summary>
        /// Advances the regex match enumerator; another match leads to step 629, and the end of the
        /// matches leads to step 637.
        /// </summary>
        private static string MoveToNextMatch(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string name, ref string value, ref string version, ref string result, ref IDisposable disposable)
        {
            nextState = (matchEnumerator.MoveNext() ? 1 : 0) * -8 + 637;
            return default;
        }

        /// <summary>
        /// Branches on whether a process object was obtained.
        /// </summary>
        private static string CheckProcessStarted(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            int branch;
            // A non-null process leads to step 580, a null one to step 581.
            if (process != null) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 580;
            return default;
        }

        /// <summary>
        /// Disposes the match enumerator at the end of signature parsing, then sets exit mode 4 and
        /// returns null.
        /// </summary>
        private static List<ScriptParameter> DisposeMatchEnumerator(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object parsedObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object docString, ref string signature, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string argumentName, ref string argumentType, ref string defaultValue, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int length, ref int start, ref int depth, ref int position, ref object current, ref string name, ref string access, ref bool isList, ref string description, ref string typeHint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object argument, ref object annotation, ref List<string> outputNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object item, ref int count, ref string text, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            disposableEnumerator.Dispose();
            exitMode = 4;
            return default;
        }

        /// <summary>
        /// Returns an empty string built from a zero-length character array with exit mode 0; the
        /// array is also stored in buffer.
        /// </summary>
        private static string ReturnEmptyString(ref int nextState, ref int exitMode, ref int resumeState, ref object buffer, ref string text)
        {
            char[] characters = new char[0];
            buffer = characters;
            string result = new string(characters);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Writes the collected values to the output parameter at the given index as a list, then
        /// sets exit mode 0.
        /// </summary>
        private static void SetOutputList(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> converted, ref Type itemType, ref List<object> values, ref List<PyObject>.Enumerator enumerator, ref object item, ref object convertedItem, PyObject value, IGH_DataAccess dataAccess, int index)
        {
            // SetDataList receives the values list itself, so its order becomes the order of items
            // on the output.
            dataAccess.SetDataList(index, values);
            exitMode = 0;
        }

        /// <summary>
        /// Branches on whether the static signature line filter has been created.
        /// </summary>
        private static List<ScriptParameter> CheckSignatureFilter(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object parsedObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object docString, ref string signature, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string argumentName, ref string argumentType, ref string defaultValue, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int length, ref int start, ref int depth, ref int position, ref object current, ref string name, ref string access, ref bool isList, ref string description, ref string typeHint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object argument, ref object annotation, ref List<string> outputNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object item, ref int count, ref string text, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            int branch;
            // A null LineFilter leads to step 176, an existing one to step 177.
            if (SignatureFilters.LineFilter == null) branch = 0; else
            {
                branch = 1;
            }
            nextState = branch * 1 + 176;
            return default;
        }

        /// <summary>
        /// Final step of the process-output path: hands back result with exit mode 0.
        /// </summary>
        private static string ReturnProcessOutput(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            string text = result;
            exitMode = 0;
            return text;
        }

        /// <summary>
        /// Final step of the native lookup path: returns result with exit mode 0.
        /// </summary>
        private static string ReturnNativeResult(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref uint size, ref uint written, ref nint handle, ref string path, ref string name, ref object buffer, ref string result)
        {
            string text = result;
            exitMode = 0;
            return text;
        }

        /// <summary>
        /// Loop test for building the Python argument list from the inputs.
        /// </summary>
        private static void CheckArgumentIndex(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int index, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object list, ref Type listType, ref object item, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // While argumentIndex is below the input count the next step is 266, otherwise 272.
            // With two inputs, indices 0 and 1 give 266 and index 2 gives 272; with no inputs the
            // loop goes straight to 272.
            nextState = (argumentIndex < inputs.Count ? 1 : 0) * -6 + 272;
        }

        private static bool CheckDllPath(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObject, ref Version minimum, ref Version version, ref string versionText, PyRuntimeInfo runtime)
        {
            nextState = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 1 : 0) * 1 + 738;
            return default;
        }

        /// <summary>
        /// Calls the script's entry function with the prepared positional tuple and keyword
        /// dictionary, then chooses the output-handling step.
        /// </summary>
        private static void InvokeEntryFunction(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int index, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object list, ref Type listType, ref object item, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // pythonnet calls need the GIL held, and this step does not acquire it; a Python-side
            // error is raised as a PythonException.
            result = ((PyObject)component.EntryFunction).Invoke(argumentTuple, keywords);
            // With more than one output, (1 - 1) becomes 0 and the next step is 276. With one
            // output or none, (0 - 1) * -1 * 10 adds 10 and the next step is 286.
            nextState = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
        }

        /// <summary>
        /// Final step of reading saved state: it defers to the base class read and ends the
        /// sequence.
        /// </summary>
        private static bool ReadBaseState(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref SavedSettings settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The base state is read first through a helper calling the base class, so the base
            // Read runs rather than this component's own Read. Its result becomes the final return
            // value.
            bool result = component.ReadThroughBase(reader);
            // Exit mode 0 marks this as a finishing step, so the base read's result is what the
            // whole read sequence returns.
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// A static method cannot use the base keyword, so this instance wrapper gives the static
        /// steps a way to call the base class's Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Releases the monitor on lockObject and sets exit mode 5.
        /// </summary>
        private static Task ExitMonitor(ref int nextState, ref int exitMode, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException when the current thread does not
            // hold the lock, so this step must come only after the matching Monitor.Enter has
            // succeeded.
            Monitor.Exit(lockObject);
            exitMode = 5;
            return default;
        }

        /// <summary>
        /// Ends the runtime resolution steps with exit mode 0; the runtime itself was already
        /// published in the shared static field by an earlier step.
        /// </summary>
        private static void CompleteResolution(ref int nextState, ref int exitMode, ref int resumeState, ref RuntimeResolution resolution, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            exitMode = 0;
        }
    }
}
