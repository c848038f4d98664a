/*
 * Each static method is one step of a larger routine for a Grasshopper Python component: searching
 * paths, reading script parameters, running a script under the Python lock, drawing a preview,
 * querying runtimes and reloading saved state. The routine's local variables are passed into every
 * step by reference, so a step can read and change them in place and the next step sees the
 * change. A step does a small piece of work, then either writes the next state number into state
 * or sets exitKind, sometimes with resumeState, to leave the loop. Most return values are
 * placeholders (null, false or default); ReadBaseState is the exception and returns the result of
 * the base class Read. The same variables must be passed into every step, or progress such as an
 * enumerator's position is lost.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fills paths with candidate Python locations in a fixed order. First come the entries
        /// that SpecialFolderOptionBytesUnknown expands from rhinoPyPath, then one
        /// platform-specific system path, then the entries from getCursorTopNullable. The result is
        /// handed back through paths, not through the return value. The comparer, exitKind and
        /// resumeState parameters are not touched here.
        /// </summary>
        private static List<string> CollectPythonSearchPaths(ref int state, ref int exitKind, ref int resumeState, ref List<string> paths, ref string systemPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Computed once and used twice: it picks the source of the system path and it picks
            // the next state.
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            var list = new List<string>();
            // The new list is stored in the caller's variable before anything is added, so the
            // caller holds the same instance that is filled below.
            paths = list;
            // rhinoPyPath is a static field, not a local. It is replaced on every call and shared
            // by all instances of the component.
            rhinoPyPath = GreaterThanClsid();
            // A null, empty or whitespace-only result skips the expansion, and the list simply has
            // no Rhino-derived entries.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                paths.AddRange(component.SpecialFolderOptionBytesUnknown(rhinoPyPath));
            // On Windows the system path comes from one helper and on other platforms from
            // another. The result is blank-checked in the same way below.
            var path = isWindows ? TimeZoneNotFoundExceptionStreamWriterBufferedDataLost() : setLabelgetAppDomainInitializer();
            systemPath = path;
            if (!string.IsNullOrWhiteSpace(systemPath))
                paths.Add(systemPath);
            // Added without a blank check and with no removal of duplicates, so the same folder
            // can appear more than once at this point.
            paths.AddRange(component.getCursorTopNullable());
            // Windows continues at 763 and every other platform at 762.
            state = isWindows ? 763 : 762;
            return null;
        }

        /// <summary>
        /// Starts walking the component's stored list of (message level, text) pairs.
        /// List&lt;T&gt;.Enumerator is a struct, so it is kept in the caller's ref variable. Later
        /// MoveNext calls must act on that same variable, not on a copy, or the position would not
        /// advance. If persistCompMsg is changed while the walk is in progress, the next MoveNext
        /// throws InvalidOperationException.
        /// </summary>
        private static void StartMessageEnumeration(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            messageEnumerator = component.persistCompMsg.GetEnumerator();
            state = 305;
        }

        /// <summary>
        /// The non-generic enumerator may or may not implement IDisposable. The as-cast gives null
        /// when it does not, and the branch then goes to 360, which skips disposal. When the cast
        /// succeeds the branch goes to 359. This matches the cleanup foreach performs on a
        /// non-generic enumerator.
        /// </summary>
        private static bool CheckScriptEnumeratorDisposable(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator valueEnumerator, ref object value, ref string text, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            disposable = valueEnumerator as IDisposable;
            state = disposable != null ? 359 : 360;
            return false;
        }

        /// <summary>
        /// Branches only on the completed flag. The task itself is not inspected: true leads to 554
        /// and false to 555.
        /// </summary>
        private static Task SelectTaskState(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object taskState, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            state = completed ? 554 : 555;
            return null;
        }

        /// <summary>
        /// Releases the Python lock taken by Py.GIL() in AcquireGil. Until this Dispose runs, other
        /// threads that need the interpreter are blocked. The exit is then left with kind 4.
        /// </summary>
        private static void ReleaseGilAfterRun(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Guards the later walk over folderEnumerator: 667 when an enumerator exists and 668 when
        /// it is null.
        /// </summary>
        private static string CheckFolderEnumeratorPresent(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref string hostPath, ref string folder, ref object pathState, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> pathEnumerator, ref string current, ref IEnumerator<string> folderEnumerator, ref string folderPath, ref string result)
        {
            state = folderEnumerator != null ? 667 : 668;
            return null;
        }

        /// <summary>
        /// The loop bound is read from component.XmlTypeNameFileSystemEnumerableFactory on every
        /// check, not from secondCount. If that collection changes size during the loop, the bound
        /// changes with it.
        /// </summary>
        private static void CompareParameterIndex(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> firstParameters, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> secondParameters, ref int firstCount, ref int firstIndex, ref Type firstType, ref IGH_Param firstParam, ref IGH_Param firstExisting, ref int secondCount, ref int secondIndex, ref Type secondType, ref IGH_Param secondParam, ref IGH_Param secondExisting, ref object paramState, CodeIDEPythonComponent component)
        {
            state = secondIndex < component.XmlTypeNameFileSystemEnumerableFactory.Count ? 215 : 224;
        }

        /// <summary>
        /// Does no work itself; it only moves the routine to the loop head at 719.
        /// </summary>
        private static List<string> EnterPathListLoop(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref bool flag, ref string text, ref object listState, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string result)
        {
            state = 719;
            return null;
        }

        /// <summary>
        /// Starts parameter reading with an empty list, so the caller gets a non-null list even
        /// when no script is found. File.Exists returns false rather than throwing for a null,
        /// empty or inaccessible path, so all of those cases go to 53, and only an existing file
        /// goes to 54.
        /// </summary>
        private static List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> BeginReadScriptParameters(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string scriptPath, ref string[] scriptLines, ref object lineState, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object key, ref string keyText, ref Dictionary<string, (string, string)> regions, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string matchValue, ref string matchPath, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> regionCopy, ref bool isMatch, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int index, ref int code, ref object special, ref string content, ref string userPath, ref bool found, ref string keyName, ref string pathName, ref List<string> patterns, ref object patternState, ref object collection, ref object admin, ref object groups, ref List<string> regexList, ref object finder, ref object connection, ref System.Collections.IEnumerator secondEnumerator, ref object secondItem, ref int endIndex, ref string eachLine, ref bool restore, ref string context, CodeIDEPythonComponent component)
        {
            var list = new List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>();
            parameters = list;
            var path = component.GetScriptFilePath();
            scriptPath = path;
            state = File.Exists(scriptPath) ? 54 : 53;
            return null;
        }

        /// <summary>
        /// The comparison is ordinal, so case and culture are not ignored: "x=1" against a stored
        /// "X=1" counts as different and goes to 417. With the static string.Equals, two nulls
        /// count as equal (416) and a single null counts as different (417).
        /// </summary>
        private static void CompareCodeWithStored(ref int state, ref int exitKind, ref int resumeState, ref string code, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            state = string.Equals(code, component.DarkMagentaAppDomainPauseManager, StringComparison.Ordinal) ? 416 : 417;
        }

        /// <summary>
        /// Leaves the preview routine with exit kind 0 and false, without touching gil, function or
        /// header.
        /// </summary>
        private static bool LeavePreviewWithoutResult(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject header, ref bool drawn, CodeIDEPythonComponent component, PyObject preview, IGH_PreviewArgs args)
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Copies the collected text into result. It then requests exit kind 4 and records 623 as
        /// the state to continue at once that exit has been handled.
        /// </summary>
        private static string StoreWindowText(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint processId, ref uint threadId, ref nint handle, ref string text, ref string title, ref object textState, ref string result)
        {
            result = text;
            exitKind = 4;
            resumeState = 623;
            return null;
        }

        /// <summary>
        /// Only null or empty sends the routine to 648. A whitespace-only folder such as "   "
        /// counts as present and goes to 647, unlike the IsNullOrWhiteSpace checks used elsewhere.
        /// </summary>
        private static string CheckFolderEmpty(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref string hostPath, ref string folder, ref object pathState, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> pathEnumerator, ref string current, ref IEnumerator<string> folderEnumerator, ref string folderPath, ref string result)
        {
            state = string.IsNullOrEmpty(folder) ? 648 : 647;
            return null;
        }

        /// <summary>
        /// The tuple is built from a snapshot of pyValues taken by ToArray, so values added to the
        /// list later do not reach the script. Building a PyTuple calls into the Python runtime, so
        /// this step must run while the lock held in gil is still taken.
        /// </summary>
        private static void PackScriptArguments(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object argsState, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> inputs, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type paramType, ref object paramValue, ref MethodInfo rawMethod, ref object[] rawArgs, ref MethodInfo castMethod, ref object converted, ref Type rawType, ref object rawValue, ref MethodInfo valueMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict resultDict, ref int failedCount, ref bool hasValue, ref PyTuple argsTuple, ref PyObject eachResult, ref PyTuple resultTuple, ref int executed, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var tuple = new PyTuple(pyValues.ToArray());
            argsTuple = tuple;
            state = 273;
        }

        /// <summary>
        /// Disposes the struct enumerator over the runtime list through the caller's variable, then
        /// exits with kind 3.
        /// </summary>
        private static void DisposeRuntimeMenuEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object menuState, ref ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem item, ref ToolStripMenuItem selectedItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.OemCommaReadAsyncInternald closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            runtimeEnumerator.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Records that a match was found, then requests exit kind 3 and resumes at 533. The false
        /// return value is not the result; the result is the found flag.
        /// </summary>
        private static bool MarkValueFound(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string category, ref object eventName, ref HashSet<string> values, ref GhostWriter.src.DSACspObjectIOException.BgeUnSystemDefinedImpl runtimeOutput, ref IEnumerator<string> suffixEnumerator, ref string matchedPath, ref string suffix, ref bool found, CodeIDEPythonComponent component)
        {
            var done = true;
            found = done;
            exitKind = 3;
            resumeState = 533;
            return false;
        }

        /// <summary>
        /// Releases the Python object that the script returned. The ref variable still points at
        /// the disposed object, so no later step may use result after this one. The exit is then
        /// left with kind 1.
        /// </summary>
        private static void DisposeScriptResult(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object argsState, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> inputs, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type paramType, ref object paramValue, ref MethodInfo rawMethod, ref object[] rawArgs, ref MethodInfo castMethod, ref object converted, ref Type rawType, ref object rawValue, ref MethodInfo valueMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict resultDict, ref int failedCount, ref bool hasValue, ref PyTuple argsTuple, ref PyObject eachResult, ref PyTuple resultTuple, ref int executed, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            result.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Substring throws ArgumentOutOfRangeException when length is negative or greater than
        /// name.Length, so the caller must keep length within that range. For example,
        /// "output_value" with length 6 becomes "output" and goes to 333. Length 0 gives "", and a
        /// trim that leaves only spaces is treated the same way; both go to 334.
        /// </summary>
        private static void TrimNameToLength(ref int state, ref int exitKind, ref int resumeState, ref int length, ref string name, HashSet<string> names)
        {
            var trimmed = name.Substring(0, length);
            name = trimmed;
            state = string.IsNullOrWhiteSpace(name) ? 334 : 333;
        }

        /// <summary>
        /// Decides whether there is a returned Python object to handle or dispose: 281 when there
        /// is one, and 282 when result is null.
        /// </summary>
        private static void CheckScriptResultPresent(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object argsState, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> inputs, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type paramType, ref object paramValue, ref MethodInfo rawMethod, ref object[] rawArgs, ref MethodInfo castMethod, ref object converted, ref Type rawType, ref object rawValue, ref MethodInfo valueMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict resultDict, ref int failedCount, ref bool hasValue, ref PyTuple argsTuple, ref PyObject eachResult, ref PyTuple resultTuple, ref int executed, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = result != null ? 281 : 282;
        }

        /// <summary>
        /// Py.GIL() blocks until the interpreter lock is free, then returns a handle that must
        /// later be disposed to let the lock go (ReleaseGilAfterRun). It needs an initialized
        /// engine, which CheckEngineInitialized tests first.
        /// </summary>
        private static void AcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            var lockState = Py.GIL();
            gil = lockState;
            state = 470;
        }

        /// <summary>
        /// Each true MoveNext goes to 658 to handle current. When the enumerator is exhausted, the
        /// routine goes to 670.
        /// </summary>
        private static string AdvancePathEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref string hostPath, ref string folder, ref object pathState, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> pathEnumerator, ref string current, ref IEnumerator<string> folderEnumerator, ref string folderPath, ref string result)
        {
            state = pathEnumerator.MoveNext() ? 658 : 670;
            return null;
        }

        /// <summary>
        /// Starts an empty list for the patterns gathered later. It then branches on whether a
        /// static member is still null: 149 when it is null, and 150 otherwise.
        /// </summary>
        private static List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> PrepareRegexList(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string scriptPath, ref string[] scriptLines, ref object lineState, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object key, ref string keyText, ref Dictionary<string, (string, string)> regions, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string matchValue, ref string matchPath, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> regionCopy, ref bool isMatch, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int index, ref int code, ref object special, ref string content, ref string userPath, ref bool found, ref string keyName, ref string pathName, ref List<string> patterns, ref object patternState, ref object collection, ref object admin, ref object groups, ref List<string> regexList, ref object finder, ref object connection, ref System.Collections.IEnumerator secondEnumerator, ref object secondItem, ref int endIndex, ref string eachLine, ref bool restore, ref string context, CodeIDEPythonComponent component)
        {
            var list = new List<string>();
            regexList = list;
            state = CodeIDEPythonComponent.getIsSingleByteCheckId.ParseFlagsgetUtc == null ? 149 : 150;
            return null;
        }

        /// <summary>
        /// Resets paths, then reads the running host's executable path. MainModule can be null, and
        /// the ?. then gives null. Null and empty both go to 651; a real path goes to 644.
        /// </summary>
        private static string ReadHostExecutablePath(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref string hostPath, ref string folder, ref object pathState, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> pathEnumerator, ref string current, ref IEnumerator<string> folderEnumerator, ref string folderPath, ref string result)
        {
            var list = new List<string>();
            paths = list;
            var fileName = Process.GetCurrentProcess().MainModule?.FileName;
            hostPath = fileName;
            state = string.IsNullOrEmpty(hostPath) ? 651 : 644;
            return null;
        }

        /// <summary>
        /// A present header object leads to 451; a null one leads to 452.
        /// </summary>
        private static bool CheckPreviewHeaderPresent(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject header, ref bool drawn, CodeIDEPythonComponent component, PyObject preview, IGH_PreviewArgs args)
        {
            state = header != null ? 451 : 452;
            return false;
        }

        /// <summary>
        /// Advances the non-generic match enumerator: 152 handles the next item and 179 follows
        /// once it runs out.
        /// </summary>
        private static List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> AdvanceMatchEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string scriptPath, ref string[] scriptLines, ref object lineState, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object key, ref string keyText, ref Dictionary<string, (string, string)> regions, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string matchValue, ref string matchPath, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> regionCopy, ref bool isMatch, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int index, ref int code, ref object special, ref string content, ref string userPath, ref bool found, ref string keyName, ref string pathName, ref List<string> patterns, ref object patternState, ref object collection, ref object admin, ref object groups, ref List<string> regexList, ref object finder, ref object connection, ref System.Collections.IEnumerator secondEnumerator, ref object secondItem, ref int endIndex, ref string eachLine, ref bool restore, ref string context, CodeIDEPythonComponent component)
        {
            state = matchEnumerator.MoveNext() ? 152 : 179;
            return null;
        }

        /// <summary>
        /// Leaves the process query with exit kind 0 and a null result value.
        /// </summary>
        private static string LeaveProcessQueryWithoutResult(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object queryState, ref Regex regex, ref System.Collections.IEnumerator matches, ref string text, ref string line, ref string name, ref string version, ref string path, ref string result, ref IDisposable disposable)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// The only step whose return value carries data: the bool from the base class Read is
        /// passed back unchanged, with exit kind 0.
        /// </summary>
        private static bool ReadBaseState(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object readState, ref byte[] data, ref CodeIDEPythonComponent.BrowserRefreshCustom closure, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            var done = component.ReadThroughBase(reader);
            exitKind = 0;
            return done;
        }

        /// <summary>
        /// A static method cannot write base.Read. Calling component.Read would dispatch virtually
        /// to the most derived override instead of the base version. This instance wrapper is
        /// therefore the only way for the static step above to reach the base implementation.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Branches only on the pyInstalled argument: 779 when true and 780 when false. The
        /// returned default value is ignored in favour of state.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckPythonInstalled(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object versionState, ref Process process, ref string output, ref string stdOut, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo newInfo, ref string first, ref string second, ref Exception error, ref string aliasHint, string alias, bool pyInstalled, bool quiet)
        {
            state = pyInstalled ? 779 : 780;
            return default;
        }

        /// <summary>
        /// Checked before the lock is taken, because Py.GIL() needs a started engine: 469 when it
        /// is running and 468 when it is not.
        /// </summary>
        private static void CheckEngineInitialized(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            state = PythonEngine.IsInitialized ? 469 : 468;
        }

        /// <summary>
        /// Leaves the process query with exit kind 3; the null return value carries no result.
        /// </summary>
        private static string LeaveProcessQuery(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object queryState, ref Regex regex, ref System.Collections.IEnumerator matches, ref string text, ref string line, ref string name, ref string version, ref string path, ref string result, ref IDisposable disposable)
        {
            exitKind = 3;
            return null;
        }

        /// <summary>
        /// Leaves the library scan with exit kind 4; result is left as it is.
        /// </summary>
        private static bool LeaveLibraryScan(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator valueEnumerator, ref object value, ref string text, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return false;
        }

        /// <summary>
        /// Requests exit kind 4 and records 183 as the state to continue at afterwards.
        /// </summary>
        private static List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> LeaveParameterRead(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string scriptPath, ref string[] scriptLines, ref object lineState, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object key, ref string keyText, ref Dictionary<string, (string, string)> regions, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string matchValue, ref string matchPath, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> regionCopy, ref bool isMatch, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int index, ref int code, ref object special, ref string content, ref string userPath, ref bool found, ref string keyName, ref string pathName, ref List<string> patterns, ref object patternState, ref object collection, ref object admin, ref object groups, ref List<string> regexList, ref object finder, ref object connection, ref System.Collections.IEnumerator secondEnumerator, ref object secondItem, ref int endIndex, ref string eachLine, ref bool restore, ref string context, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 183;
            return null;
        }

        /// <summary>
        /// Leaves the script run with exit kind 1; no values are changed here.
        /// </summary>
        private static void LeaveScriptRun(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object argsState, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> inputs, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type paramType, ref object paramValue, ref MethodInfo rawMethod, ref object[] rawArgs, ref MethodInfo castMethod, ref object converted, ref Type rawType, ref object rawValue, ref MethodInfo valueMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict resultDict, ref int failedCount, ref bool hasValue, ref PyTuple argsTuple, ref PyObject eachResult, ref PyTuple resultTuple, ref int executed, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 1;
        }

        /// <summary>
        /// Compares the component's existing outputs with the outputs parsed from the script. For
        /// example, 3 existing outputs against 2 parsed goes to 202; equal counts, or fewer
        /// existing outputs, go to 204.
        /// </summary>
        private static void CompareOutputParameterCount(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> firstParameters, ref List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> secondParameters, ref int firstCount, ref int firstIndex, ref Type firstType, ref IGH_Param firstParam, ref IGH_Param firstExisting, ref int secondCount, ref int secondIndex, ref Type secondType, ref IGH_Param secondParam, ref IGH_Param secondExisting, ref object paramState, CodeIDEPythonComponent component)
        {
            state = component.Params.Output.Count > secondParameters.Count ? 202 : 204;
        }

        /// <summary>
        /// A null gil means the lock was never taken, so the branch to 458 avoids disposing a
        /// missing handle; 457 is used when it is present.
        /// </summary>
        private static bool CheckPreviewGilPresent(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject header, ref bool drawn, CodeIDEPythonComponent component, PyObject preview, IGH_PreviewArgs args)
        {
            state = gil != null ? 457 : 458;
            return false;
        }

        /// <summary>
        /// Splits the command output on '\n' and passes each line through a static selector. An
        /// output with fewer than 9 lines goes to 768, for example 5 lines; 9 or more go to 769. A
        /// null output would throw here, so the output must have been captured before this step.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SplitVersionOutput(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object versionState, ref Process process, ref string output, ref string stdOut, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo newInfo, ref string first, ref string second, ref Exception error, ref string aliasHint, string alias, bool pyInstalled, bool quiet)
        {
            var versionParts = output.Split('\n').Select(CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.ReturnValueNameAttributeHash).ToArray();
            lines = versionParts;
            state = lines.Length < 9 ? 768 : 769;
            return default;
        }

        /// <summary>
        /// Restores file content and then dependencies, in that order. ValuesAndNamesF is set to
        /// true only after both calls return, so if either one throws, the flag stays as it was.
        /// </summary>
        private static void RestoreAfterLoad(ref int state, ref int exitKind, ref int resumeState, ref object loadState, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.ValuesAndNamesF = true;
            exitKind = 0;
        }

        /// <summary>
        /// Replaces the component's attributes object with a new one bound to this component.
        /// Grasshopper uses this object for the component's layout and drawing on the canvas.
        /// </summary>
        private static void CreateComponentAttributes(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.m_attributes = new CodeIDEPythonComponent.GenerateEvidenceHashMembershipCondition(component);
            exitKind = 0;
        }

        /// <summary>
        /// 750 handles parts[index] while index is in range; 760 follows once all parts are used.
        /// An empty parts array goes straight to 760.
        /// </summary>
        private static List<string> CheckNameIndex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object nameState, ref string name, ref List<string> names, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator nameEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            state = index < parts.Length ? 750 : 760;
            return null;
        }

        /// <summary>
        /// Leaves script setup with exit kind 5 and records 495 as the state to continue at
        /// afterwards.
        /// </summary>
        private static void LeaveScriptSetup(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeState = 495;
        }
    }
}
