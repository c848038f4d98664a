/*
 * Holds single steps of the Python component's resumable routines. Each step is a static method
 * that receives its routine's locals by reference and advances the routine by one step. A step
 * does a small piece of work, such as reading the Python runtime info, releasing the GIL, probing
 * folders or writing Grasshopper outputs. It then writes the next step's code into state, or
 * updates stateCatch and finallyState when control leaves a protected region. The steps share the
 * static pyRuntimeInfo and pyExePath fields and the component passed as compInstance, and because
 * the locals travel by reference, whatever one step writes is visible to the step that runs after
 * it.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Reads the installPackageNames entry at expIndex into install and branches on whether it
        /// names an existing directory: 485 when it does, 486 when it does not. expIndex must lie
        /// inside the array or the indexing throws. Directory.Exists returns false instead of
        /// throwing for a null, empty or malformed path, so such entries take the 486 branch. The
        /// return value is default and carries nothing.
        /// </summary>
        static PyRuntimeInfo init_python_env(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref bool canUseNuGet, ref List<string> projectlist, ref string projectInput, ref object nugetPackageFolder, ref string[] installPackageNames, ref int expIndex, ref string install, ref string expFilePath, ref List<string> potentialEmbedded, ref List<string> systemOnly, ref IEnumerator<string> expEnum, ref string exp, ref string root, ref PyRuntimeInfo pyInfo, ref string clearProject, ref PyRuntimeInfo backup, string projectPath, CodeIDEPythonComponent compInstance)
        {
            install = installPackageNames[expIndex];
            state = Directory.Exists(install) ? 485 : 486;
            return default;
        }
        static void EnsureInstallName(ref int state, ref int stateCatch, ref int finallyState, ref object result, ref string package, ref PythonSource source, CodeIDEPythonComponent compInstance)
        {
            // Copies the executable path from the shared static pyRuntimeInfo into the static
            // pyExePath. pyRuntimeInfo must already be assigned, because reading PythonExe through
            // a null reference throws.
            pyExePath = pyRuntimeInfo.PythonExe;
            stateCatch = 0;
        }
        static bool ReadReleaseGil(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref int result, ref object lockObject, ref Task pendingTask, ref TaskAwaiter awaiter,
            ref Py.GILState pyState, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject calcFunc, ref Exception requestPythonException, GH_IReader reader, CodeIDEPythonComponent compInstance)
        {
            // Disposing a pythonnet GILState gives the interpreter lock back to Python. pyState
            // has to be non-null at this point; after that stateCatch is set to 2.
            pyState.Dispose();
            stateCatch = 2;
            return default;
        }
        static Task SetCompletedTask(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref object result, ref bool resultGiven, ref Task pendingTask, CodeIDEPythonComponent compInstance)
        {
            // Stores an already finished task in pendingTask, so anything that awaits it continues
            // at once. It then sets stateCatch to 5 and finallyState to 321.
            pendingTask = Task.CompletedTask;
            stateCatch = 5;
            finallyState = 321;
            return default;
        }
        static List<string> ListFilesExitTry(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<string> files, ref object fileInfoInput, ref IEnumerator<string> file, ref string relativePath, ref string file_path, string directory)
        {
            // Changes only the handler markers, stateCatch to 3 and finallyState to 474, and
            // leaves the file list, enumerator and paths as they were.
            stateCatch = 3;
            finallyState = 474;
            return default;
        }
        static bool CheckVariablesExitTry(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref string file_path, ref object lockObject, ref HashSet<string> list_variables, ref GhostWriter.Properties.PythonSettings.SettingsEntry entry, ref IEnumerator<string> variable, ref string key, ref string val, ref bool flag, CodeIDEPythonComponent compInstance)
        {
            // Sets only the handler markers, stateCatch to 3 and finallyState to 688; the variable
            // set, settings entry and flag keep their values.
            stateCatch = 3;
            finallyState = 688;
            return default;
        }
        static string ReadOutputExitTry(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnum, ref string line, ref string version, ref string major, ref string minor, ref string patch, ref string text, ref IDisposable matchEnumDisposable)
        {
            // Sets stateCatch to 2 and leaves finallyState and the process, regex and version
            // parts untouched.
            stateCatch = 2;
            return default;
        }
        static PyRuntimeInfo UseBackupRuntime(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref object output, ref Process process, ref string exePath, ref string dllPath, ref PyRuntimeInfo pyInfo, ref string[] candidates, ref PyRuntimeInfo backup, ref string root, ref string version, ref string text, ref Exception error, ref string message, string projectPath, bool preferEmbedded)
        {
            // Falls back to the backup runtime description by giving pyInfo the value of backup.
            // Whatever the earlier probing stored in pyInfo is replaced, even when backup holds
            // nothing.
            pyInfo = backup;
            stateCatch = 3;
            finallyState = 525;
            return default;
        }
        static void SetDataList(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<PyObject> eggsResult, ref List<object> eggs, ref Type data, ref List<object> eggResult, ref List<PyObject>.Enumerator eggsEnumerator, ref object returnData, ref object egg, PyObject result, IGH_DataAccess DA, int index)
        {
            // Publishes eggResult as the list output at index. The list must already have been
            // filled by earlier steps, because it is handed over as it stands.
            DA.SetDataList(index, eggResult);
            stateCatch = 0;
        }
        static List<GhostWriter.Properties.ScriptCache.ScriptItem> BranchOnGilState(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> result, ref string path, ref string[] files, ref object output, ref string file, ref Py.GILState gilState, ref object attrName, ref object variableName, ref object discard, ref IEnumerator scopeEnum, ref object code, ref object res, ref string key, ref Dictionary<string, (string Name, string Assembly)> dllNameMap, ref Regex clrImportRegex, ref IEnumerator lineEnum, ref string line, ref string mod, ref string item, ref IDisposable lineEnumDisposable, ref Dictionary<string, (string Name, string Assembly)> needsClr, ref bool clrReferenced, ref string[] aliases, ref int aliasIndex, ref string alias, ref Match match, ref int asmGroup, ref int nameGroup, ref int aliasGroup, ref int keyGroup, ref object locals, ref string name, ref string className, ref bool hasCustom, ref string tail, ref string text, ref List<string> collected, ref object attribute, ref object function, ref object temp, ref object reference, ref List<string> extraLines, ref object lineObject, ref object value, ref IEnumerator extraEnum, ref object extraLine, ref int matchIndex, ref string ns, ref bool isWinformsRel, ref string aliasName, CodeIDEPythonComponent compInstance)
        {
            // Branches on whether a GIL state object is present: 185 when gilState is set, 186
            // when it is null.
            state = gilState != null ? 185 : 186;
            return default;
        }
        static string StartSearchPaths(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<string> paths, ref string hostExe, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnum, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> dirEnum, ref string dir, ref IEnumerator<string> fileEnum, ref string fileName, ref string found)
        {
            // Starts each search with a new, empty paths list, so entries from an earlier run
            // never carry over.
            paths = new List<string>();
            // MainModule can be null, and the null-conditional turns that case into a null file
            // name instead of an exception.
            hostExe = Process.GetCurrentProcess().MainModule?.FileName;
            // Both null and empty host paths go to 393, and a real executable path goes to 386.
            state = string.IsNullOrEmpty(hostExe) ? 393 : 386;
            return default;
        }
        static bool InterlockedGetKeyStoragePathsDirty(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref string filePath, ref string fileName, ref HashSet<string> locals__4, ref Py.GILState state_, ref object attrName, ref object variableName, ref object _, ref object res, ref IEnumerator scopeEnum, ref object code, ref IEnumerator variable, ref object localsObject, ref string key, ref IDisposable scopeEnumDisposable, ref int offset, ref string name, ref bool boolean, ref string value, CodeIDEPythonComponent compInstance)
        {
            // Only updates the handler markers, stateCatch to 6 and finallyState to 605.
            stateCatch = 6;
            finallyState = 605;
            return default;
        }
        static Dictionary<string, object> ReturnDictionary(ref int state, ref int stateCatch, ref int finallyState, ref Dictionary<string, object> dict, ref object temp)
        {
            // Returns the dictionary instance itself, not a copy, so later edits through either
            // reference show up in both.
            var strings = dict;
            stateCatch = 0;
            return strings;
        }
        static void PrepareScript(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref string scriptPath, ref string scriptText, ref Py.GILState pyState, ref object lockObject, ref object result, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject calcFunc, ref Exception requestPythonException, CodeIDEPythonComponent compInstance)
        {
            // Script files are ensured first. The parsed parameter list then replaces ScriptParams
            // as a whole, dropping any earlier list.
            compInstance.EnsureScriptFiles();
            compInstance.ScriptParams = compInstance.ParseScriptParams();
            // Chooses 648 when the Python engine is already initialized and 647 when it still has
            // to be started.
            state = PythonEngine.IsInitialized ? 648 : 647;
        }
        static List<string> ListFilesNextState(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<string> files, ref object fileInfoInput, ref IEnumerator<string> file, ref string relativePath, ref string file_path, string directory)
        {
            // Always moves to step 454 without inspecting the file list or the enumerator.
            state = 454;
            return default;
        }
        static void ClearVariablesDone(ref int state, ref int stateCatch, ref int finallyState, ref int count, ref string name, HashSet<string> names)
        {
            // Only resets stateCatch to 0; count, name and names keep their values.
            stateCatch = 0;
        }
        static void SetEmptyDataList(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<PyObject> eggsResult, ref List<object> eggs, ref Type data, ref List<object> eggResult, ref List<PyObject>.Enumerator eggsEnumerator, ref object returnData, ref object egg, PyObject result, IGH_DataAccess DA, int index)
        {
            // A new empty list is stored in eggs and set as the output at index, so the output
            // receives zero items rather than a null.
            eggs = new List<object>();
            DA.SetDataList(index, eggs);
            stateCatch = 0;
        }
        static void CheckSourceKind(ref int state, ref int stateCatch, ref int finallyState, ref object result, ref string package, ref PythonSource source, CodeIDEPythonComponent compInstance)
        {
            // PythonSource.Custom goes to 332, and every other source value goes to 327.
            state = source == PythonSource.Custom ? 332 : 327;
        }
        static void RestoreAfterRead(ref int state, ref int stateCatch, ref int finallyState, ref object result, CodeIDEPythonComponent compInstance)
        {
            // Restores file content first, then dependencies. IsRestored is set only after both
            // calls return, so if either throws the flag keeps its earlier value.
            compInstance.RestoreDeserialisedFileContent();
            compInstance.RestoreDependencies();
            compInstance.IsRestored = true;
            stateCatch = 0;
        }
        static string ReadOutputNextMatch(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnum, ref string line, ref string version, ref string major, ref string minor, ref string patch, ref string text, ref IDisposable matchEnumDisposable)
        {
            // Advances the regex match enumerator, choosing 428 while another match exists and 436
            // once it is exhausted. With two matches, three successive calls give 428, 428 and
            // then 436.
            state = matchEnum.MoveNext() ? 428 : 436;
            return default;
        }
        static void DisposeKeywordArguments(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref object result, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> inputs, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> outputs, ref object[] args, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object instance, ref Type itemType, ref object item, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gilState, ref List<PyObject> pyResults, ref PyDict kwargs, ref int argCount, ref bool hasResult, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject element, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent compInstance, IGH_DataAccess DA)
        {
            // Disposing kwargs releases its reference to the Python dictionary, so kwargs must be
            // non-null here. stateCatch then becomes 3.
            kwargs.Dispose();
            stateCatch = 3;
        }
        static void CaptureException(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref Task pendingTask, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState pyState, ref Exception caught, ref Exception current, ref string message, CodeIDEPythonComponent compInstance)
        {
            // The caught exception goes into both caught and current. current can then walk down
            // the inner exceptions while caught keeps pointing at the outermost one.
            caught = ex;
            current = caught;
            state = 230;
        }
        static void ApplyRuntimeInfo(ref int state, ref int stateCatch, ref int finallyState, ref object result, ref string package, ref PythonSource source, CodeIDEPythonComponent compInstance)
        {
            // pythonnet loads the library named by Runtime.PythonDLL when the engine is
            // initialized, so this path has to be set before initialization. The executable path
            // is refreshed from the same runtime info.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // Embedded runtimes branch to 343, and all others branch to 339.
            state = pyRuntimeInfo.IsEmbedded ? 343 : 339;
        }
        static bool CheckVariablesNextState(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref string file_path, ref object lockObject, ref HashSet<string> list_variables, ref GhostWriter.Properties.PythonSettings.SettingsEntry entry, ref IEnumerator<string> variable, ref string key, ref string val, ref bool flag, CodeIDEPythonComponent compInstance)
        {
            // Always continues at step 683.
            state = 683;
            return default;
        }
        static void UnwrapInnerException(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref Task pendingTask, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState pyState, ref Exception caught, ref Exception current, ref string message, CodeIDEPythonComponent compInstance)
        {
            // current must be non-null. A wrapper such as a TargetInvocationException with an
            // InnerException set takes 229, and an exception with no inner one takes 231.
            state = current.InnerException == null ? 231 : 229;
        }
        static void OutputExitTry(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref object result, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> inputs, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> outputs, ref object[] args, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object instance, ref Type itemType, ref object item, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gilState, ref List<PyObject> pyResults, ref PyDict kwargs, ref int argCount, ref bool hasResult, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject element, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent compInstance, IGH_DataAccess DA)
        {
            // Only sets stateCatch to 3; the conversion, argument and result locals are left
            // alone.
            stateCatch = 3;
        }
        static bool TryParseVersion(ref int state, ref int stateCatch, ref int finallyState, ref object result, ref Version parsed, ref Version required, ref string text, PyRuntimeInfo pyInfo)
        {
            // Version.TryParse needs two to four numeric parts. "3.11.4" parses and goes to 531.
            // "3", "3.12.0rc1" or a null PythonVersion fail, leaving parsed null, and go to 533.
            state = Version.TryParse(pyInfo.PythonVersion, out parsed) ? 531 : 533;
            return default;
        }
        static void CheckEngineInitialized(ref int state, ref int stateCatch, ref int finallyState, ref object result, ref string package, ref PythonSource source, CodeIDEPythonComponent compInstance)
        {
            // Chooses 344 when the engine is already running and 338 when it is not.
            state = PythonEngine.IsInitialized ? 344 : 338;
        }
        static void BranchOnOutputParam(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref object result, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> inputs, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> outputs, ref object[] args, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object instance, ref Type itemType, ref object item, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gilState, ref List<PyObject> pyResults, ref PyDict kwargs, ref int argCount, ref bool hasResult, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject element, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent compInstance, IGH_DataAccess DA)
        {
            // paramIndex must be a valid index into ScriptParams. Output parameters branch to 248
            // and input parameters to 239.
            state = compInstance.ScriptParams[paramIndex].IsOutput ? 248 : 239;
        }
        static PyRuntimeInfo CheckProjectPath(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref bool canUseNuGet, ref List<string> projectlist, ref string projectInput, ref object nugetPackageFolder, ref string[] installPackageNames, ref int expIndex, ref string install, ref string expFilePath, ref List<string> potentialEmbedded, ref List<string> systemOnly, ref IEnumerator<string> expEnum, ref string exp, ref string root, ref PyRuntimeInfo pyInfo, ref string clearProject, ref PyRuntimeInfo backup, string projectPath, CodeIDEPythonComponent compInstance)
        {
            // Branches to 477 when projectPath is an existing directory. A missing folder, a file
            // path, null or an empty string all go to 478.
            state = Directory.Exists(projectPath) ? 477 : 478;
            return default;
        }
        static void BranchOnGilStateSolve(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref string scriptPath, ref string scriptText, ref Py.GILState pyState, ref object lockObject, ref object result, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject calcFunc, ref Exception requestPythonException, CodeIDEPythonComponent compInstance)
        {
            // Chooses 657 when a GIL state is held and 658 when pyState is null.
            state = pyState != null ? 657 : 658;
        }
        static List<GhostWriter.Properties.ScriptCache.ScriptItem> DisposeLineEnumerator(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> result, ref string path, ref string[] files, ref object output, ref string file, ref Py.GILState gilState, ref object attrName, ref object variableName, ref object discard, ref IEnumerator scopeEnum, ref object code, ref object res, ref string key, ref Dictionary<string, (string Name, string Assembly)> dllNameMap, ref Regex clrImportRegex, ref IEnumerator lineEnum, ref string line, ref string mod, ref string item, ref IDisposable lineEnumDisposable, ref Dictionary<string, (string Name, string Assembly)> needsClr, ref bool clrReferenced, ref string[] aliases, ref int aliasIndex, ref string alias, ref Match match, ref int asmGroup, ref int nameGroup, ref int aliasGroup, ref int keyGroup, ref object locals, ref string name, ref string className, ref bool hasCustom, ref string tail, ref string text, ref List<string> collected, ref object attribute, ref object function, ref object temp, ref object reference, ref List<string> extraLines, ref object lineObject, ref object value, ref IEnumerator extraEnum, ref object extraLine, ref int matchIndex, ref string ns, ref bool isWinformsRel, ref string aliasName, CodeIDEPythonComponent compInstance)
        {
            // Disposes the line enumerator, which must be non-null here, and then sets stateCatch
            // to 3.
            lineEnumDisposable.Dispose();
            stateCatch = 3;
            return default;
        }
        static PyRuntimeInfo BranchOnPreference(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref object output, ref Process process, ref string exePath, ref string dllPath, ref PyRuntimeInfo pyInfo, ref string[] candidates, ref PyRuntimeInfo backup, ref string root, ref string version, ref string text, ref Exception error, ref string message, string projectPath, bool preferEmbedded)
        {
            // preferEmbedded true goes to 521, and false goes to 520.
            state = preferEmbedded ? 521 : 520;
            return default;
        }
        static void SetDataItem(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<PyObject> eggsResult, ref List<object> eggs, ref Type data, ref List<object> eggResult, ref List<PyObject>.Enumerator eggsEnumerator, ref object returnData, ref object egg, PyObject result, IGH_DataAccess DA, int index)
        {
            // AsManagedObject with the target type object turns the Python result into a CLR
            // value. That value is then set as the single-item output at index.
            egg = result.AsManagedObject(typeof(object));
            DA.SetData(index, egg);
            stateCatch = 0;
        }
        static string SearchPathsExitTry(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<string> paths, ref string hostExe, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnum, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> dirEnum, ref string dir, ref IEnumerator<string> fileEnum, ref string fileName, ref string found)
        {
            // Sets only stateCatch to 3; the paths list, enumerators and found path stay as they
            // are.
            stateCatch = 3;
            return default;
        }
        static List<GhostWriter.Properties.ScriptCache.ScriptItem> ScanImportsEnterFinally(ref int state, ref int stateCatch, ref int finallyState, Exception ex, ref List<GhostWriter.Properties.ScriptCache.ScriptItem> result, ref string path, ref string[] files, ref object output, ref string file, ref Py.GILState gilState, ref object attrName, ref object variableName, ref object discard, ref IEnumerator scopeEnum, ref object code, ref object res, ref string key, ref Dictionary<string, (string Name, string Assembly)> dllNameMap, ref Regex clrImportRegex, ref IEnumerator lineEnum, ref string line, ref string mod, ref string item, ref IDisposable lineEnumDisposable, ref Dictionary<string, (string Name, string Assembly)> needsClr, ref bool clrReferenced, ref string[] aliases, ref int aliasIndex, ref string alias, ref Match match, ref int asmGroup, ref int nameGroup, ref int aliasGroup, ref int keyGroup, ref object locals, ref string name, ref string className, ref bool hasCustom, ref string tail, ref string text, ref List<string> collected, ref object attribute, ref object function, ref object temp, ref object reference, ref List<string> extraLines, ref object lineObject, ref object value, ref IEnumerator extraEnum, ref object extraLine, ref int matchIndex, ref string ns, ref bool isWinformsRel, ref string aliasName, CodeIDEPythonComponent compInstance)
        {
            // Sets stateCatch to 4 and finallyState to 138 and changes no scanning data.
            stateCatch = 4;
            finallyState = 138;
            return default;
        }

        static string ScriptFolderPath(ref int state, ref int stateCatch, ref int finallyState, ref object result, CodeIDEPythonComponent compInstance)
        {
            // Passes the component's script folder path through unchanged and resets stateCatch to
            // 0.
            string folder = compInstance.GetScriptFolderPath();
            stateCatch = 0;
            return folder;
        }

    }
}
