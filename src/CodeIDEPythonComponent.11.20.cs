/*
 * Step functions for the Python side of a Grasshopper component. They find Python installations
 * and folders, set up the Python.NET runtime, wait on tasks and processes, read script files, take
 * the GIL and test Python objects. After its piece of work, each method writes the shared state,
 * mode or target integers it receives by reference, recording where control goes next. Values that
 * must outlive one step, such as enumerators, GIL handles and partial results, travel as ref
 * parameters, so one step can store what a later step reads. Static fields such as pyRuntimeInfo
 * and pyExePath keep the chosen runtime across steps, and one step clears them all.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.Json;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

// project modules
using GhostWriter.Launcher;

// cs type imports
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Reflection.Metadata.Ecma335;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Begins a walk over the immediate subdirectories of searchRoot in descending order of the
        /// selector's key. It stores the enumerator in directoryEnumerator and moves to state 633,
        /// where later steps advance it. The string result is only a default placeholder.
        /// </summary>
        private static string setSoapOptionsSECURITYIMPERSONATIONLEVEL(ref int state, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string filePath, ref string directory, ref object context, ref string name, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] parts, ref int index, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string foundPath, ref string resultPath)
        {
            // GetDirectories runs now and throws if searchRoot does not exist, before any ref
            // value is changed. OrderByDescending is deferred, so the sort happens on the first
            // MoveNext, not here.
            IEnumerator<string> sorted = Directory.GetDirectories(searchRoot)
                .OrderByDescending<string, string>(HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.IsBitOperatingSystemBeginThreadAffinity)
                .GetEnumerator();
            // The enumerator now belongs to the step chain, and StackFrameHelpersetRNG disposes it
            // later through this same ref slot. Overwriting the slot before then would lose the
            // only handle to it.
            directoryEnumerator = sorted;
            state = 633;
            return default(string);
        }

        /// <summary>
        /// Final step of runtime discovery. It hands back the runtimes list that earlier steps
        /// filled and sets mode 0, which every value-returning step in this class sets with its
        /// result.
        /// </summary>
        private static List<PyRuntimeInfo> valueReplacementCultures(ref int state, ref int mode, ref int target, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string home, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
            // This is the same list instance, not a copy, so the caller sees exactly what earlier
            // steps added, including an empty list if none matched.
            List<PyRuntimeInfo> result = runtimes;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Clears every cached piece of Python setup: resolved objects, the selected runtime, both
        /// interpreter paths and the per-solve ready flag. Later steps that test pyRuntimeInfo for
        /// null then take their "not yet found" branch.
        /// </summary>
        private static void fVersionedDiscretionaryAclProtected(ref int state, ref int mode, ref int target)
        {
            ResolveMethodDynamicBaseValue = null;
            pyRuntimeInfo = null;
            DriveFormatgetCurrentlyExecutingTaskCount = null;
            AttribsDiscretionaryAclProtected = null;
            // This field is the only one here given a fresh instance instead of null, so code that
            // reads it after a reset gets a new, distinct object.
            CeilingTypeNameParser = new object();
            InternalFESynchronousAsyncResult = null;
            rhinoPyPath = null;
            pyExePath = null;
            // With the flag false, anything that checks it during the next solve treats Python as
            // not prepared.
            pythonReadyThisSolve = false;
            mode = 0;
        }

        /// <summary>
        /// Takes the folder part of filePath and moves to state 622. For example,
        /// "C:\Py\python.exe" gives "C:\Py". Path.GetDirectoryName returns an empty string for a
        /// bare file name, and null for a root path or null input, so directory can end up empty or
        /// null.
        /// </summary>
        private static string TSIPathLock(ref int state, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string filePath, ref string directory, ref object context, ref string name, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] parts, ref int index, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string foundPath, ref string resultPath)
        {
            string parent = Path.GetDirectoryName(filePath);
            directory = parent;
            state = 622;
            return default(string);
        }

        /// <summary>
        /// Does no work of its own. It sets mode 5 and target 482 and returns a false placeholder,
        /// so the next step depends entirely on how those two values are read.
        /// </summary>
        private static bool setActorEndEvent(ref int state, ref int mode, ref int target, Exception error, ref object value, ref byte[] data, ref IsConstructedGenericTypeEndGetResponse response, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            mode = 5;
            target = 482;
            return default(bool);
        }

        /// <summary>
        /// Used while walking the runtime-message list. It sets mode 4 and target 286 without
        /// touching the enumerator or the current message.
        /// </summary>
        private static void HostContextCreateDelegate(ref int state, ref int mode, ref int target, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            mode = 4;
            target = 286;
        }

        /// <summary>
        /// Points Python.NET at the selected runtime by setting its native library path and caching
        /// the interpreter executable. It then moves to state 550 for an embedded runtime or 546
        /// otherwise. pyRuntimeInfo must be set before this step, or the first line throws a
        /// NullReferenceException.
        /// </summary>
        private static void TimerOptimized(ref int state, ref int mode, ref int target, ref getInheritanceFlagsConsistencyGuarantee settings, ref object value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Runtime.PythonDLL decides which native Python library Python.NET loads, so it has to
            // be set before the engine starts. Changing it after the library is loaded does not
            // swap runtimes.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // The IsEmbedded flag alone selects the branch; no path is checked here.
            state = pyRuntimeInfo.IsEmbedded ? 550 : 546;
        }

        /// <summary>
        /// Goes to 506 when a name enumerator exists and to 507 when it is null. A missing
        /// enumerator therefore skips its loop instead of throwing on MoveNext.
        /// </summary>
        private static bool OverlappedDataPrivate(ref int state, ref int mode, ref int target, Exception error, ref string path, ref object value, ref HashSet<string> names, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entries, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool found, CodeIDEPythonComponent component)
        {
            state = nameEnumerator != null ? 506 : 507;
            return default(bool);
        }

        /// <summary>
        /// Closes the walk over candidate paths and sets mode 4 with a null placeholder.
        /// List&lt;T&gt;.Enumerator is a struct, so disposing it through ref acts on the caller's
        /// copy rather than a temporary.
        /// </summary>
        private static List<string> IsInterfaceK(ref int state, ref int mode, ref int target, Exception error, ref object value, ref string path, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string directory, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            pathEnumerator.Dispose();
            mode = 4;
            return default(List<string>);
        }

        /// <summary>
        /// Sets mode 3 and target 348 and returns false, leaving all script-reading values
        /// untouched.
        /// </summary>
        private static bool CreateSecurityElementFastResourceComparer(ref int state, ref int mode, ref int target, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gilState, ref object module, ref object value, ref object encoding, ref object attribute, ref IEnumerator nameEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            mode = 3;
            target = 348;
            return default(bool);
        }

        /// <summary>
        /// Tests whether name contains a fixed six-character marker and moves to 591 if it does, or
        /// 594 if not. Each character is computed at run time as the XOR of two constants. The char
        /// array is also stored in buffer.
        /// </summary>
        private static string WinNativeCancel(ref int state, ref int mode, ref int target, Exception error, ref uint flags, ref uint options, ref nint handle, ref string path, ref string name, ref object buffer, ref string result)
        {
            string text = name;
            char[] suffix = new char[6];
            buffer = suffix;
            suffix[0] = unchecked((char)(184u ^ 150u));
            suffix[1] = unchecked((char)(213u ^ 177u));
            suffix[2] = unchecked((char)(248u ^ 129u));
            suffix[3] = unchecked((char)(155u ^ 247u));
            suffix[4] = unchecked((char)(172u ^ 197u));
            suffix[5] = unchecked((char)(170u ^ 200u));
            // String.Contains(string) compares ordinally, so the match is case-sensitive. A null
            // name throws here before state is set.
            state = text.Contains(new string(suffix)) ? 591 : 594;
            return default(string);
        }

        /// <summary>
        /// Blocks until task finishes, then branches to 207 if no runtime was selected or 208 if
        /// one was.
        /// </summary>
        private static void getEffectiveKeySizegetOutputEncoding(ref int state, ref int mode, ref int target, Exception error, ref Task task, ref object value, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception exception, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetAwaiter().GetResult() rethrows the task's own exception rather than wrapping it
            // in an AggregateException as Wait or Result would. A failed task therefore surfaces
            // its original error, and state is never set.
            awaiter.GetResult();
            state = pyRuntimeInfo == null ? 207 : 208;
        }

        /// <summary>
        /// Keeps only the names the predicate accepts, drops repeats, stores the comparer through
        /// ref and returns the list with mode 0. For example, ["a", "b", "a"], with all three
        /// accepted, becomes ["a", "b"].
        /// </summary>
        private static List<string> IndexOfKeyIsJITOptimizerDisabled(ref int state, ref int mode, ref int target, ref List<string> names, ref string name, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive, so "Lib" and "lib" both survive
            // de-duplication.
            StringComparer ordinal = StringComparer.Ordinal;
            comparer = ordinal;
            List<string> result = names
                .Where(HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.ReflectionPermissionFlagSoap)
                .Distinct(comparer)
                .ToList();
            mode = 0;
            return result;
        }

        /// <summary>
        /// Sets mode 5 and target 674 and returns a null placeholder. The process, regex and
        /// partial output stay as they were for whichever step runs next.
        /// </summary>
        private static string FNonBrowsableMaxValue(ref int state, ref int mode, ref int target, Exception error, ref System.Diagnostics.Process process, ref object value, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string path, ref string home, ref string result, ref IDisposable disposable)
        {
            mode = 5;
            target = 674;
            return default(string);
        }

        /// <summary>
        /// Last step of a process run. It returns everything written to outputFile, together with
        /// mode 0.
        /// </summary>
        private static string getMaxGenerationGetMethodSignature(ref int state, ref int mode, ref int target, ref object value, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent component)
        {
            // File.ReadAllText reads the whole file at once, detecting the encoding from a
            // byte-order mark and otherwise using UTF-8. It throws if the file is missing or
            // locked, which ends the step before mode is set.
            string text = File.ReadAllText(outputFile);
            mode = 0;
            return text;
        }

        /// <summary>
        /// Same pattern as CreateSecurityElementFastResourceComparer, with mode 3 but target 357.
        /// </summary>
        private static bool TKINDRECORDB(ref int state, ref int mode, ref int target, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gilState, ref object module, ref object value, ref object encoding, ref object attribute, ref IEnumerator nameEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            mode = 3;
            target = 357;
            return default(bool);
        }

        /// <summary>
        /// Returns the accumulated paths list as is, not copied, and sets mode 0.
        /// </summary>
        private static List<string> DebugsetAbbreviatedMonthGenitiveNames(ref int state, ref int mode, ref int target, Exception error, ref object value, ref string path, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string directory, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            List<string> result = paths;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Builds the expected library path from the runtime's home folder and library file name,
        /// then branches on whether a library folder is known.
        /// </summary>
        private static PyRuntimeInfo HebrewTokensetInheritedObjectAceType(ref int state, ref int mode, ref int target, Exception error, ref object value, ref System.Diagnostics.Process process, ref string output, ref string versionText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string libPath, ref Exception exception, ref string message, string pythonExe, bool embedded, bool verbose)
        {
            // Path.Combine("C:\Py", "py.dll") gives "C:\Py\py.dll". If VersionDll is already
            // rooted, Combine returns it unchanged and ignores PythonHome.
            string path = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            dllPath = path;
            // An empty or null PythonLib goes to 748 and any other value to 749, so an empty
            // string counts the same as a missing one.
            state = string.IsNullOrEmpty(runtime.PythonLib) ? 748 : 749;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Waits up to 60000 ms, one minute, for the child process. It goes to 370 if the process
        /// exited and to 369 on timeout.
        /// </summary>
        private static string StopRequestedPopipopi(ref int state, ref int mode, ref int target, ref object value, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent component)
        {
            // WaitForExit with a timeout only reports; it does not kill a process that is still
            // running, so the 369 path finds it alive.
            state = process.WaitForExit(60000) ? 370 : 369;
            return default(string);
        }

        /// <summary>
        /// Branches on the function's docstring: 180 when it is null and 162 otherwise.
        /// IsSurrogateUserKeySet also jumps straight to 180, so a missing docstring ends up in the
        /// same place as that step.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> MCMkeysFaultGetArrayRank(ref int state, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string scriptPath, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gilState, ref object module, ref object globals, ref object function, ref IEnumerator keyEnumerator, ref object key, ref object attribute, ref string attributeName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> descriptions, ref bool isInput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object signature, ref string typeName, ref string description, ref bool isList, ref string access, ref string defaultText, ref List<string> inputNames, ref object parameterSet, ref object parameter, ref object annotation, ref object defaultValue, ref List<string> outputNames, ref object returns, ref object docString, ref IEnumerator parameterEnumerator, ref object current, ref int order, ref string nickName, ref bool optional, ref string label, CodeIDEPythonComponent component)
        {
            state = (dynamic)docString == null ? 180 : 162;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Checks whether the Python member can be called, moving to 441 if so or 442 if not. A
        /// null member throws before any branch is taken.
        /// </summary>
        private static PyObject getPayloadNamesExtensionAttribute(ref int state, ref int mode, ref int target, ref PyObject member, PyModule module, string name)
        {
            state = member.IsCallable() ? 441 : 442;
            return default(PyObject);
        }

        /// <summary>
        /// Exactly one item goes to 481. Zero and every count above one share 480.
        /// </summary>
        private static bool IsPrimegetFileName(ref int state, ref int mode, ref int target, Exception error, ref object value, ref byte[] data, ref IsConstructedGenericTypeEndGetResponse response, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            state = count == 1 ? 481 : 480;
            return default(bool);
        }

        /// <summary>
        /// Sets mode 4 and target 220 and leaves the awaiter, GIL state and exceptions as they are.
        /// </summary>
        private static void setExceptionMessageCMSCOMSERVERFLAGISCLRCLASS(ref int state, ref int mode, ref int target, Exception error, ref Task task, ref object value, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception exception, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {
            mode = 4;
            target = 220;
        }

        /// <summary>
        /// Copies the found result into home, then sets mode 5 and target 681. result keeps its
        /// value, so both variables now hold the same string.
        /// </summary>
        private static string INVOCATIONFLAGSNOINVOKEputCodebase(ref int state, ref int mode, ref int target, Exception error, ref System.Diagnostics.Process process, ref object value, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string path, ref string home, ref string result, ref IDisposable disposable)
        {
            string text = result;
            home = text;
            mode = 5;
            target = 681;
            return default(string);
        }

        /// <summary>
        /// Takes the Python GIL and moves to 211. Python.NET requires the GIL to be held while
        /// Python objects are used from .NET.
        /// </summary>
        private static void GetEncodingOverflowException(ref int state, ref int mode, ref int target, Exception error, ref Task task, ref object value, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception exception, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {
            Py.GILState gil = Py.GIL();
            // The GILState must be disposed to release the lock. Keeping it in gilState gives that
            // duty to a later step, and if it is never disposed, other threads needing Python stay
            // blocked.
            gilState = gil;
            state = 211;
        }

        /// <summary>
        /// Goes to 361 when a runtime has been selected and 362 when pyRuntimeInfo is still null,
        /// for example after the reset step.
        /// </summary>
        private static string getHeadersKeyNumber(ref int state, ref int mode, ref int target, ref object value, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent component)
        {
            state = pyRuntimeInfo != null ? 361 : 362;
            return default(string);
        }

        /// <summary>
        /// Head of the loop over script lines: each MoveNext that finds a line goes to 116, and the
        /// end of the lines goes to 120.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> GetObjectUriGBEncoding(ref int state, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string scriptPath, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gilState, ref object module, ref object globals, ref object function, ref IEnumerator keyEnumerator, ref object key, ref object attribute, ref string attributeName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> descriptions, ref bool isInput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object signature, ref string typeName, ref string description, ref bool isList, ref string access, ref string defaultText, ref List<string> inputNames, ref object parameterSet, ref object parameter, ref object annotation, ref object defaultValue, ref List<string> outputNames, ref object returns, ref object docString, ref IEnumerator parameterEnumerator, ref object current, ref int order, ref string nickName, ref bool optional, ref string label, CodeIDEPythonComponent component)
        {
            state = lineEnumerator.MoveNext() ? 116 : 120;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Releases the directory enumerator that setSoapOptionsSECURITYIMPERSONATIONLEVEL stored,
        /// then sets mode 3. The same enumerator must not be advanced after this.
        /// </summary>
        private static string StackFrameHelpersetRNG(ref int state, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string filePath, ref string directory, ref object context, ref string name, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] parts, ref int index, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string foundPath, ref string resultPath)
        {
            directoryEnumerator.Dispose();
            mode = 3;
            return default(string);
        }

        /// <summary>
        /// Moves to 288 when the Python value is an instance of the type held in
        /// AttribsDiscretionaryAclProtected, otherwise to 297. The reset step nulls that field, so
        /// this test relies on it being assigned again before use.
        /// </summary>
        private static void GetCurrentInternalSerializerTypeE(ref int state, ref int mode, ref int target, Exception error, ref List<PyObject> items, ref List<object> values, ref Type type, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object result, PyObject pyValue, IGH_DataAccess access, int index)
        {
            state = pyValue.IsInstance(AttribsDiscretionaryAclProtected) ? 288 : 297;
        }

        /// <summary>
        /// Publishes the found path as the result, then sets mode 4 and target 658. foundPath keeps
        /// its value as well.
        /// </summary>
        private static string StartgetMvidValue(ref int state, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string filePath, ref string directory, ref object context, ref string name, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] parts, ref int index, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string foundPath, ref string resultPath)
        {
            string path = foundPath;
            resultPath = path;
            mode = 4;
            target = 658;
            return default(string);
        }

        /// <summary>
        /// Goes to 410 when a preview object exists and 411 when it is null. The "is not null"
        /// pattern is a plain reference check, so any operator overload on PyObject is bypassed.
        /// </summary>
        private static bool EventArgsgetRemaining(ref int state, ref int mode, ref int target, Exception error, ref PyObject geometry, ref Py.GILState gilState, ref PyObject preview, ref object value, ref BoundingBox box, ref object item, ref bool found, ref BoundingBox itemBox, CodeIDEPythonComponent component)
        {
            state = preview is not null ? 410 : 411;
            return default(bool);
        }

        /// <summary>
        /// Sets mode 4 and target 598 and returns a null placeholder without reading name or
        /// buffer.
        /// </summary>
        private static string SetHandleAsInvalidHostDetermineApplicationTrust(ref int state, ref int mode, ref int target, Exception error, ref uint flags, ref uint options, ref nint handle, ref string path, ref string name, ref object buffer, ref string result)
        {
            mode = 4;
            target = 598;
            return default(string);
        }

        /// <summary>
        /// Goes to 263 when the component has at least one output and 264 when it has none.
        /// </summary>
        private static void MkrefanyISymbolDocumentWriter(ref int state, ref int mode, ref int target, Exception error, ref object value, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref object[] arguments, ref int index, ref int count, ref object item, ref Type itemType, ref object target1, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object list, ref Type listType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gilState, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = outputs.Count > 0 ? 263 : 264;
        }

        /// <summary>
        /// Polls the process without waiting: 301 once it has exited, 300 while it is still
        /// running. HasExited throws if no process is attached to the object.
        /// </summary>
        private static void AppendSoapAttribute(ref int state, ref int mode, ref int target, Exception error, System.Diagnostics.Process process)
        {
            state = process.HasExited ? 301 : 300;
        }

        /// <summary>
        /// Branches on a static field of another class: 178 when it is null and 179 once it is set.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> IsFromThisProcessAssignPrimary(ref int state, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string scriptPath, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gilState, ref object module, ref object globals, ref object function, ref IEnumerator keyEnumerator, ref object key, ref object attribute, ref string attributeName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> descriptions, ref bool isInput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object signature, ref string typeName, ref string description, ref bool isList, ref string access, ref string defaultText, ref List<string> inputNames, ref object parameterSet, ref object parameter, ref object annotation, ref object defaultValue, ref List<string> outputNames, ref object returns, ref object docString, ref IEnumerator parameterEnumerator, ref object current, ref int order, ref string nickName, ref bool optional, ref string label, CodeIDEPythonComponent component)
        {
            state = LocalDataStoreOff.UnmanagedTypeSpaceSeparator == null ? 178 : 179;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Sends an input parameter to 85 and an output parameter to 87, so the two kinds are
        /// handled by separate steps.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ReadDataInternalPartitionEnumerator(ref int state, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string scriptPath, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gilState, ref object module, ref object globals, ref object function, ref IEnumerator keyEnumerator, ref object key, ref object attribute, ref string attributeName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> descriptions, ref bool isInput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object signature, ref string typeName, ref string description, ref bool isList, ref string access, ref string defaultText, ref List<string> inputNames, ref object parameterSet, ref object parameter, ref object annotation, ref object defaultValue, ref List<string> outputNames, ref object returns, ref object docString, ref IEnumerator parameterEnumerator, ref object current, ref int order, ref string nickName, ref bool optional, ref string label, CodeIDEPythonComponent component)
        {
            state = isInput ? 85 : 87;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Returns the collected paths list as is, not copied, and sets mode 0.
        /// </summary>
        private static List<string> getSharedStateCookies(ref int state, ref int mode, ref int target, Exception error, ref List<string> paths, ref bool found, ref string path, ref object value, ref IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string result)
        {
            List<string> list = paths;
            mode = 0;
            return list;
        }

        /// <summary>
        /// Jumps to 180, the same state chosen when the docstring is null.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> IsSurrogateUserKeySet(ref int state, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string scriptPath, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gilState, ref object module, ref object globals, ref object function, ref IEnumerator keyEnumerator, ref object key, ref object attribute, ref string attributeName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> descriptions, ref bool isInput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object signature, ref string typeName, ref string description, ref bool isList, ref string access, ref string defaultText, ref List<string> inputNames, ref object parameterSet, ref object parameter, ref object annotation, ref object defaultValue, ref List<string> outputNames, ref object returns, ref object docString, ref IEnumerator parameterEnumerator, ref object current, ref int order, ref string nickName, ref bool optional, ref string label, CodeIDEPythonComponent component)
        {
            state = 180;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Sets mode 4 and returns false while leaving box, found and the preview objects
        /// untouched.
        /// </summary>
        private static bool TotalChunksVoidTaskResult(ref int state, ref int mode, ref int target, Exception error, ref PyObject geometry, ref Py.GILState gilState, ref PyObject preview, ref object value, ref BoundingBox box, ref object item, ref bool found, ref BoundingBox itemBox, CodeIDEPythonComponent component)
        {
            mode = 4;
            return default(bool);
        }

        /// <summary>
        /// Reads the whole script file into source, starts an empty set for names, takes the GIL
        /// and moves to 316. Reading the file before taking the GIL means an I/O error throws here
        /// with the lock never acquired, and the GIL is not held during disk access.
        /// </summary>
        private static bool getIntegerIdsCountedUtfString(ref int state, ref int mode, ref int target, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gilState, ref object module, ref object value, ref object encoding, ref object attribute, ref IEnumerator nameEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            string content = File.ReadAllText(scriptPath);
            source = content;
            // Ordinal comparison keeps "Foo" and "foo" as separate entries.
            HashSet<string> uniqueNames = new HashSet<string>(StringComparer.Ordinal);
            names = uniqueNames;
            Py.GILState gil = Py.GIL();
            gilState = gil;
            state = 316;
            return default(bool);
        }
    }
}
