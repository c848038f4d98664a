/*
 * Small static step methods for a Grasshopper component that hosts Python through Python.NET. Each
 * one does one action on state passed by reference, such as acquiring or releasing the Python GIL,
 * creating, advancing or disposing an enumerator, reading stored settings, or collecting
 * site-package paths. Each then writes a numeric code into one of its leading ref ints, often
 * chosen by a test as flag * step + base. Shared state lives in the ref parameters and in static
 * fields of the partial class, such as pyRuntimeInfo and rhinoPyPath. Resources come in pairs: the
 * GIL taken in AwaitInitAndAcquireGil is handed back by disposing it, as ReleaseGilLock does, and
 * an enumerator created in one step is disposed in another.
 */
using Grasshopper.Kernel;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the path held in result on vr, then records 753 in minorVersion when useContainer
        /// is true and 754 when it is false. Every other ref argument is left as it was, and the
        /// return value is default.
        /// </summary>
        private static PyRuntimeInfo AssignPythonDllPath(ref int minorVersion, 
            ref int major, 
            ref int build, 
            Exception exception, 
            ref object pyInit, 
            ref System.Diagnostics.Process p, 
            ref string userScriptsDir, 
            ref string scriptsDir, 
            ref PyRuntimeInfo pythonInfo, 
            ref string[] vendorCandidates, 
            ref PyRuntimeInfo vr, 
            ref string pythonHome, 
            ref string result, 
            ref Exception ex, 
            ref string dlls,
            string content, 
            bool useContainer, 
            bool valList)
        {
            // Writes through the ref, so the caller's PyRuntimeInfo variable sees the new DLL path
            // after the call.
            vr.PythonDllPath = result;
            // Maps the flag to 0 or 1 so the code can be computed with plain arithmetic:
            // useContainer true gives 0 * 1 + 753 = 753, false gives 754.
            int next = useContainer ? 0 : 1;
            minorVersion = next * 1 + 753;
            return default;
        }

        /// <summary>
        /// Sets major to 170 and returns default. None of the many ref parameters is read or
        /// changed, so a caller keeps its parsing state as it was.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ParseParametersStart(ref int major, 
        ref int minor, ref int build, Exception exception, 
        ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref string innerContent, 
        ref string[] itemPath, 
        ref object docObject, 
        ref string noOutputMessage, 
        ref Py.GILState gil, 
        ref object vendorProject, 
        ref object venv, 
        ref object rel,
        ref System.Collections.IEnumerator pkgsEnumerator, 
        ref object resultTuple, 
        ref object resultList, 
        ref string argv0, 
        ref Dictionary<string, (string, string)> keyValues, 
        ref Regex pkgRe, 
        ref System.Collections.IEnumerator tagsEnumerator, 
        ref string currentTag, 
        ref string key, 
        ref string parent,
        ref IDisposable selectorDisposable, 
        ref Dictionary<string, (string, string)> selectors,
        ref bool wasQuery, 
        ref string[] fromToParts, 
        ref int count, 
        ref string versionPart, 
        ref Match match,
        ref int currentPos, 
        ref int tagStartPos, 
        ref int leadingWidth,
        ref int trailingClosingBraceLength, 
        ref object gmUnref, 
        ref string codePath, 
        ref string oldBinRoot,
        ref bool enableBinRoot, 
        ref string idleHook, 
        ref string pyOut, 
        ref List<string> exclude, 
        ref object opTravenableDisposable, 
        ref object inheritTypeData,
        ref object uncalledDebugIterator, 
        ref object dependabilityLevelFactories, 
        ref List<string> include,
        ref object pendingItem,
        ref object lastItem,
        ref System.Collections.IEnumerator javaLambdaDecodeIterator, 
        ref object leftKeyQueryOnly, 
        ref int oneBasedPythonicSampleIndexMake, 
        ref string self, 
        ref bool createNullableMonitor, 
        ref string assignmentOc,
        CodeIDEPythonComponent component)
        {
            major = 170;
            return default;
        }

        /// <summary>
        /// Sets up output conversion from a list of Python results. It records the managed runtime
        /// type of the first output, creates an empty list to collect converted values and opens an
        /// enumerator over the outputs. outs must hold at least one item, or outs[0] throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void PrepareOutputConversion(ref int minor, 
        ref int major, ref int fullAdDomain, Exception exception, 
        ref List<PyObject> outs, 
        ref List<object> jsValue, ref Type fromType, 
        ref List<object> deviceList, 
        ref List<PyObject>.Enumerator deviceListsEnumerator, 
        ref object childArguments, ref object relativePath, 
        PyObject obj, IGH_DataAccess bzip2DataAccess, int leniency)
        {
            // A Python None converts to a null managed object, so the null-conditional falls back
            // to typeof(object) instead of throwing on GetType.
            Type type = ((object)(outs[0].AsManagedObject(typeof(object))))?.GetType() ?? typeof(object);

            fromType = type;
            // A new list is created on every call, so values collected by an earlier run are not
            // carried into this one.
            List<object> mutableDeviceList = new List<object>();

            deviceList = mutableDeviceList;
            // ToList copies outs, so the stored enumerator walks a snapshot and changes to outs
            // afterwards cannot invalidate it. List<T>.Enumerator is a struct, so it is kept in
            // the ref slot to let the caller advance that same instance.
            deviceListsEnumerator = System.Linq.Enumerable.ToList(outs).GetEnumerator();
            minor = 289;
        }

        /// <summary>
        /// Disposes the GIL state, which hands the Python global interpreter lock back to
        /// Python.NET. It must run on the thread that acquired the lock. write is then set to 1.
        /// </summary>
        private static void ReleaseGilLock(ref int state, ref int write, ref int maximumIsolationLevel, Exception exception, ref Py.GILState gilLock, CodeIDEPythonComponent component)
        {
            gilLock.Dispose();
            write = 1;
        }

        /// <summary>
        /// Sets conId to 431 when lockValue holds a GIL state and to 432 when it is null. Nothing
        /// is acquired or released here.
        /// </summary>
        private static bool CheckPreviewGilState(ref int conId, ref int idx, ref int Make, Exception exception, ref Py.GILState lockValue, ref PyObject result, ref PyObject pyObject, ref bool a11yUnknown, 
        CodeIDEPythonComponent component, PyObject py, IGH_PreviewArgs arg)
        {
            int i = (lockValue is null) ? 1 : 0;
            conId = i * 1 + 431;
            return default;
        }

        /// <summary>
        /// Releases the monitor held on pyLock and sets write to 4. The calling thread must already
        /// own that monitor through Monitor.Enter, otherwise Monitor.Exit throws
        /// SynchronizationLockException.
        /// </summary>
        private static Task ExitPythonLock(ref int accessMaskIndex, ref int write, ref int maximumIsolationLevel, Exception exception, ref object pyLock, ref bool writeUnknown,
        ref Task returnVal, CodeIDEPythonComponent component)
        {
            System.Threading.Monitor.Exit(pyLock);
            write = 4;
            return default;
        }

        /// <summary>
        /// Passes returnVal through unchanged and clears idx to 0. version and TDateTime are not
        /// read here.
        /// </summary>
        private static bool ReturnVersionCheckResult(ref int Maximum, ref int idx, ref int repeat, Exception exception, ref StringComparison sc, 
        ref bool returnVal, string version, string TDateTime)
        {
            bool val = returnVal; // Extract value
            idx = 0;

            return val; // Return
        }

        /// <summary>
        /// A non-generic IEnumerator need not implement IDisposable, so the as cast may yield null.
        /// attributes becomes 607 when a disposable was captured and 608 when it was not.
        /// DisposeSelectorEnumerator calls Dispose with no null check, so it depends on the 607
        /// case.
        /// </summary>
        private static string CaptureTagsEnumeratorDisposable(ref int attributes, 
ref int unicode, ref int buf, Exception exception, ref Process guiThread, ref object returnValType, ref Regex envRe,
ref IEnumerator tagsEnumerator, ref string selectedText, ref string parent, ref string key, ref IDisposable selectorDisposable)
        {
            IDisposable d = tagsEnumerator as System.IDisposable;
            selectorDisposable = d;
            int i = (selectorDisposable != null) ? 0 : 1;
            attributes = i * 1 + 607;
            return default;
        }

        /// <summary>
        /// Tests the static pyRuntimeInfo field shared across the partial class: non-null gives
        /// hangle = 522, null gives 523. completedTask is left untouched and default is returned.
        /// </summary>
        private static Task CheckRuntimeInfoLoaded(ref int hangle, ref int ptr, ref int index, Exception exception, ref object sender, ref bool enabled,
        ref Task completedTask, CodeIDEPythonComponent component)
        {
            int i = (pyRuntimeInfo != null) ? 0 : 1;
            hangle = i * 1 + 522;
            return default;
        }

        /// <summary>
        /// Resets test to 0 and sets height to 245. The Python and reflection state passed by ref
        /// is not touched.
        /// </summary>
        private static void ResetSolveCounter(ref int height, ref int width, ref int maximumIsolationLevel, Exception exception, 
        ref object sender, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> foundParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref object[] innerContent, ref int pathIdx, ref int index, ref object itemPath, ref Type itemType, ref object docObject, ref System.Reflection.MethodInfo setValueMethod, 
        ref object[] setValueArgs, ref System.Reflection.MethodInfo reloadMethod, ref object noOutputMessage, ref Type projectType, 
        ref object project, ref System.Reflection.MethodInfo enableMethod, ref object[] setEnabledArgs, 
        ref Py.GILState g, ref List<PyObject> outs, ref PyDict outerKwargs, ref int test, ref bool ok, ref PyTuple pair, 
        ref PyObject t, ref PyTuple data, ref int i, ref int GetParameter, ref PyObject result, ref PythonException err, ref Exception ex,
        CodeIDEPythonComponent myData, IGH_DataAccess DA)
        {
            test = 0;
            height = 245;
        }

        /// <summary>
        /// Sets write to 5 and maximum to 274. No other parameter is read or changed.
        /// </summary>
        private static void SetSolveResumePoint(ref int idx, ref int write, ref int maximum, Exception exception, 
        ref object sender, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> foundParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref object[] innerContent, ref int pathIdx, ref int index, ref object itemPath, ref Type itemType, ref object docObject, ref System.Reflection.MethodInfo setValueMethod, 
        ref object[] setValueArgs, ref System.Reflection.MethodInfo reloadMethod, ref object noOutputMessage, ref Type projectType, 
        ref object project, ref System.Reflection.MethodInfo enableMethod, ref object[] setEnabledArgs, 
        ref Py.GILState g, ref List<PyObject> outs, ref PyDict outerKwargs, ref int test, ref bool ok, ref PyTuple pair, 
        ref PyObject t, ref PyTuple data, ref int i, ref int GetParameter, ref PyObject result, ref PythonException err, ref Exception ex,
        CodeIDEPythonComponent myData, IGH_DataAccess DA)
        {
            write = 5;
            maximum = 274;
        }

        /// <summary>
        /// Disposes the enumerator captured by CaptureTagsEnumeratorDisposable and sets myData0 to
        /// 3. selectorDisposable must be non-null here, which is the 607 case of that method.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> DisposeSelectorEnumerator(ref int a, ref int myData0, ref int descendIndex, Exception exception, 
        ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref string innerContent, 
        ref string[] itemPath, 
        ref object docObject, 
        ref string noOutputMessage, 
        ref Py.GILState gil, 
        ref object vendorProject, 
        ref object venv, 
        ref object rel,
        ref System.Collections.IEnumerator pkgsEnumerator, 
        ref object resultTuple, 
        ref object resultList, 
        ref string argv0, 
        ref Dictionary<string, (string, string)> keyValues, 
        ref Regex pkgRe, 
        ref System.Collections.IEnumerator tagsEnumerator, 
        ref string currentTag, 
        ref string key, 
        ref string parent,
        ref IDisposable selectorDisposable, 
        ref Dictionary<string, (string, string)> selectors,
        ref bool wasQuery, 
        ref string[] fromToParts, 
        ref int count, 
        ref string versionPart, 
        ref Match match,
        ref int currentPos, 
        ref int tagStartPos, 
        ref int leadingWidth,
        ref int trailingClosingBraceLength, 
        ref object gmUnref, 
        ref string codePath, 
        ref string oldBinRoot,
        ref bool enableBinRoot, 
        ref string idleHook, 
        ref string pyOut, 
        ref List<string> exclude, 
        ref object opTravenableDisposable, 
        ref object inheritTypeData,
        ref object uncalledDebugIterator, 
        ref object dependabilityLevelFactories, 
        ref List<string> include,
        ref object pendingItem,
        ref object lastItem,
        ref System.Collections.IEnumerator javaLambdaDecodeIterator, 
        ref object leftKeyQueryOnly, 
        ref int oneBasedPythonicSampleIndexMake, 
        ref string self, 
        ref bool createNullableMonitor, 
        ref string assignmentOc,
        CodeIDEPythonComponent component)
        {
            selectorDisposable.Dispose();
            myData0 = 3;

            return default;
        }

        /// <summary>
        /// Lists the subdirectories of verDir and sorts them in descending order with the default
        /// string comparer. The comparison is textual, not numeric: "3.9" sorts ahead of "3.12"
        /// because '9' is greater than '1'. GetDirectories runs at once and throws if verDir does
        /// not exist, while the sort runs on the first MoveNext. write is then set to 631.
        /// </summary>
        private static string EnumerateVersionDirectories(
        ref int write, ref int idx, ref int Make, Exception exception, ref List<string> outs, 
        ref string pipeToken, ref string t2, ref object newArg, ref string code, ref List<string>.Enumerator selectedItemIndex, 
        ref string args, ref string[] path, ref int GetIntNamedAttrs, ref string verDir, ref IEnumerator<string> vrEnumerator, 
        ref string s, ref IEnumerator<string> enumerator, ref string entries, ref string tempDirectoryPath)
        {
            vrEnumerator = System.IO.Directory.GetDirectories(verDir).OrderByDescending(v => v).GetEnumerator();
            write = 631;
            return default;
        }

        /// <summary>
        /// The null-conditional makes this step harmless when the enumerator was never created. idx
        /// is set to 3 afterwards.
        /// </summary>
        private static string DisposeVersionEnumerator(ref int write, ref int idx, ref int Make, Exception exception, ref List<string> outs, 
        ref string pipeToken, ref string t2, ref object newArg, ref string code, ref List<string>.Enumerator selectedItemIndex, 
        ref string args, ref string[] path, ref int GetIntNamedAttrs, ref string verDir, ref IEnumerator<string> vrEnumerator, 
        ref string s, ref IEnumerator<string> enumerator, ref string entries, ref string tempDirectoryPath)
        {
            vrEnumerator?.Dispose();
            idx = 3;
            return default;
        }

        /// <summary>
        /// Blocks until task t has finished, then takes the Python GIL and stores its state in GIL
        /// so a later step can release it. GetResult rethrows a failure of t directly rather than
        /// wrapped, and in that case no GIL is taken. Waiting first means the GIL is not held while
        /// this thread blocks on t.
        /// </summary>
        private static bool AwaitInitAndAcquireGil(ref int write, ref int idx, ref int Make, Exception exception,
        ref object myValue, ref byte[] myByteArray, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers myClass, ref System.Version dataStreamVersion, 
        ref int maxSize, ref Task t, ref TaskAwaiter awaiter, ref Py.GILState GIL, ref PyModule module, ref RhinoDoc doc, ref GH_Document activeDocument, 
        ref PyObject result, ref Exception ex,
        CodeIDEPythonComponent myData, 
        GH_IO.Serialization.GH_IReader reader)
        {
            TaskAwaiter a = t.GetAwaiter();
            awaiter = a;

            awaiter.GetResult();
            // Py.GIL() returns a state that must be disposed on the same thread, for example by
            // ReleaseGilLock, or other threads cannot run Python code.
            Py.GILState lockValue = Py.GIL();
            GIL = lockValue;
            write = 484;
            return default;
        }

        /// <summary>
        /// Parses myByteArray as UTF-8 JSON into the settings object. write becomes 473 when a
        /// value came back and 474 when it is null, which happens when the JSON is the literal
        /// null. Malformed JSON throws JsonException instead of producing null.
        /// </summary>
        private static bool DeserializeStoredState(ref int write, ref int idx, ref int Make, Exception exception,
        ref object myValue, ref byte[] myByteArray, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers myClass, ref System.Version dataStreamVersion, 
        ref int maxSize, ref Task t, ref TaskAwaiter awaiter, ref Py.GILState GIL, ref PyModule module, ref RhinoDoc doc, ref GH_Document activeDocument, 
        ref PyObject result, ref Exception ex,
        CodeIDEPythonComponent myData, 
        GH_IO.Serialization.GH_IReader reader)
        {
            ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers x = JsonSerializer.Deserialize<ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers>(myByteArray);

            myClass = x;
            int i = (myClass != null) ? 0 : 1;
            write = i * 1 + 473;
            return default;
        }

        /// <summary>
        /// Sets idx to 501 and returns default. None of the ref parameters is read.
        /// </summary>
        private static bool ScanModulesJump(ref int idx, ref int Maximum, ref int index, Exception exception, ref string path, 
        ref object value, ref HashSet<string> ts, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing enumerator, ref IEnumerator<string> k, ref string doc, ref string module, 
        ref bool space, CodeIDEPythonComponent component)
        {
            idx = 501;
            return default;
        }

        /// <summary>
        /// Advances the tags enumerator and folds the result into a: MoveNext true gives 1 * -4 +
        /// 118 = 114, false gives 0 * -4 + 118 = 118. Once it returns false, Current is no longer
        /// valid.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> AdvanceTagsEnumerator(ref int a, ref int myData0, ref int descendIndex, Exception exception, 
        ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref string innerContent, 
        ref string[] itemPath, 
        ref object docObject, 
        ref string noOutputMessage, 
        ref Py.GILState gil, 
        ref object vendorProject, 
        ref object venv, 
        ref object rel,
        ref System.Collections.IEnumerator pkgsEnumerator, 
        ref object resultTuple, 
        ref object resultList, 
        ref string argv0, 
        ref Dictionary<string, (string, string)> keyValues, 
        ref Regex pkgRe, 
        ref System.Collections.IEnumerator tagsEnumerator, 
        ref string currentTag, 
        ref string key, 
        ref string parent,
        ref IDisposable selectorDisposable, 
        ref Dictionary<string, (string, string)> selectors,
        ref bool wasQuery, 
        ref string[] fromToParts, 
        ref int count, 
        ref string versionPart, 
        ref Match match,
        ref int currentPos, 
        ref int tagStartPos, 
        ref int leadingWidth,
        ref int trailingClosingBraceLength, 
        ref object gmUnref, 
        ref string codePath, 
        ref string oldBinRoot,
        ref bool enableBinRoot, 
        ref string idleHook, 
        ref string pyOut, 
        ref List<string> exclude, 
        ref object opTravenableDisposable, 
        ref object inheritTypeData,
        ref object uncalledDebugIterator, 
        ref object dependabilityLevelFactories, 
        ref List<string> include,
        ref object pendingItem,
        ref object lastItem,
        ref System.Collections.IEnumerator javaLambdaDecodeIterator, 
        ref object leftKeyQueryOnly, 
        ref int oneBasedPythonicSampleIndexMake, 
        ref string self, 
        ref bool createNullableMonitor, 
        ref string assignmentOc,
        CodeIDEPythonComponent component)
        {
            int x = (tagsEnumerator.MoveNext() ? 1 : 0);
            a = x * -4 + 118;
            return default;
        }

        /// <summary>
        /// Tests a static field: null gives a = 88 and non-null gives 89. No parameter is read.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CheckParameterCache(ref int a, ref int myData0, ref int descendIndex, Exception exception,
        ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref string innerContent, 
        ref string[] itemPath, 
        ref object docObject, 
        ref string noOutputMessage, 
        ref Py.GILState gil, 
        ref object vendorProject, 
        ref object venv, 
        ref object rel,
        ref System.Collections.IEnumerator pkgsEnumerator, 
        ref object resultTuple, 
        ref object resultList, 
        ref string argv0, 
        ref Dictionary<string, (string, string)> keyValues, 
        ref Regex pkgRe, 
        ref System.Collections.IEnumerator tagsEnumerator, 
        ref string currentTag, 
        ref string key, 
        ref string parent,
        ref IDisposable selectorDisposable, 
        ref Dictionary<string, (string, string)> selectors,
        ref bool wasQuery, 
        ref string[] fromToParts, 
        ref int count, 
        ref string versionPart, 
        ref Match match,
        ref int currentPos, 
        ref int tagStartPos, 
        ref int leadingWidth,
        ref int trailingClosingBraceLength, 
        ref object gmUnref, 
        ref string codePath, 
        ref string oldBinRoot,
        ref bool enableBinRoot, 
        ref string idleHook, 
        ref string pyOut, 
        ref List<string> exclude, 
        ref object opTravenableDisposable, 
        ref object inheritTypeData,
        ref object uncalledDebugIterator, 
        ref object dependabilityLevelFactories, 
        ref List<string> include,
        ref object pendingItem,
        ref object lastItem,
        ref System.Collections.IEnumerator javaLambdaDecodeIterator, 
        ref object leftKeyQueryOnly, 
        ref int oneBasedPythonicSampleIndexMake, 
        ref string self, 
        ref bool createNullableMonitor, 
        ref string assignmentOc,
        CodeIDEPythonComponent myData)
        {
            int i = (signStoreOperationUnpinDeployment.getCertificateSalt == null) ? 0 : 1;
            a = i * 1 + 88;
            return default;
        }

        /// <summary>
        /// Copies the enumerator's current item into p2. A MoveNext that returned true must come
        /// first, or Current is undefined. write becomes 321 when the static ResumingGetMethodBody
        /// field is null and 322 otherwise.
        /// </summary>
        private static bool TakeCurrentPath(ref int write, ref int idx, ref int Make, Exception exception, ref string viewer, ref string dest,
        ref HashSet<string> hs, ref Py.GILState init, ref object p, ref object desktop, ref object d, ref object path,
        ref System.Collections.IEnumerator enumerator, ref object p2, ref System.Collections.IEnumerator enumerator2, ref object file, ref string s, ref IDisposable d2, 
        ref int i, ref string s2, ref bool b, ref string s3, CodeIDEPythonComponent component)
        {
            object current = enumerator.Current;
            p2 = current;
            int next = (ImportedFromTypeLibAttributeAdvise.ResumingGetMethodBody == null) ? 0 : 1;
            write = next * 1 + 321;
            return default;
        }

        /// <summary>
        /// Null, empty and whitespace-only names all count as blank. A blank name gives write = 308
        /// and any other name gives 307.
        /// </summary>
        private static void CheckNameBlank(ref int write, ref int idx, ref int Make, ref int result, ref string name,
        HashSet<string> hs)
        {
            int i = (string.IsNullOrWhiteSpace(name) ? 1 : 0);
            write = i * 1 + 307;
        }

        /// <summary>
        /// File.Exists does not throw. It returns false for a null, empty or malformed path and for
        /// files the process cannot see, so all of these give write = 24, and only an existing file
        /// gives 25.
        /// </summary>
        private static void CheckFileExists(ref int write, 
        ref int idx, ref int Make, ref object p, 
        ref string appDataPath, ref string fileName, ref string path, ref string path2,
        ref string path3, ref string t, ref string s,
        ref string source, ref string b, ref string dllsPath, 
        ref string tempFileName, ref string filename, 
        ref string createdTempFilePath, ref string path2TempFile, 
        ref string result, ref string returndata,
        ref string data, ref string idxSite,
        string Location, string hasKeywords,
        CodeIDEPythonComponent component)
        {
            int x = (File.Exists(path) ? 1 : 0);
            write = x * 1 + 24;
            return;
        }

        /// <summary>
        /// Sets wasQuery to true and write to 85. Nothing else in the parsing state changes.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> MarkQueryParsed(ref int write, ref int idx, ref int index, Exception exception, 
        ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref string innerContent, 
        ref string[] itemPath, 
        ref object docObject, 
        ref string noOutputMessage, 
        ref Py.GILState gil, 
        ref object vendorProject, 
        ref object venv, 
        ref object rel,
        ref System.Collections.IEnumerator pkgsEnumerator, 
        ref object resultTuple, 
        ref object resultList, 
        ref string argv0, 
        ref Dictionary<string, (string, string)> keyValues, 
        ref Regex pkgRe, 
        ref System.Collections.IEnumerator tagsEnumerator, 
        ref string currentTag, 
        ref string key, 
        ref string parent,
        ref IDisposable selectorDisposable, 
        ref Dictionary<string, (string, string)> selectors,
        ref bool wasQuery, 
        ref string[] fromToParts, 
        ref int count, 
        ref string versionPart, 
        ref Match match,
        ref int currentPos, 
        ref int tagStartPos, 
        ref int leadingWidth,
        ref int trailingClosingBraceLength, 
        ref object gmUnref, 
        ref string codePath, 
        ref string oldBinRoot,
        ref bool enableBinRoot, 
        ref string idleHook, 
        ref string pyOut, 
        ref List<string> exclude, 
        ref object opTravenableDisposable, 
        ref object inheritTypeData,
        ref object uncalledDebugIterator, 
        ref object dependabilityLevelFactories, 
        ref List<string> include,
        ref object pendingItem,
        ref object lastItem,
        ref System.Collections.IEnumerator javaLambdaDecodeIterator, 
        ref object leftKeyQueryOnly, 
        ref int oneBasedPythonicSampleIndexMake, 
        ref string self, 
        ref bool createNullableMonitor, 
        ref string assignmentOc,
        CodeIDEPythonComponent myData)
        {
            bool b = true;
            wasQuery = b;
            write = 85;
            return default;
        }

        /// <summary>
        /// Builds the candidate site-package list in a fixed order. First come the paths derived
        /// from the Rhino Python path, then the platform-specific current site if it is not blank,
        /// then the paths from TOKENGROUPSAccessControlType. Duplicates are kept. The list goes
        /// back through availableSites and the return value is default.
        /// </summary>
        private static List<string> CollectSitePackages(ref int write, ref int idx, ref int index, ref List<string> availableSites,
        ref string currentSite, ref StringComparer sc,
        CodeIDEPythonComponent retData)
        {
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            availableSites = new List<string>();
            // Overwrites the static rhinoPyPath field, so other members of the partial class see
            // the value found here.
            rhinoPyPath = getPackingSizegetAceFlags();

            // A blank Rhino path adds nothing, so the list may start with the current site
            // instead.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) availableSites.AddRange(retData.DecoderUTFFallbackEndGetRequestStream(rhinoPyPath));

            // Windows and other platforms take the current site from different helpers. The
            // Windows flag also picks the code at the end.
            currentSite = isWindows ? ThreadPoolEnqueueWorkStackCrawlMark() : CMSCOMSERVERFLAGBrfalse();
            if (!string.IsNullOrWhiteSpace(currentSite))
                availableSites.Add(currentSite);

            availableSites.AddRange(retData.TOKENGROUPSAccessControlType());

            // Windows gives 1 * 1 + 736 = 737 and other platforms give 736.
            write = (isWindows ? 1 : 0) * 1 + 736;
            return default;
        }

        /// <summary>
        /// Sets write from the ok flag: true gives 243 and false gives 244. DA is not touched.
        /// </summary>
        private static void BranchOnSolveResult(ref int write, ref int idx, ref int index, Exception exception, 
        ref object sender, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> foundParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref object[] innerContent, ref int pathIdx, ref int index1, ref object itemPath, ref Type itemType, ref object docObject, ref System.Reflection.MethodInfo setValueMethod, 
        ref object[] setValueArgs, ref System.Reflection.MethodInfo reloadMethod, ref object noOutputMessage, ref Type projectType, 
        ref object project, ref System.Reflection.MethodInfo enableMethod, ref object[] setEnabledArgs, 
        ref Py.GILState g, ref List<PyObject> outs, ref PyDict outerKwargs, ref int test, ref bool ok, 
        ref PyTuple pair, 
        ref PyObject t, ref PyTuple data, ref int i, ref int GetParameter, ref PyObject result, ref PythonException err, ref Exception ex,
        CodeIDEPythonComponent myData, IGH_DataAccess DA)
        {
            int x = (ok) ? 0 : 1;
            write = x * 1 + 243;
            return;
        }

        /// <summary>
        /// Takes the folder part of the component's script file path. GetDirectoryName yields null
        /// for a null path or a root such as "C:\", and that counts as blank. A blank result gives
        /// write = 363 and any other folder gives 362.
        /// </summary>
        private static string ResolveScriptDirectory(ref int write, ref int idx, ref int Make, ref object p,
        ref string directory, ref Process p2, ref Process p3, ref Task<string> task, ref Task<string> task2, ref string path, 
        ref string path2,
        CodeIDEPythonComponent component)
        {
            string s = Path.GetDirectoryName(component.GetScriptFilePath());
            directory = s;
            int i = (string.IsNullOrWhiteSpace(directory)) ? 1 : 0;
            write = i * 1 + 362;
            return default;
        }

        /// <summary>
        /// Sets write from v: true gives 579 and false gives 578. result and pRuntimeInfo are not
        /// read.
        /// </summary>
        private static void BranchOnFlag(ref int write, ref int idx, ref int Make, ref string result, bool v, PyRuntimeInfo pRuntimeInfo)
        {
            int x = (v) ? 1 : 0;
            write = x * 1 + 578;
            return;
        }

        /// <summary>
        /// Stores an already-completed Task in task, so a caller that awaits it continues at once.
        /// wait is set to 3 and myData0 to 530.
        /// </summary>
        private static Task CompleteTaskStep(
        ref int a, ref int wait, ref int myData0, Exception exception, ref object desc, ref bool index, ref Task task,
        CodeIDEPythonComponent component)
        {
            Task t = Task.CompletedTask;
            task = t;
            wait = 3;
            myData0 = 530;
            return default;
        }

        /// <summary>
        /// Returns the same list instance held in after, not a copy, so later changes to it show
        /// through the returned reference. idx is cleared to 0.
        /// </summary>
        private static List<string> ReturnCollectedList(ref int write, ref int idx, ref int Make, Exception exception,
ref List<string> after, ref bool act, ref string dest, ref object tag, ref IEnumerator<string> src, ref string next, ref string prev, ref string current)
        {
            List<string> result = after;

            idx = 0;
            return result;
        }

        /// <summary>
        /// Runs the base class Read on the component and returns its success flag, setting idx to
        /// 0. A static method cannot use base, so the call goes through the instance helper
        /// ReadThroughBase.
        /// </summary>
        private static bool ReadStoredSettings(ref int write, ref int idx, ref int Make, Exception exception,
        ref object myValue, ref byte[] myByteArray, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers myClass, ref System.Version dataStreamVersion, 
        ref int maxSize, ref Task t, ref TaskAwaiter awaiter, ref Py.GILState GIL, ref PyModule module, ref RhinoDoc doc, ref GH_Document activeDocument, 
        ref PyObject result, ref Exception ex,
        CodeIDEPythonComponent myData, 
        GH_IO.Serialization.GH_IReader reader)
        {
            bool r = myData.ReadThroughBase(reader);
            idx = 0;
            return r;
        }

        /// <summary>
        /// base.Read calls the CodeIDEBaseComponent implementation directly, so an override of Read
        /// in this class, if there is one, is not entered again.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Sets write to 117 and returns default. The parsing state is not touched.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ParseParametersJump(ref int write, ref int idx, ref int Make, Exception exception, 
        ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, 
        ref string innerContent, 
        ref string[] itemPath, 
        ref object docObject, 
        ref string noOutputMessage, 
        ref Py.GILState gil, 
        ref object vendorProject, 
        ref object venv, 
        ref object rel,
        ref System.Collections.IEnumerator pkgsEnumerator, 
        ref object resultTuple, 
        ref object resultList, 
        ref string argv0, 
        ref Dictionary<string, (string, string)> keyValues, 
        ref Regex pkgRe, 
        ref System.Collections.IEnumerator tagsEnumerator, 
        ref string currentTag, 
        ref string key, 
        ref string parent,
        ref IDisposable selectorDisposable, 
        ref Dictionary<string, (string, string)> selectors,
        ref bool wasQuery, 
        ref string[] fromToParts, 
        ref int count, 
        ref string versionPart, 
        ref Match match,
        ref int currentPos, 
        ref int tagStartPos, 
        ref int leadingWidth,
        ref int trailingClosingBraceLength, 
        ref object gmUnref, 
        ref string codePath, 
        ref string oldBinRoot,
        ref bool enableBinRoot, 
        ref string idleHook, 
        ref string pyOut, 
        ref List<string> exclude, 
        ref object opTravenableDisposable, 
        ref object inheritTypeData,
        ref object uncalledDebugIterator, 
        ref object dependabilityLevelFactories, 
        ref List<string> include,
        ref object pendingItem,
        ref object lastItem,
        ref System.Collections.IEnumerator javaLambdaDecodeIterator, 
        ref object leftKeyQueryOnly, 
        ref int oneBasedPythonicSampleIndexMake, 
        ref string self, 
        ref bool createNullableMonitor, 
        ref string assignmentOc,
        CodeIDEPythonComponent myData)
        {
            write = 117;
            return default;
        }

        /// <summary>
        /// Clears BIT to 0. No other parameter is read or written.
        /// </summary>
        private static void FinishStep(ref int idx, ref int BIT, ref int index, ref GetDynamicDirectoryGetCachedSoapAttribute b, ref object s,
        CodeIDEPythonComponent component)
        {
            BIT = 0;
            return;
        }

        /// <summary>
        /// Calls a member on crl dynamically with x as its one argument, through the C# runtime
        /// binder. The result is converted to IEnumerable and its enumerator is stored in
        /// enumerator, then write is set to 319. If the member cannot be bound at runtime, or its
        /// result is not enumerable, the binder throws RuntimeBinderException.
        /// </summary>
        private static bool EnumerateDynamicItems(ref int write, ref int idx, ref int maximum, Exception exception, ref string s, 
        ref string echo, ref HashSet<string> hs, ref Py.GILState lockValue, ref object d, ref object crl, ref object exception2, 
        ref object x, ref System.Collections.IEnumerator enumerator, ref object json, ref System.Collections.IEnumerator enumerator3,
         ref object ex, ref string s2, ref IDisposable d2,
        ref int i, ref string s3, ref bool b, ref string s4,
        CodeIDEPythonComponent component)
        {
            // A new conversion call site is built on every call and stored in the shared static
            // field, replacing the previous one.
            ImportedFromTypeLibAttributeAdvise.NumberFormatInfoGetTypeFromProgID = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, typeof(System.Collections.IEnumerable), typeof(CodeIDEPythonComponent)));
            // A call site is used by passing the site itself to its Target delegate, so the
            // delegate and the site are kept in separate locals.
            Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable> convert = ImportedFromTypeLibAttributeAdvise.NumberFormatInfoGetTypeFromProgID.Target;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>> convertSite = ImportedFromTypeLibAttributeAdvise.NumberFormatInfoGetTypeFromProgID;
            object nameBuffer; 

            // The invoke-member call site is built only once and then reused from the static field
            // on later calls.
            if (ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException == null) {
                // Flags of 0 mean CSharpBinderFlags.None, so the member's return value is kept for
                // the conversion below.
                int flags = 0;
                // The member name is taken from the four characters written into this array on the
                // lines below.
                char[] nameChars = new char[4];
                nameBuffer = nameChars;
                d = nameBuffer;
                ((char[])d)[0] = unchecked((char)(136u ^ 255u));
                ((char[])d)[1] = unchecked((char)(249u ^ 152u));
                ((char[])d)[2] = unchecked((char)(129u ^ 237u));
                ((char[])d)[3] = unchecked((char)(235u ^ 128u));
                // Two argument infos are supplied: the first describes the receiver crl and the
                // second the argument x. typeof(CodeIDEPythonComponent) sets the accessibility
                // context for the binding.
                ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)flags, new string(nameChars), ((System.Collections.Generic.IEnumerable<System.Type>)(null)), typeof(CodeIDEPythonComponent), ((System.Collections.Generic.IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)(new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] {Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null)}))));
            }
            
            // The member is bound and invoked first, then its result is converted to IEnumerable,
            // and only then is the enumerator requested.
            System.Collections.IEnumerator loadPath = convert(convertSite, ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException.Target(ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException, crl, x)).GetEnumerator();
            enumerator = loadPath;

            // This code is set only after the enumerator is stored, so it is never set when either
            // dynamic step throws.
            write = 319;
            return default;
        }
    }
}
