/*
 * Static step routines for the component's Python work: each takes the running routine's locals by
 * reference, does one small action, then either writes the next step number into state or sets
 * flow (and sometimes resume) to leave. Most branches share one formula, where a condition makes
 * next 0 or 1 and the new state is next times a stride plus a base, so one outcome lands on the
 * base and the other on base plus the stride. The steps serve several runs: parsing a Python
 * executable's reported runtime details into a PyRuntimeInfo and checking a static cache of it,
 * walking search-path entries and process modules, loading the script file and gathering module
 * names under the GIL, turning Grasshopper inputs into Python arguments and calling the script
 * function, checking preview readiness, and restoring JSON state while reading. Values that cross
 * steps live only in the ref parameters and in static or component fields, so each step sees
 * whatever earlier steps left there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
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
        /// Writes true into the shared ready slot, sets flow 4 and records 435 in resume; the false
        /// it returns is not the readiness, which travels through ready and is handed back by
        /// ReturnReadyStep.
        /// </summary>
        private static bool MarkPreviewReady(ref int state, ref int flow, ref int resume, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject pyResult, ref bool ready, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs args)
        {
            bool isReady = true;
            ready = isReady;
            flow = 4;
            resume = 435;
            return false;
        }

        /// <summary>
        /// Copies the probed dllPath into info.PythonDllPath, then branches on useCache: true gives
        /// next 0 and state 757, false gives next 1 and state 758.
        /// </summary>
        private static PyRuntimeInfo ApplyDllPathStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo cachedInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllCandidate, ref string dllPath, ref Exception probeError, ref string pythonHome, string pythonExe, bool useCache, bool verbose)
        {
            info.PythonDllPath = dllPath;
            int next;
            if (useCache) next = 0; else { next = 1; }
            var target = next * 1 + 757;
            state = target;
            return default;
        }

        /// <summary>
        /// Leaves with flow 4 and records 718 in resume; the null return carries no search result.
        /// </summary>
        private static List<string> SearchPathsExitStep(ref int state, ref int flow, ref int resume, Exception exception, ref List<string> paths, ref bool found, ref string current, ref object syncRoot, ref IEnumerator<string> enumerator, ref string candidate, ref string directory, ref string fullPath)
        {
            flow = 4;
            resume = 718;
            return null;
        }

        /// <summary>
        /// Reads the whole script file into scriptText, creates an empty module-name set and takes
        /// the Python GIL, then goes to state 316; File.ReadAllText throws if scriptPath does not
        /// name a readable file.
        /// </summary>
        private static bool BeginModuleImportStep(ref int state, ref int flow, ref int resume, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object syncRoot, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool loaded, ref string modulePath, CodeIDEPythonComponent component)
        {
            string text = File.ReadAllText(scriptPath);
            scriptText = text;
            // Ordinal comparison keeps names that differ only in letter case as separate entries.
            var names = new HashSet<string>(StringComparer.Ordinal);
            moduleNames = names;
            // Py.GIL() blocks until this thread holds Python's global interpreter lock, which
            // stays held until the returned state is disposed; it is stored in the shared gil slot
            // so the lock outlives this step.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 316;
            return false;
        }

        /// <summary>
        /// Clears moduleName to an empty string before passing it with the name set to
        /// DriveFormatSerializationEvents, then advances keyEnumerator.
        /// </summary>
        private static bool ResetModuleNameStep(ref int state, ref int flow, ref int resume, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object syncRoot, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool loaded, ref string modulePath, CodeIDEPythonComponent component)
        {
            string empty = string.Empty;
            moduleName = empty;
            DriveFormatSerializationEvents(moduleNames, moduleName);
            int next;
            if (keyEnumerator.MoveNext()) next = 0; else { next = 1; }
            // Another key gives next 0 and state 322; an exhausted enumerator gives next 1 and
            // state 1*27+322 = 349.
            var target = next * 27 + 322;
            state = target;
            return false;
        }

        /// <summary>
        /// Drops the runtime details held in FloorINVOCATIONFLAGSISDELEGATECTOR and leaves with
        /// flow 0.
        /// </summary>
        private static void ClearRuntimeInfoStep(ref int state, ref int flow, ref int resume, CodeIDEPythonComponent component)
        {
            component.FloorINVOCATIONFLAGSISDELEGATECTOR = null;
            flow = 0;
        }

        /// <summary>
        /// Leaves the routine with flow 0 and changes nothing else.
        /// </summary>
        private static void ExitStep(ref int state, ref int flow, ref int resume)
        {
            flow = 0;
        }

        /// <summary>
        /// Branches on whether configPath exists on disk; unlike most steps here the true case maps
        /// to next 1.
        /// </summary>
        private static void CheckConfigFileStep(ref int state, ref int flow, ref int resume, ref object syncRoot, ref string configPath, ref string configText, ref string pythonExe, ref string pythonHome, ref string pythonLib, ref string dllPath, ref string version, ref string versionDll, ref string sysPath, ref string architecture, ref string openSsl, ref string line, ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref string homeDirectory, ref string libDirectory, ref string exeDirectory, string root, string fileName, CodeIDEPythonComponent component)
        {
            int next;
            if (File.Exists(configPath)) next = 1; else { next = 0; }
            // An existing file gives state 1*1+18 = 19; a missing one gives state 18.
            var target = next * 1 + 18;
            state = target;
        }

        /// <summary>
        /// Tests the access mode of the parameter at paramIndex; AdvanceParameterStep only routes
        /// back to 226 while paramIndex is below FileSourceNameLocked.Count.
        /// </summary>
        private static void CheckTreeAccessStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object instance, ref Type elementType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next;
            if (component.FileSourceNameLocked[paramIndex].Access == GH_ParamAccess.tree) next = 0; else { next = 1; }
            // Tree access gives state 234; item or list access gives state 235.
            var target = next * 1 + 234;
            state = target;
        }

        /// <summary>
        /// Branches on whether the Python engine is already running: initialized gives next 1 and
        /// state 422, not yet initialized gives state 421.
        /// </summary>
        private static bool CheckEngineInitializedStep(ref int state, ref int flow, ref int resume, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject pyResult, ref bool ready, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs args)
        {
            int next;
            if (PythonEngine.IsInitialized) next = 1; else { next = 0; }
            var target = next * 1 + 421;
            state = target;
            return false;
        }

        /// <summary>
        /// Calls the Python callable held in ApplicationWriteLineAsync with argTuple as positional
        /// and pyKwargs as keyword arguments; calling into Python needs the GIL on this thread, and
        /// an error raised inside the script surfaces as a PythonException.
        /// </summary>
        private static void InvokeScriptFunctionStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object instance, ref Type elementType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            var invoked = ((PyObject)component.ApplicationWriteLineAsync).Invoke(argTuple, pyKwargs);
            result = invoked;
            int next;
            // More than one output gives state 252; one or none gives next 1 and state 1*10+252 =
            // 262.
            if (outputs.Count > 1) next = 0; else { next = 1; }
            var target = next * 10 + 252;
            state = target;
        }

        /// <summary>
        /// Clipboard.SetText rejects a null or empty string and must run on an STA thread;
        /// afterwards the routine leaves with flow 0.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int flow, ref int resume, CodeIDEPythonComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            flow = 0;
        }

        private static PyRuntimeInfo ParseRuntimeInfoStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo cachedInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllCandidate, ref string dllPath, ref Exception probeError, ref string pythonHome, string pythonExe, bool useCache, bool verbose)
        {
            var parsed = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = lines[0].Trim(),
                PythonLib = lines[2].Trim(),
                PythonDllPath = lines[3].Trim(),
                PythonVersion = lines[4].Trim(),
                VersionDll = lines[5].Trim(),
                SysPath = lines[6].Trim(),
                Architecture = lines[7].Trim(),
                OpenSslVersion = lines[8].Trim()
            };
            info = parsed;
            int next;
            // An empty or null DLL path gives next 0 and state 748; a present path gives state
            // 1*8+748 = 756.
            if (string.IsNullOrEmpty(info.PythonDllPath)) next = 0; else { next = 1; }
            var target = next * 8 + 748;
            state = target;
            return default;
        }

        /// <summary>
        /// Compares the stored PythonExe with the one in info through MemberEndCountdownEvent and
        /// returns that answer; FloorINVOCATIONFLAGSISDELEGATECTOR is dereferenced directly, so it
        /// must be set before this step runs.
        /// </summary>
        private static bool IsSamePythonExe(ref int state, ref int flow, ref int resume, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            var same = MemberEndCountdownEvent(component.FloorINVOCATIONFLAGSISDELEGATECTOR.PythonExe, info.PythonExe);
            flow = 0;
            return same;
        }

        /// <summary>
        /// A non-null output item gives state 257; a null one gives state 258.
        /// </summary>
        private static void CheckOutputItemStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object instance, ref Type elementType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next;
            if (outputItem != null) next = 0; else { next = 1; }
            var target = next * 1 + 257;
            state = target;
        }

        /// <summary>
        /// pythonReadyThisSolve is static, so clearing it here affects every component instance;
        /// the routine then goes to state 204.
        /// </summary>
        private static void ResetPythonReadyStep(ref int state, ref int flow, ref int resume, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception error, ref string message, CodeIDEPythonComponent component)
        {
            pythonReadyThisSolve = false;
            state = 204;
        }

        /// <summary>
        /// While reading saved data, drops any runtime details held in
        /// FloorINVOCATIONFLAGSISDELEGATECTOR and goes to state 473.
        /// </summary>
        private static bool ClearRuntimeInfoOnReadStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref byte[] stateBytes, ref CodeIDEPythonComponent.UNKNOWNsetCapacity savedState, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.FloorINVOCATIONFLAGSISDELEGATECTOR = null;
            state = 473;
            return false;
        }

        /// <summary>
        /// Puts the static setRngControlCDelegateData object, shared by all components, into
        /// syncRoot and resets lockTaken to false before going to state 524.
        /// </summary>
        private static Task BeginInitializationStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            object gate = setRngControlCDelegateData;
            syncRoot = gate;
            bool taken = false;
            lockTaken = taken;
            state = 524;
            return null;
        }

        /// <summary>
        /// The enumerator's current item is cast to ProcessModule, so anything else throws; its
        /// FileName decides the next state.
        /// </summary>
        private static string ReadModuleFileNameStep(ref int state, ref int flow, ref int resume, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFile, ref string fileName, ref string match, ref IDisposable disposable)
        {
            string file = ((ProcessModule)moduleEnumerator.Current).FileName;
            moduleFile = file;
            int next;
            if (string.IsNullOrEmpty(moduleFile)) next = 1; else { next = 0; }
            // A null or empty file name gives next 1 and state 1*2+606 = 608; a non-empty one
            // gives state 606.
            int target = next * 2 + 606;
            state = target;
            return null;
        }

        /// <summary>
        /// The as cast yields null instead of throwing when the match enumerator is not disposable;
        /// a disposable one gives state 79, otherwise state 80.
        /// </summary>
        private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> CheckMatchDisposableStep(ref int state, ref int flow, ref int resume, Exception exception, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> replacements, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyPattern, ref object pyMatches, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyGroup, ref string text, ref Dictionary<string, ValueTuple<string, string>> clipPaths, ref Regex clipPattern, ref IEnumerator matchEnumerator, ref string clipName, ref string clipSource, ref string clipTarget, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> pending, ref bool inReplacement, ref string[] lineParts, ref int lineIndex, ref string trimmed, ref Match lineMatch, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object tagObject, ref string tag, ref string reason, ref bool hasReason, ref string body, ref string replacementText, ref List<string> bodyLines, ref object first, ref object second, ref object third, ref object fourth, ref List<string> tags, ref object tagA, ref object tagB, ref IEnumerator tagEnumerator, ref object tagItem, ref int matchLength, ref string key, ref bool matched, ref string value, CodeIDEPythonComponent component)
        {
            var disposable = matchEnumerator as IDisposable;
            matchDisposable = disposable;
            int next;
            if (matchDisposable != null) next = 0; else { next = 1; }
            int target = next * 1 + 79;
            state = target;
            return null;
        }

        /// <summary>
        /// An exited process gives next 1 and state 301; one still running gives state 300.
        /// </summary>
        private static void CheckProcessExitedStep(ref int state, ref int flow, ref int resume, Exception exception, Process process)
        {
            var exited = process.HasExited;
            int next;
            if (exited) next = 1; else { next = 0; }
            int target = next * 1 + 300;
            state = target;
        }

        /// <summary>
        /// Hands the ready flag written by earlier steps, such as MarkPreviewReady, back to the
        /// caller and leaves with flow 0.
        /// </summary>
        private static bool ReturnReadyStep(ref int state, ref int flow, ref int resume, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject pyResult, ref bool ready, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs args)
        {
            bool result = ready;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Disposes firstEnumerator, which must be non-null here, and leaves with flow 3.
        /// </summary>
        private static string DisposeEnumeratorStep(ref int state, ref int flow, ref int resume, Exception exception, ref List<string> candidates, ref string pathVariable, ref string directory, ref object syncRoot, ref string entry, ref List<string>.Enumerator listEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string resultPath)
        {
            firstEnumerator.Dispose();
            flow = 3;
            return null;
        }

        /// <summary>
        /// Runs a Python isinstance test of pyObject against the static ThisCallProgressStatics
        /// type object; a match gives state 288, otherwise state 1*9+288 = 297.
        /// </summary>
        private static void CheckPythonInstanceStep(ref int state, ref int flow, ref int resume, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object element, PyObject pyObject, IGH_DataAccess dataAccess, int index)
        {
            int next;
            if (pyObject.IsInstance(ThisCallProgressStatics)) next = 0; else { next = 1; }
            var target = next * 9 + 288;
            state = target;
        }

        /// <summary>
        /// pyRuntimeInfo is static, so its cache is shared by all components: null gives next 0 and
        /// state 6, a cached value gives state 7.
        /// </summary>
        private static Dictionary<string, object> CheckCachedRuntimeInfoStep(ref int state, ref int flow, ref int resume, ref Dictionary<string, object> result, ref object syncRoot)
        {
            int next;
            if (CodeIDEPythonComponent.pyRuntimeInfo == null) next = 0; else { next = 1; }
            var target = next * 1 + 6;
            state = target;
            return null;
        }

        /// <summary>
        /// Prepares to walk a path-list variable: a fresh result list, a case-insensitive set in
        /// which C:\Py and c:\py count as one entry, and the split entries, then starts at index 0
        /// in state 737.
        /// </summary>
        private static List<string> SplitSearchPathStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref string pathVariable, ref List<string> directories, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string directory, CodeIDEPythonComponent component)
        {
            var comparer = StringComparer.OrdinalIgnoreCase;
            var found = new List<string>();
            directories = found;
            var unique = new HashSet<string>(comparer);
            seen = unique;
            // Path.PathSeparator is ';' on Windows; Split keeps empty pieces, so "A;;B" yields
            // three parts including an empty one, and a null pathVariable throws.
            string[] split = pathVariable.Split(Path.PathSeparator);
            parts = split;
            int start;
            start = 0;
            index = start;
            state = 737;
            return null;
        }

        /// <summary>
        /// Resolves the script path through GetScriptFilePath and reads the file's full text before
        /// branching.
        /// </summary>
        private static void LoadScriptFileStep(ref int state, ref int flow, ref int resume, Exception exception, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object syncRoot, ref object lockState, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            string path = component.GetScriptFilePath();
            scriptPath = path;
            string text = File.ReadAllText(scriptPath);
            scriptText = text;
            int next;
            // A non-null ScriptCode gives next 0 and state 458; a null one gives state 1*3+458 =
            // 461.
            if (component.ScriptCode != null) next = 0; else { next = 1; }
            int target = next * 3 + 458;
            state = target;
        }

        private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> CollectClipPathStep(ref int state, ref int flow, ref int resume, Exception exception, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> replacements, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyPattern, ref object pyMatches, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyGroup, ref string text, ref Dictionary<string, ValueTuple<string, string>> clipPaths, ref Regex clipPattern, ref IEnumerator matchEnumerator, ref string clipName, ref string clipSource, ref string clipTarget, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> pending, ref bool inReplacement, ref string[] lineParts, ref int lineIndex, ref string trimmed, ref Match lineMatch, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object tagObject, ref string tag, ref string reason, ref bool hasReason, ref string body, ref string replacementText, ref List<string> bodyLines, ref object first, ref object second, ref object third, ref object fourth, ref List<string> tags, ref object tagA, ref object tagB, ref IEnumerator tagEnumerator, ref object tagItem, ref int matchLength, ref string key, ref bool matched, ref string value, CodeIDEPythonComponent component)
        {
            // Groups 1, 2 and 3 of the current match supply the name, source and target; a group
            // that does not exist or did not match gives an empty string rather than throwing.
            var match = (Match)matchEnumerator.Current;
            var name = match.Groups[1].Value;
            clipName = name;
            var source = match.Groups[2].Value;
            clipSource = source;
            var target = match.Groups[3].Value;
            clipTarget = target;
            // The indexer overwrites any earlier entry with the same name, so when one name
            // matches twice the last match wins.
            clipPaths[clipName] = (clipSource, clipTarget);
            int next;
            // Another match gives state 75; the end of the matches gives state 1*2+75 = 77.
            if (matchEnumerator.MoveNext()) next = 0; else { next = 1; }
            var nextState = next * 2 + 75;
            state = nextState;
            return null;
        }

        /// <summary>
        /// Moves valueIndex and paramIndex forward together so the value slot stays paired with its
        /// parameter.
        /// </summary>
        private static void AdvanceParameterStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object instance, ref Type elementType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextValue;
            nextValue = valueIndex + 1;
            valueIndex = nextValue;
            int nextParam;
            nextParam = paramIndex + 1;
            paramIndex = nextParam;
            int next;
            if (paramIndex < component.FileSourceNameLocked.Count) next = 0; else { next = 1; }
            // For example, with three parameters, moving paramIndex from 1 to 2 gives state 226
            // again, while moving from 2 to 3 gives next 1 and state 1*12+226 = 238.
            int target = next * 12 + 226;
            state = target;
        }

        /// <summary>
        /// A live process gives state 678; a null one gives state 679.
        /// </summary>
        private static string CheckProcessStep(ref int state, ref int flow, ref int resume, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFile, ref string fileName, ref string match, ref string version, ref string directory, ref string result, ref IDisposable disposable)
        {
            int next;
            if (process != null) next = 0; else { next = 1; }
            var target = next * 1 + 678;
            state = target;
            return null;
        }

        /// <summary>
        /// Clears dllPath before testing dllCandidate, so it stays null unless a later step sets
        /// it; File.Exists returns false for a null or malformed path instead of throwing.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ProbeDllPathStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo cachedInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllCandidate, ref string dllPath, ref Exception probeError, ref string pythonHome, string pythonExe, bool useCache, bool verbose)
        {
            string none = null;
            dllPath = none;
            int next;
            // An existing candidate file gives state 752; a missing one gives state 753.
            if (File.Exists(dllCandidate)) next = 0; else { next = 1; }
            int target = next * 1 + 752;
            state = target;
            return default;
        }

        /// <summary>
        /// Branches on the exists flag written by an earlier step: true gives state 394, false
        /// gives state 395.
        /// </summary>
        private static void CheckExistsStep(ref int state, ref int flow, ref int resume, ref string path, ref bool exists, ref string text, CodeIDEPythonComponent component)
        {
            int next;
            if (exists) next = 0; else { next = 1; }
            int target = next * 1 + 394;
            state = target;
        }

        /// <summary>
        /// Stores the enumerator's current item, then branches on the static
        /// RemotingFieldCachedDataCModOpt.ReflectionOnlyTypeOutArgs, not on the item: null gives
        /// state 330, set gives state 331.
        /// </summary>
        private static bool ReadNextItemStep(ref int state, ref int flow, ref int resume, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object syncRoot, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool loaded, ref string modulePath, CodeIDEPythonComponent component)
        {
            object current = itemEnumerator.Current;
            item = current;
            int next;
            if (CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.ReflectionOnlyTypeOutArgs == null) next = 0; else { next = 1; }
            int target = next * 1 + 330;
            state = target;
            return false;
        }

        /// <summary>
        /// Takes the next candidate and asks matcher.AccessControlActionsDomain whether it fits
        /// basePath.
        /// </summary>
        private static bool MatchCandidateStep(ref int state, ref int flow, ref int resume, Exception exception, ref string basePath, ref object syncRoot, ref HashSet<string> seen, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime matcher, ref IEnumerator<string> enumerator, ref string candidate, ref string resolved, ref bool found, CodeIDEPythonComponent component)
        {
            string current = enumerator.Current;
            candidate = current;
            int next;
            if (matcher.AccessControlActionsDomain(basePath, candidate)) next = 1; else { next = 0; }
            // A fit gives next 1 and state 1*2+503 = 505; no fit gives state 503.
            int target = next * 2 + 503;
            state = target;
            return false;
        }

        /// <summary>
        /// flag is fixed at 1, so next is always 0 and this step always goes to state 697.
        /// </summary>
        private static List<string> ContinueSearchStep(ref int state, ref int flow, ref int resume, Exception exception, ref List<string> paths, ref bool found, ref string directory, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string fullPath, ref string name)
        {
            int flag = 1;
            int next;
            if (flag != 0) next = 0; else { next = 1; }
            int target = next * 1 + 697;
            state = target;
            return null;
        }

        /// <summary>
        /// Splits text on two separators built from XOR-computed character codes, one two
        /// characters long and one a single character, then passes each piece through one
        /// projection and two filters.
        /// </summary>
        private static List<string> SplitLines(ref int state, ref int flow, ref int resume, ref object buffer, string text)
        {
            string input = text;
            string[] separators = new string[2];
            var firstTarget = separators;
            int firstIndex = 0;
            var firstChars = new char[2];
            var firstBuffer = firstChars;
            buffer = firstBuffer;
            ((char[])buffer)[0] = (char)(122 ^ 119);
            ((char[])buffer)[1] = (char)(79 ^ 69);
            // The two-character separator goes first in the array, and Split tries separators in
            // array order at each position, so where that pair occurs it is taken as one break.
            var firstSeparator = new string(firstChars);
            firstTarget[firstIndex] = firstSeparator;
            var secondTarget = separators;
            int secondIndex = 1;
            var secondChars = new char[1];
            var secondBuffer = secondChars;
            buffer = secondBuffer;
            ((char[])buffer)[0] = (char)(18 ^ 24);
            // buffer ends up holding this single-character array, replacing the two-character one
            // stored earlier.
            var secondSeparator = new string(secondChars);
            secondTarget[secondIndex] = secondSeparator;
            // Each delegate is created on first use and cached in a static field of
            // HostSecurityManagerOptionsLdindI, so later calls reuse it; StringSplitOptions.None
            // keeps empty pieces, leaving them for the filters.
            var result = input.Split(separators, StringSplitOptions.None)
                .Select(HostSecurityManagerOptionsLdindI.TicksPerDaygetTwoLetterISORegionName ?? (HostSecurityManagerOptionsLdindI.TicksPerDaygetTwoLetterISORegionName = new Func<string, string>(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.getInitializationFlagsgetIdentityObject)))
                .Where(HostSecurityManagerOptionsLdindI.ActiveAtEntity ?? (HostSecurityManagerOptionsLdindI.ActiveAtEntity = new Func<string, bool>(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.SoapParameterAttributeCodeConnectAccess)))
                .Where(HostSecurityManagerOptionsLdindI.OverlappedGetEnvoySink ?? (HostSecurityManagerOptionsLdindI.OverlappedGetEnvoySink = new Func<string, bool>(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.TokenRestrictedSidsEnumerateQueuedWorkItemsd)))
                .ToList();
            // Leaves with flow 0; the list itself is the result, not something in the ref slots.
            int done;
            done = 0;
            flow = done;
            return result;
        }

        /// <summary>
        /// Deserializes the saved bytes as UTF-8 JSON; a literal null gives a null object, while
        /// empty or malformed input throws a JsonException.
        /// </summary>
        private static bool DeserializeStateStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref byte[] stateBytes, ref CodeIDEPythonComponent.UNKNOWNsetCapacity savedState, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            CodeIDEPythonComponent.UNKNOWNsetCapacity restored = JsonSerializer.Deserialize<CodeIDEPythonComponent.UNKNOWNsetCapacity>(stateBytes);
            savedState = restored;
            int next;
            // Restored state gives state 475; a null result gives state 476.
            if (savedState != null) next = 0; else { next = 1; }
            int target = next * 1 + 475;
            state = target;
            return false;
        }

        private static void AddPythonArgumentStep(ref int state, ref int flow, ref int resume, Exception exception, ref object syncRoot, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object instance, ref Type elementType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A missing value still adds Python None, so it keeps its position instead of shifting
            // later arguments left: inputs with the middle value absent become [v0, None, v2];
            // ToPython needs the GIL held, and the routine then goes to state 246.
            pyArgs.Add(hasValue ? values[argIndex].ToPython() : PyObject.None);
            state = 246;
        }
    }
}
