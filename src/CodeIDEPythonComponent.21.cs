/*
 * Carries out the Python component's work as small static steps: clearing the cached runtime,
 * probing and parsing interpreter details, splitting search paths, running script, bounding-box
 * and draw functions under the GIL, and moving data between Grasshopper inputs and Python results.
 * Every step receives its working variables by reference, so an enumerator, tuple or GIL handle
 * created in one step is still there for a later step to use or dispose. A step either picks what
 * runs next by writing a number to `state`, or finishes its sequence by writing `flow`, sometimes
 * with `resume`, and returning a value. The runtime fields these steps read and clear are static,
 * so every component instance shares one cached Python setup.
 */
#nullable enable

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
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using ScriptParam = GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears every cached runtime value at once: the probed runtime info, the Python home and
        /// executable paths, the init task and the per-solve ready flag. The parameters `state` and
        /// `resume` are left as they are, and only `flow` changes.
        /// </summary>
        private static void ResetPythonState(ref int state, ref int flow, ref int resume)
        {
            IteratorStateMachineAttributegetPersist = null;
            pyRuntimeInfo = null;
            MaxFromDefaultContext = null;
            setContextAttributesGetLowerBound = null;
            // The lock object gets a fresh instance instead of null, so PrepareInitLock, which
            // copies this field into its lock slot, still receives a non-null object after a
            // reset.
            getNextChannelSinkShift = new object();
            getLegalBlockSizesHashtableDebugView = null;
            rhinoPyPath = null;
            pyExePath = null;
            // Clearing this flag means a solve that runs after a reset cannot find Python marked
            // as ready. ClearReadyFlag clears the same flag.
            pythonReadyThisSolve = false;
            // Flow 0 is the value that the Return* steps write next to their final result, so a
            // reset ends its sequence the same way.
            flow = 0;
        }

        /// <summary>
        /// Leaves the search-path scan with flow 3 and resume target 647. The null return carries
        /// no result; the collected paths stay in the shared `results` list.
        /// </summary>
        private static string LeaveSearchPathScan(ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref string basePath, ref string envPath, ref object boxed, ref string entry,
            ref List<string>.Enumerator listEnumerator, ref string item, ref string[] parts, ref int index, ref string part,
            ref IEnumerator<string> firstEnumerator, ref string candidate, ref IEnumerator<string> secondEnumerator,
            ref string subPath, ref string fullPath)
        {
            flow = 3;
            resume = 647;
            return null;
        }

        /// <summary>
        /// Closes the run-script sequence by setting flow to 0 and touching nothing else. The GIL
        /// handle, scope and result remain in their ref slots.
        /// </summary>
        private static void FinishRunScript(ref int state, ref int flow, ref int resume, Exception error,
            ref string code, ref string scriptName, ref Py.GILState gil, ref object boxed, ref object scopeState,
            ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject result,
            ref Exception failure, CodeIDEPythonComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Finishes the runtime-message loop. List&lt;T&gt;.Enumerator is a struct, and because it
        /// is passed by ref, Dispose acts on the caller's own enumerator and not on a copy.
        /// </summary>
        private static void DisposeMessageEnumerator(ref int state, ref int flow, ref int resume, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages,
            ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // The enumerator is disposed before flow is set, so it is released whichever way the
            // loop ended.
            messages.Dispose();
            flow = 3;
        }

        /// <summary>
        /// Compares two paths with ordinal, case-insensitive rules. For example, "C:\Py\python.exe"
        /// and "c:\py\PYTHON.EXE" give true. Culture-specific folding is not applied.
        /// </summary>
        private static bool ComparePathsIgnoreCase(ref int state, ref int flow, ref int resume, Exception error,
            ref StringComparison comparison, ref bool equal, string left, string right)
        {
            // The answer goes into the ref `equal`. The returned false is not the comparison
            // result, and the `comparison` argument has no effect because the mode is fixed here.
            equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            // Flow 4 with resume target 789 hands control back after the comparison instead of
            // choosing a next state.
            flow = 4;
            resume = 789;
            return false;
        }

        /// <summary>
        /// Final step of the path lookup. It hands back whatever `result` holds, including null
        /// when earlier steps found no path.
        /// </summary>
        private static string ReturnPathResult(ref int state, ref int flow, ref int resume, Exception error,
            ref uint size, ref uint length, ref nint buffer, ref string path, ref string shortPath, ref object boxed,
            ref string result)
        {
            // The result is copied to a local before flow changes, so the value returned is the
            // one present when this step began.
            string value = result;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Sets up the lock for runtime initialisation. Because the lock object comes from a static
        /// field, every component instance receives the same object.
        /// </summary>
        private static Task PrepareInitLock(ref int state, ref int flow, ref int resume, Exception error,
            ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            lockObject = getNextChannelSinkShift;
            // lockTaken starts false so that later steps can tell whether the lock was actually
            // acquired.
            lockTaken = false;
            state = 524;
            return null;
        }

        /// <summary>
        /// Branches on whether the shared init task failed. It dereferences the task field without
        /// a null check, so it must run only after that field has been given a task;
        /// ResetPythonState sets the field to null.
        /// </summary>
        private static Task CheckInitTaskFaulted(ref int state, ref int flow, ref int resume, Exception error,
            ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            state = getLegalBlockSizesHashtableDebugView.IsFaulted ? 529 : 530;
            return null;
        }

        /// <summary>
        /// Finds the folder that holds the executable, for example "C:\Py\python.exe" gives
        /// "C:\Py".
        /// </summary>
        private static string ResolveExeDirectory(ref int state, ref int flow, ref int resume, Exception error,
            ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string exePath,
            ref string output, ref string directory, ref string line, ref string name, ref string value,
            ref IDisposable disposable)
        {
            directory = Path.GetDirectoryName(exePath);
            // Path.GetDirectoryName returns null for a root path such as "C:\" or for a null
            // input. In that case control takes the other branch instead of using a missing
            // directory.
            state = directory != null ? 667 : 671;
            return null;
        }

        /// <summary>
        /// Prepares the script's return value for copying to outputs. A single value and a tuple
        /// are both turned into a tuple, so one loop handles both cases.
        /// </summary>
        private static void PrepareResultTuple(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref List<ScriptParam> inputs, ref List<ScriptParam> outputs, ref object[] values,
            ref int inputIndex, ref int argIndex, ref object item, ref Type itemType, ref object itemValue,
            ref MethodInfo itemMethod, ref object[] itemArgs, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict outputDict, ref int count, ref bool hasTuple, ref PyTuple resultTuple,
            ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex,
            ref PyObject outputValue, ref PythonException pythonError, ref Exception failure,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A non-tuple result is wrapped into a one-element tuple. A script that returns only 5
            // therefore behaves the same as one that returns (5,).
            outputTuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            // Only as many outputs are filled as both sides provide. A 3-tuple with 2 outputs
            // gives 2, and a single value with 4 outputs gives 1, so the other outputs get nothing
            // from this result. Length() returns a long, so the minimum is cast back to int.
            outputCount = (int)Math.Min(outputTuple.Length(), outputs.Count);
            // outputIndex starts at zero so the copy loop walks the tuple and the output list in
            // step.
            outputIndex = 0;
            state = 260;
        }

        private static bool CheckScriptFolder(ref int state, ref int flow, ref int resume, Exception error,
            ref string folder, ref object boxed, ref HashSet<string> names,
            ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription scan,
            ref IEnumerator<string> files, ref string file, ref string name, ref bool changed,
            CodeIDEPythonComponent component)
        {
            // Branches on whether the component's script folder exists. The bool return is not the
            // answer; only `state` carries it.
            state = component.ScriptFolderPathExist() ? 500 : 499;
            return false;
        }

        /// <summary>
        /// Builds the runtime description from the probe's output lines. Index 1 is skipped, and
        /// indices up to 8 are read, so `lines` needs at least nine entries or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        private static PyRuntimeInfo ParseRuntimeInfo(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo result,
            ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref Exception failure,
            ref string message, string pythonExe, bool reportErrors, bool quiet)
        {
            // Each field is trimmed, which removes surrounding whitespace, including a stray
            // carriage return at the end of a line.
            info = new PyRuntimeInfo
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
            // An empty DLL path sends control to the branch that resolves the DLL separately.
            // StoreResolvedDllPath later writes the found path back into info.
            state = string.IsNullOrEmpty(info.PythonDllPath) ? 748 : 756;
            return null;
        }

        /// <summary>
        /// Decides, from the caller's reportErrors flag, which of the two error-handling paths
        /// follows. StoreResolvedDllPath ends with the same choice.
        /// </summary>
        private static PyRuntimeInfo CheckReportErrors(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo result,
            ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref Exception failure,
            ref string message, string pythonExe, bool reportErrors, bool quiet)
        {
            state = reportErrors ? 757 : 758;
            return null;
        }

        /// <summary>
        /// Calls the Python bounding-box function with no arguments. pythonnet requires the GIL
        /// while Invoke runs, and the `gil` slot carries it between steps.
        /// </summary>
        private static bool InvokeBoundingBoxFunction(ref int state, ref int flow, ref int resume, Exception error,
            ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box,
            ref object boxedBox, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            // Any Python exception raised by the call leaves Invoke as a PythonException, and in
            // that case `result` keeps its old value.
            result = function.Invoke();
            state = 405;
            return false;
        }

        /// <summary>
        /// Starts turning a separator-joined path list into distinct entries while keeping their
        /// order in `paths`.
        /// </summary>
        private static List<string> BeginSplitPathList(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref string pathList, ref List<string> paths, ref HashSet<string> seen, ref string[] parts,
            ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string path,
            CodeIDEPythonComponent component)
        {
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            paths = new List<string>();
            // `seen` uses the case-insensitive comparer, so "C:\Lib" and "c:\lib" count as one
            // path.
            seen = new HashSet<string>(comparer);
            // Split keeps empty pieces. For example "A;;B" gives three parts, one of them "", on a
            // system where the separator is ';'. The later steps have to skip such empty parts.
            parts = pathList.Split(new[] { Path.PathSeparator });
            index = 0;
            state = 737;
            return null;
        }

        /// <summary>
        /// Moves the candidate enumerator forward and branches on whether a candidate remains. It
        /// is one step of the loop that JumpToCandidateLoop re-enters.
        /// </summary>
        private static List<string> AdvanceCandidateEnumerator(ref int state, ref int flow, ref int resume,
            Exception error, ref List<string> results, ref bool found, ref string root, ref object boxed,
            ref IEnumerator<string> enumerator, ref string directory, ref string exe, ref string name)
        {
            state = enumerator.MoveNext() ? 709 : 714;
            return null;
        }

        private static string AdvanceSearchEnumerator(ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref string basePath, ref string envPath, ref object boxed, ref string entry,
            ref List<string>.Enumerator listEnumerator, ref string item, ref string[] parts, ref int index, ref string part,
            ref IEnumerator<string> firstEnumerator, ref string candidate, ref IEnumerator<string> secondEnumerator,
            ref string subPath, ref string fullPath)
        {
            // Moves the inner enumerator of the search-path scan forward. When it runs out,
            // control goes on to the outer loop's next step.
            state = secondEnumerator.MoveNext() ? 639 : 643;
            return null;
        }

        /// <summary>
        /// Final step of the runtime probe. It returns `result`, which is null when the probe
        /// produced no usable runtime.
        /// </summary>
        private static PyRuntimeInfo ReturnProbedRuntime(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo result,
            ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref Exception failure,
            ref string message, string pythonExe, bool reportErrors, bool quiet)
        {
            PyRuntimeInfo value = result;
            flow = 0;
            return value;
        }

        private static void CheckFileExists(ref int state, ref int flow, ref int resume, ref object boxed,
            ref string rhinoDir, ref string pythonDir, ref string libDir, ref string exeName, ref string candidate,
            ref string home, ref string lib, ref string dll, ref string version, ref string versionDll,
            ref string sysPath, ref string architecture, ref string sslVersion, ref string cacheDir, ref string cacheFile,
            ref string text, ref string line, string pythonExe, string rhinoPath, CodeIDEPythonComponent component)
        {
            // File.Exists returns false, without throwing, for a null or empty path or one the
            // process cannot read, so any of those goes to the not-found branch.
            state = File.Exists(candidate) ? 29 : 28;
        }

        private static void CheckOutputDictionary(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref List<ScriptParam> inputs, ref List<ScriptParam> outputs, ref object[] values,
            ref int inputIndex, ref int argIndex, ref object item, ref Type itemType, ref object itemValue,
            ref MethodInfo itemMethod, ref object[] itemArgs, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict outputDict, ref int count, ref bool hasTuple, ref PyTuple resultTuple,
            ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex,
            ref PyObject outputValue, ref PythonException pythonError, ref Exception failure,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Branches on whether the script produced an output dictionary. If not, the tuple path
            // in PrepareResultTuple handles the result.
            state = outputDict != null ? 270 : 271;
        }

        /// <summary>
        /// Jumps straight back to the candidate loop without checking anything. The loop test is in
        /// AdvanceCandidateEnumerator.
        /// </summary>
        private static List<string> JumpToCandidateLoop(ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref bool found, ref string root, ref object boxed,
            ref IEnumerator<string> enumerator, ref string directory, ref string exe, ref string name)
        {
            state = 707;
            return null;
        }

        /// <summary>
        /// Calls the Python draw function, with `args` passed as its single positional argument. As
        /// with the bounding-box call, the GIL must already be held.
        /// </summary>
        private static bool InvokeDrawFunction(ref int state, ref int flow, ref int resume, Exception error,
            ref Py.GILState gil, ref PyObject args, ref PyObject result, ref bool drawn,
            CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs previewArgs)
        {
            result = function.Invoke(args);
            state = 425;
            return false;
        }

        /// <summary>
        /// Appends the current path, then advances the enumerator. Appending to `paths` keeps the
        /// first-seen order of the entries.
        /// </summary>
        private static List<string> AddUniquePath(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref string pathList, ref List<string> paths, ref HashSet<string> seen, ref string[] parts,
            ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string path,
            CodeIDEPythonComponent component)
        {
            paths.Add(path);
            // A false from MoveNext ends the loop. This step does not reset or dispose the
            // enumerator.
            state = enumerator.MoveNext() ? 731 : 734;
            return null;
        }

        private static List<ScriptParam> ReadPackageItem(ref int state, ref int flow, ref int resume, Exception error,
            ref List<ScriptParam> packages, ref string text, ref string[] lines, ref object boxed, ref string line,
            ref Py.GILState gil, ref object module, ref object distributions, ref object distribution,
            ref IEnumerator enumerator, ref object current, ref object metadata, ref string name,
            ref Dictionary<string, (string, string)> requirements, ref Regex regex, ref IEnumerator matchEnumerator,
            ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> matches, ref bool success, ref string[] entries, ref int entryIndex,
            ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int count,
            ref object files, ref string fileName, ref string filePath, ref bool editable, ref string summary,
            ref string homePage, ref List<string> requires, ref object requireItems, ref object requireItem,
            ref object extras, ref object topLevel, ref List<string> topLevelNames, ref object item,
            ref object itemValue, ref IEnumerator itemEnumerator, ref object itemCurrent, ref int total,
            ref string itemText, ref bool skip, ref string label, CodeIDEPythonComponent component)
        {
            // Takes the current item from the enumerator before branching. The branch depends only
            // on whether the static field is still null and does not look at the item.
            current = enumerator.Current;
            state = PrivilegeInputEncoding.PushrReadOnlyDictionaryValueEnumerator == null ? 64 : 65;
            return null;
        }

        private static void DisposeResultTuple(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref List<ScriptParam> inputs, ref List<ScriptParam> outputs, ref object[] values,
            ref int inputIndex, ref int argIndex, ref object item, ref Type itemType, ref object itemValue,
            ref MethodInfo itemMethod, ref object[] itemArgs, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict outputDict, ref int count, ref bool hasTuple, ref PyTuple resultTuple,
            ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex,
            ref PyObject outputValue, ref PythonException pythonError, ref Exception failure,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Disposing the PyTuple releases its Python reference. pythonnet needs the GIL for
            // this, so it must happen before the GIL handle is disposed.
            resultTuple.Dispose();
            flow = 3;
        }

        private static bool ReturnNoBoundingBox(ref int state, ref int flow, ref int resume, Exception error,
            ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box,
            ref object boxedBox, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            // Reports that no bounding box was produced. This is the result a caller receives when
            // the Python function gave nothing usable.
            bool value = false;
            flow = 0;
            return value;
        }

        private static void AcquireGil(ref int state, ref int flow, ref int resume, Exception error,
            ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Py.GIL() returns a handle that keeps the GIL held until the handle is disposed.
            // Storing it in the shared slot keeps it held across later steps.
            gil = Py.GIL();
            state = 446;
        }

        private static PyRuntimeInfo StoreResolvedDllPath(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo result,
            ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref Exception failure,
            ref string message, string pythonExe, bool reportErrors, bool quiet)
        {
            // Puts the separately resolved DLL path into info, replacing the empty value that
            // ParseRuntimeInfo found.
            info.PythonDllPath = dllPath;
            state = reportErrors ? 757 : 758;
            return null;
        }

        private static List<ScriptParam> AddRequirementMatch(ref int state, ref int flow, ref int resume,
            Exception error, ref List<ScriptParam> packages, ref string text, ref string[] lines, ref object boxed,
            ref string line, ref Py.GILState gil, ref object module, ref object distributions, ref object distribution,
            ref IEnumerator enumerator, ref object current, ref object metadata, ref string name,
            ref Dictionary<string, (string, string)> requirements, ref Regex regex, ref IEnumerator matchEnumerator,
            ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> matches, ref bool success, ref string[] entries, ref int entryIndex,
            ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int count,
            ref object files, ref string fileName, ref string filePath, ref bool editable, ref string summary,
            ref string homePage, ref List<string> requires, ref object requireItems, ref object requireItem,
            ref object extras, ref object topLevel, ref List<string> topLevelNames, ref object item,
            ref object itemValue, ref IEnumerator itemEnumerator, ref object itemCurrent, ref int total,
            ref string itemText, ref bool skip, ref string label, CodeIDEPythonComponent component)
        {
            // Group 1 is the package name and groups 2 and 3 form the paired value; a duplicate
            // name overwrites the earlier entry.
            matches[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // Moves to the next entry. For example, with 3 entries, index 2 becomes 3, so the loop
            // ends and control goes to state 89.
            entryIndex++;
            state = entryIndex < entries.Length ? 82 : 89;
            return null;
        }

        private static bool LeaveReadScope(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref byte[] data, ref HasSecuritygetIsNull settings, ref Version version, ref int step,
            ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc doc,
            ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception failure,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Leaves the read scope with flow 2 and resume target 494. The GIL handle and scope
            // stay in their ref slots.
            flow = 2;
            resume = 494;
            return false;
        }

        private static string CheckProcessStarted(ref int state, ref int flow, ref int resume, Exception error,
            ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string exePath,
            ref string output, ref string directory, ref string line, ref string name, ref string value,
            ref IDisposable disposable)
        {
            // Process.Start can return null when no new process was started, so a null `process`
            // is handled before its output is read.
            state = process != null ? 678 : 679;
            return null;
        }

        private static void ClearReadyFlag(ref int state, ref int flow, ref int resume, Exception error,
            ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure,
            ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // Clears the per-solve ready flag, so a later check in the same solve does not treat
            // Python as ready.
            pythonReadyThisSolve = false;
            state = 204;
        }

        private static bool LeaveFolderScan(ref int state, ref int flow, ref int resume, Exception error,
            ref string folder, ref object boxed, ref HashSet<string> names,
            ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription scan,
            ref IEnumerator<string> files, ref string file, ref string name, ref bool changed,
            CodeIDEPythonComponent component)
        {
            // Leaves the folder scan with flow 4 and resume target 510. The names found so far
            // stay in the shared `names` set.
            flow = 4;
            resume = 510;
            return false;
        }

        private static List<PyRuntimeInfo> ProbeNextCandidate(ref int state, ref int flow, ref int resume,
            Exception error, ref bool reportErrors, ref List<PyRuntimeInfo> found,
            ref List<string>.Enumerator candidates, ref string candidate, ref string probeError, ref PyRuntimeInfo info,
            ref string message, CodeIDEPythonComponent component)
        {
            // Probes the current candidate executable. Failure details come back through
            // `probeError`, and a null `info` marks a candidate that gave no runtime.
            candidate = candidates.Current;
            info = component.ByteTokensAssemblySupplied(candidate, reportErrors, out probeError, false);
            state = info != null ? 562 : 564;
            return null;
        }

        private static bool CheckRuntimeInfo(ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> messages, ref object boxed, ref string pythonExe, ref bool ready, ref Exception failure,
            string scriptPath, CodeIDEPythonComponent component)
        {
            // Branches on whether a runtime has already been probed. ResetPythonState sets this
            // field back to null.
            state = pyRuntimeInfo == null ? 381 : 382;
            return false;
        }

        private static List<ScriptParam> ReadDynamicItem(ref int state, ref int flow, ref int resume, Exception error,
            ref List<ScriptParam> packages, ref string text, ref string[] lines, ref object boxed, ref string line,
            ref Py.GILState gil, ref object module, ref object distributions, ref object distribution,
            ref IEnumerator enumerator, ref object current, ref object metadata, ref string name,
            ref Dictionary<string, (string, string)> requirements, ref Regex regex, ref IEnumerator matchEnumerator,
            ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> matches, ref bool success, ref string[] entries, ref int entryIndex,
            ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int count,
            ref object files, ref string fileName, ref string filePath, ref bool editable, ref string summary,
            ref string homePage, ref List<string> requires, ref object requireItems, ref object requireItem,
            ref object extras, ref object topLevel, ref List<string> topLevelNames, ref object item,
            ref object itemValue, ref IEnumerator itemEnumerator, ref object itemCurrent, ref int total,
            ref string itemText, ref bool skip, ref string label, CodeIDEPythonComponent component)
        {
            // The delegate is called with its holder as the first argument and the item as the
            // second, and its result is stored in `itemValue`.
            itemValue = PrivilegeInputEncoding.SecurityPermissiongetStart.Target(PrivilegeInputEncoding.SecurityPermissiongetStart, item);
            state = PrivilegeInputEncoding.getFullVersionStoreTransactionOperationType == null ? 160 : 161;
            return null;
        }

        private static void CollectInputTree(ref int state, ref int flow, ref int resume, Exception error,
            ref object boxed, ref List<ScriptParam> inputs, ref List<ScriptParam> outputs, ref object[] values,
            ref int inputIndex, ref int argIndex, ref object item, ref Type itemType, ref object itemValue,
            ref MethodInfo itemMethod, ref object[] itemArgs, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict outputDict, ref int count, ref bool hasTuple, ref PyTuple resultTuple,
            ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex,
            ref PyObject outputValue, ref PythonException pythonError, ref Exception failure,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Collects one input as a whole data tree. The element type is worked out from the
            // input's declared Type, and a GH_Structure of that type is created through reflection
            // because the type is known only at run time.
            treeType = ReadBytesIsJITOptimizerDisabled.ConsoleStreamNameInfo.ScheduledTasksCallerLineNumberAttribute(component.getCompressedStackEnumApplicationPrivateFiles[inputIndex].Type);
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            // The access method is chosen by the predicate and then made generic on the element
            // type. If no method matches, FirstOrDefault returns null and MakeGenericMethod
            // throws.
            treeMethod = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(OemCommaEndEntity.MaximumAllowedXmlTypeName.StatusLevelAssemblyReferenceDependentAssemblyHashElements)
                .MakeGenericMethod(treeType);
            treeArgs = new object[] { argIndex, tree };
            treeMethod.Invoke(access, treeArgs);
            // MethodInfo.Invoke copies by-reference results back into the argument array, so the
            // filled tree is read from treeArgs[1] and not from `tree`.
            values[argIndex] = treeArgs[1];
            // Here both counters advance together. For example, inputIndex 2 and argIndex 2 become
            // 3 and 3, and the loop goes on while inputIndex is below the input count.
            argIndex++;
            inputIndex++;
            state = inputIndex < component.getCompressedStackEnumApplicationPrivateFiles.Count ? 226 : 238;
        }
    }
}
