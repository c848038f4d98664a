/*
 * These are single steps of several multi-step routines in a Grasshopper component that runs
 * Python code. The routines cover tearing down the Python scope and module, taking the interpreter
 * lock, finding Python runtimes on disk and through child processes, checking packages, comparing
 * profiles, building a runtime menu, and moving values between Grasshopper parameters and Python
 * tuples. Each static step receives the routine's variables by reference along with three
 * integers: state names the step to run next, exit is written when the routine should leave, and
 * resume is written alongside an exit where the routine must continue afterwards. Steps share data
 * only through these ref variables and the component's fields, so the caller must pass the same
 * variables on each call and follow the order the state values set. Most return values are
 * placeholders such as null, false or default; a real value comes back only from steps that finish
 * a routine.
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
using System.Windows.Forms;
using Grasshopper.Kernel;
using GhostWriter.src;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Compilation and Runtime

        /// <summary>
        /// Releases the Python scope first and the module second, clearing the scope's field once
        /// it is disposed. A null at either step jumps to its own state (453 or 454) and returns
        /// before the other fields are cleared. So a missing scope leaves the module and
        /// RegistryKeyMemberFilter references as they were.
        /// </summary>
        private static void MethodImplAttributesGetAllDateTimePatterns(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent component)
        {
            PyObject scope = component.DeclaredEventsgetExceptionFallback;
            if (scope == null)
            {
                // exit is left untouched on this path, so the routine does not finish here and
                // control goes to whichever step state now names.
                state = 453;
                return;
            }
            scope.Dispose();
            // Because this field is nulled right after Dispose, a later pass through this step
            // after the module-null return (454) finds the scope field null and takes the 453
            // branch instead of disposing the same scope a second time.
            component.DeclaredEventsgetExceptionFallback = null;

            PyObject module = component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob;
            if (module == null)
            {
                state = 454;
                return;
            }
            // The module field is not cleared at this point; it is cleared only below, together
            // with the other references, once both disposals have completed.
            module.Dispose();

            // The remaining references are cleared only after both disposals succeed. If the
            // module's Dispose throws, those fields still point at their objects.
            component.RegistryKeyMemberFilter = null;
            component.DeclaredEventsgetExceptionFallback = null;
            component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob = null;
            // This is the only path in the step that writes exit, so a zero exit here means the
            // whole teardown ran and every field below it was cleared.
            exit = 0;
        }

        /// <summary>
        /// This step fetches nothing itself; it only chooses the next step from whether the cached
        /// attribute is still null (439) or already set (440), and the null return carries no
        /// value.
        /// </summary>
        private static PyObject getCurrentValueVARFLAGFREQUESTEDIT(ref int state, ref int exit, ref int resume, ref PyObject attribute, PyModule module, string name)
        {
            state = attribute == null ? 439 : 440;
            return null;
        }

        private static void GetApplicationStateFilesystemLocationRijndaelManaged(ref int state, ref int exit, ref int resume, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object locals, ref object globals, ref PyModule scope, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            // Py.GIL acquires Python's global interpreter lock and returns a GILState that
            // releases it when disposed; storing it in the ref lets a later step of the same
            // routine release exactly this acquisition.
            gil = Py.GIL();
            state = 463;
        }

        private static void SystemLazyDebugViewLdarga(ref int state, ref int exit, ref int resume, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // The component's method runs before the exit values are written, so if it throws,
            // exit and resume keep whatever values they had before this step.
            component.LocalSidPolicyException();
            // exit 5 is paired with resume 450; the caller reads both, so after leaving through
            // this exit the routine continues at step 450 rather than ending.
            exit = 5;
            resume = 450;
        }

        private static void ReadCachegetHash(ref int state, ref int exit, ref int resume, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception caught, ref string message, CodeIDEPythonComponent component)
        {
            // The choice depends on whether the caught exception wraps another one: an exception
            // with an InnerException goes to 217, one without goes to 219. caught must be
            // non-null, since reading InnerException on null throws.
            state = caught.InnerException == null ? 219 : 217;
        }

        private static Task IBindableIterableAnnotation(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Enter sets lockTaken to true only once the lock is actually held, so a later
            // releasing step can test it before calling Monitor.Exit. lockTaken must be false on
            // entry, since Monitor.Enter throws ArgumentException otherwise, and a null lockObject
            // throws ArgumentNullException.
            Monitor.Enter(lockObject, ref lockTaken);
            // PythonEngine.IsInitialized is read while the lock is held, so among callers that use
            // the same lock object, the check and whatever the chosen step does next cannot
            // interleave.
            state = PythonEngine.IsInitialized ? 525 : 527;
            return null;
        }

        #endregion

        #region Universal Python Detection

        private static List<PyRuntimeInfo> LastAccessTimeUtcCompatibleFrameworksMetadataSupportUrl(ref int state, ref int exit, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string executable, CodeIDEPythonComponent component)
        {
            // The runtime is appended before the enumerator advances, so each path accepted by the
            // earlier steps adds one entry; nothing here filters duplicates, so a path listed
            // twice gives two entries.
            runtimes.Add(runtime);
            // List<string>.Enumerator is a struct, so it is passed by ref to make MoveNext advance
            // the caller's own copy; passed by value, the caller's enumerator would never move and
            // the same path would come back each time. true goes to 561, false to 565.
            state = pathEnumerator.MoveNext() ? 561 : 565;
            return null;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> RangeGetResponse(ref int state, ref int exit, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string output, ref string[] lines, ref object sysObject, ref string text, ref Py.GILState gil, ref object module1, ref object module2, ref object value1, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator enumerator2, ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> installed, ref bool detected, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int count, ref int position, ref int limit, ref object current, ref string key, ref string entry, ref bool matched, ref string source, ref string target, ref List<string> names, ref object object1, ref object object2, ref object object3, ref object object4, ref List<string> paths, ref object object5, ref object object6, ref IEnumerator enumerator3, ref object object7, ref int total, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // The flag is written into the shared ref so the steps that run after 87 in the same
            // listing routine can see that detection succeeded.
            detected = true;
            state = 87;
            return null;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> TotalDaysPortableExecutableKinds(ref int state, ref int exit, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string output, ref string[] lines, ref object sysObject, ref string text, ref Py.GILState gil, ref object module1, ref object module2, ref object value1, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator enumerator2, ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> installed, ref bool detected, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int count, ref int position, ref int limit, ref object current, ref string key, ref string entry, ref bool matched, ref string source, ref string target, ref List<string> names, ref object object1, ref object object2, ref object object3, ref object object4, ref List<string> paths, ref object object5, ref object object6, ref IEnumerator enumerator3, ref object object7, ref int total, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // The routine leaves through exit 3; the null return carries no list of its own.
            exit = 3;
            return null;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> InvalidOperationRegRemoveSubKeyAppDomainUnloadedException(ref int state, ref int exit, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string output, ref string[] lines, ref object sysObject, ref string text, ref Py.GILState gil, ref object module1, ref object module2, ref object value1, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator enumerator2, ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> installed, ref bool detected, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int count, ref int position, ref int limit, ref object current, ref string key, ref string entry, ref bool matched, ref string source, ref string target, ref List<string> names, ref object object1, ref object object2, ref object object3, ref object object4, ref List<string> paths, ref object object5, ref object object6, ref IEnumerator enumerator3, ref object object7, ref int total, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // This tests a static field of another class, so the branch taken (67 when null, 68
            // otherwise) depends on state shared by every component instance, not only by this
            // one.
            state = ByteArrayDefinitionToTextBuffer.getSystemDirectoryBreak == null ? 67 : 68;
            return null;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> YeartoSubcategoryMembership(ref int state, ref int exit, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string output, ref string[] lines, ref object sysObject, ref string text, ref Py.GILState gil, ref object module1, ref object module2, ref object value1, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator enumerator2, ref string packageName, ref string packageVersion, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> installed, ref bool detected, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int count, ref int position, ref int limit, ref object current, ref string key, ref string entry, ref bool matched, ref string source, ref string target, ref List<string> names, ref object object1, ref object object2, ref object object3, ref object object4, ref List<string> paths, ref object object5, ref object object6, ref IEnumerator enumerator3, ref object object7, ref int total, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // enumerator2.Current is valid only after MoveNext has returned true, so this step
            // must follow a successful MoveNext on that enumerator; reading it before the first
            // MoveNext or after the end gives undefined or throwing behavior.
            object4 = enumerator2.Current;
            // The branch comes from a static field shared across instances, just as in the step
            // above: null leads to 137, any other value to 138.
            state = ByteArrayDefinitionToTextBuffer.guidGetKeyAlgorithmParameters == null ? 137 : 138;
            return null;
        }

        private static void IEnumStringIsSystemMoniker(ref int state, ref int exit, ref int resume, ref string path, bool force, PyRuntimeInfo runtime)
        {
            // The path comes from a helper that takes no arguments; whatever it returns replaces
            // the caller's path through the ref.
            path = ResponseXmlElementNameEnsureCharCapacity();
            // string.IsNullOrEmpty treats null and "" alike, so a helper that returns either one
            // sends the routine to 584, and any other string goes to 585.
            state = string.IsNullOrEmpty(path) ? 584 : 585;
        }

        private static bool ComRedirectionProxyThreadPoolWorkQueue(ref int state, ref int exit, ref int resume, ref object lockObject, ref Version parsed, ref Version minimum, ref string text, PyRuntimeInfo runtime)
        {
            // Version.TryParse needs two to four numeric components: "3.11.4" and "3.11" parse,
            // while "3", "3.12.0rc1" and null do not and lead to 768. On success, parsed holds the
            // value for the step at 766 to compare.
            state = Version.TryParse(runtime.PythonVersion, out parsed) ? 766 : 768;
            return false;
        }

        private static bool PayloadNamesGetByteCount(ref int state, ref int exit, ref int resume, ref object lockObject, ref Version parsed, ref Version minimum, ref string text, PyRuntimeInfo runtime)
        {
            // This is a finishing step: exit 0 with true ends the check with a positive answer.
            exit = 0;
            return true;
        }

        private static bool PopipopHIJRI(ref int state, ref int exit, ref int resume, Exception error, ref PyObject boxObject, ref Py.GILState gil, ref PyObject value, ref object managed, ref BoundingBox box, ref object lockObject, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // AsManagedObject converts the Python value to the requested .NET type; BoundingBox is
            // a struct, so managed holds a boxed copy.
            managed = value.AsManagedObject(typeof(BoundingBox));
            // The is-test is false both for a null result and for an object of another type, so
            // both of those go to 407 and only a real BoundingBox goes to 406.
            state = managed is BoundingBox ? 406 : 407;
            return false;
        }

        private static string LogicalGetDataEqualTo(ref int state, ref int exit, ref int resume, Exception error, ref uint processId, ref uint parentId, ref nint handle, ref string text, ref string name, ref object lockObject, ref string output)
        {
            // The handle comes from a helper keyed by parentId, not by processId, so this lookup
            // concerns the parent process.
            handle = MuiResourceMapEntryFieldIdConsoleCtrlHandlerRoutine(parentId);
            // nint and IntPtr are the same type, so this is a plain zero test: a zero handle goes
            // to 596 and any other value goes to 588.
            state = handle == IntPtr.Zero ? 596 : 588;
            return null;
        }

        private static string NativeStackRegistersetUserQuota(ref int state, ref int exit, ref int resume, ref object lockObject, ref string output, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string stdout, ref string stderr, CodeIDEPythonComponent component)
        {
            // Process.ExitCode can only be read after the process has exited, and reading it
            // earlier throws InvalidOperationException, so this step must come after the wait.
            // Every nonzero code, for example 1 or -1, takes the same 375 branch.
            state = started.ExitCode != 0 ? 375 : 376;
            return null;
        }

        private static string NullAuthorityGetStringRepresentation(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matches, ref string output, ref string version, ref string text, ref IDisposable disposable)
        {
            // The routine leaves through exit 4; the null return is not a result.
            exit = 4;
            return null;
        }

        private static string outCharsKerbTicketLogon(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matches, ref string output, ref string version, ref string executable, ref string platform, ref string source, ref string text, ref IDisposable disposable)
        {
            // The resource is disposed before the exit is written, so leaving through exit 3 does
            // not leave it open. disposable must be non-null at this point.
            disposable.Dispose();
            exit = 3;
            return null;
        }

        private static string FloatGetChannelSinkProperties(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matches, ref string output, ref string version, ref string executable, ref string platform, ref string source, ref string text, ref IDisposable disposable)
        {
            // This leaves through the same exit 3 as the step above but disposes nothing, so it is
            // meant for paths on which disposable was never set.
            exit = 3;
            return null;
        }

        private static PyRuntimeInfo EqualsExactBaseName(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result, ref string version, ref string executable, ref Exception failure, ref string text, string pythonExe, bool quiet, bool strict)
        {
            // The routine's starting values are built here: a fresh zero-length array serves both
            // as the lock object and as the source of the initial text, and state 743 names the
            // first real step.
            char[] chars = new char[0];
            lockObject = chars;
            text = new string(chars);
            state = 743;
            return default;
        }

        private static string setTextgetFilter(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref string path, ref string directory, ref object lockObject, ref string text, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string name, ref string result)
        {
            // Current is read only after a MoveNext that returned true; the list enumerator is a
            // struct held in the ref, so it is the caller's copy that is read.
            candidate = pathEnumerator.Current;
            // Directory.Exists returns false for null, empty, missing or inaccessible paths, and
            // also for a path that names a file, so every such candidate goes to 654 without
            // raising an exception.
            state = Directory.Exists(candidate) ? 632 : 654;
            return null;
        }

        private static string ThreadContextChangedTaskCompleted(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref string path, ref string directory, ref object lockObject, ref string text, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string name, ref string result)
        {
            // Once MoveNext returns false the enumerator is spent and the routine moves on to 643;
            // nothing here resets it, so it is not walked a second time.
            state = directoryEnumerator.MoveNext() ? 639 : 643;
            return null;
        }

        #endregion

        #region Python Configuration

        private static bool ETWgetArray(ref int state, ref int exit, ref int resume, Exception error, ref string packageName, ref string requirementsPath, ref HashSet<string> installed, ref Py.GILState gil, ref object pkgResources, ref object workingSet, ref object distribution, ref object key, ref IEnumerator enumerator, ref object item, ref IEnumerator lineEnumerator, ref object line, ref string name, ref IDisposable disposable, ref int index, ref string version, ref bool satisfied, ref string output, CodeIDEPythonComponent component)
        {
            // exit 3 with false ends the package check as not satisfied along this path.
            exit = 3;
            return false;
        }

        private static bool DictionaryKeyCollectiongetFormatterAlgorithm(ref int state, ref int exit, ref int resume, Exception error, ref string packageName, ref string requirementsPath, ref HashSet<string> installed, ref Py.GILState gil, ref object pkgResources, ref object workingSet, ref object distribution, ref object key, ref IEnumerator enumerator, ref object item, ref IEnumerator lineEnumerator, ref object line, ref string name, ref IDisposable disposable, ref int index, ref string version, ref bool satisfied, ref string output, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator may or may not implement IDisposable, so the step checks
            // first and only the 351 branch disposes it, the same check foreach makes when it
            // cleans up.
            disposable = enumerator as IDisposable;
            state = disposable != null ? 351 : 352;
            return false;
        }

        private static bool AppDomainSortingSetupInfoCaseInsensitiveComparer(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object lockObject, ref HashSet<string> names, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping settings, ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool changed, CodeIDEPythonComponent component)
        {
            // The enumerator is disposed before exit 4, so leaving early still releases it.
            enumerator.Dispose();
            exit = 4;
            return false;
        }

        private static bool AdminApplicationId(ref int state, ref int exit, ref int resume, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            // This ends with false no matter what equal holds, so it serves paths where the
            // comparison is decided as unequal without reading it.
            exit = 0;
            return false;
        }

        private static bool SetBufferSizeWinRTSynchronizationContextFactoryBase(ref int state, ref int exit, ref int resume, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            // This returns the equal value computed by an earlier step with the chosen
            // StringComparison; the step itself only reports it and ends with exit 0.
            exit = 0;
            return equal;
        }

        #endregion

        #region User Profile Management

        private static bool GetDateTimeTOKENPRIMARYGROUP(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent component, PyRuntimeInfo candidate)
        {
            // The match depends only on the two PythonExe values; no other field of either runtime
            // takes part, so two entries with the same executable count as the same runtime.
            bool isSame = getIsSystemAclCanonicalgetExists(component.AppendCharAllowBraces.PythonExe, candidate.PythonExe);
            exit = 0;
            return isSame;
        }

        private static bool AssignPrimaryTokenCleanUpNativeData(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent component, PyRuntimeInfo candidate)
        {
            // This ends with false, the result for paths that decide on a mismatch without
            // comparing.
            exit = 0;
            return false;
        }

        #endregion

        #region IDE Integration

        private static getDeltaIsAutoLayout OpenOrCreateReadToEndAsyncd(ref int state, ref int exit, ref int resume, ref BackupOperatorObjectIDGenerator closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo runtime, ref PyRuntimeInfo primaryPython, ref PyRuntimeInfo selected, ref DefaultInterpolatedStringHandler builder, ref string text, ref DefaultInterpolatedStringHandler message, AssemblyNameOff options, CodeIDEPythonComponent component)
        {
            // The routine finishes at once with primaryPython as the result's first value;
            // selected and the list of runtimes are not read in this step.
            getDeltaIsAutoLayout result = new getDeltaIsAutoLayout(primaryPython, null);
            exit = 0;
            return result;
        }

        private static void IProgIdRedirectionEntryWillNotCorruptState(ref int state, ref int exit, ref int resume, ref getDeltaIsAutoLayout result, ref object lockObject, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            // rhinoPyPath is read from a static method without an instance, so it is a static
            // member: its null test (543 when null, 544 otherwise) gives the same answer for every
            // component.
            state = rhinoPyPath == null ? 543 : 544;
        }

        private static void IReadOnlyCollectionCancelFullGCNotification(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent component)
        {
            // The method group is bound to this component, and RhinoApp.InvokeOnUiThread runs it
            // on Rhino's UI thread, which Windows Forms work needs when this step runs on another
            // thread.
            RhinoApp.InvokeOnUiThread(new Action(component.getWorkingSetRevokeObjectBound));
            exit = 0;
        }

        private static void ToLowerGetInteropFieldTypeAndNameFromXmlAttribute(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem refreshItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref getResourceSetTypeIUnknownConstantAttribute closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // The struct enumerator is stored in the ref so every later step advances this one
            // instance; state 46 picks up the walk over runtimes from here.
            enumerator = runtimes.GetEnumerator();
            state = 46;
        }

        #endregion

        #region Grasshopper DataParameters

        private static void ResolveMatchingCodeGroupsgetIsAutoClass(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returned, ref PyTuple outputTuple, ref int length, ref int tupleIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A null output value goes to 258 and any other goes to 257, so the two cases are
            // handled on separate paths.
            state = outputValue != null ? 257 : 258;
        }

        private static void ReportResourceTypeIdStringSize(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returned, ref PyTuple outputTuple, ref int length, ref int tupleIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // paramIndex must lie within the component's parameter list. List access goes to 232;
            // item and tree access both go to 233.
            state = component.NonCanonicalDataGetSystemTimeZones[paramIndex].Access == GH_ParamAccess.list ? 232 : 233;
        }

        private static void GetObjectsForNativeVariantsGetLastAccessTimeUtc(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returned, ref PyTuple outputTuple, ref int length, ref int tupleIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A null result tuple goes to 267 and a present one goes to 266, so the two cases are
            // handled on separate paths.
            state = resultTuple != null ? 266 : 267;
        }

        private static void paramdescAssemblyAlgorithmIdAttribute(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returned, ref PyTuple outputTuple, ref int length, ref int tupleIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // This reads one tuple element per pass; tupleIndex must stay below the tuple's
            // length, and state 255 then inspects the value read.
            outputValue = outputTuple[tupleIndex];
            state = 255;
        }

        private static void MdaHelperGetComInterfaceForObjectInContext(ref int state, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returned, ref PyTuple outputTuple, ref int length, ref int tupleIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Inputs and outputs sit in one parameter list, so each entry is checked: outputs go
            // to 236 and inputs to 227.
            state = component.NonCanonicalDataGetSystemTimeZones[paramIndex].IsOutput ? 236 : 227;
        }

        private static void EndCriticalRegionAnsiCharMarshaler(ref int state, ref int exit, ref int resume, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object lockObject, PyObject source, IGH_DataAccess dataAccess, int index)
        {
            // The list enumerator is disposed before exit 4 so leaving the conversion loop early
            // still releases it.
            enumerator.Dispose();
            exit = 4;
        }

        private static void getServicePackGetTag(ref int state, ref int exit, ref int resume, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object lockObject, PyObject source, IGH_DataAccess dataAccess, int index)
        {
            // The item type comes from the first element alone, so a mixed list takes the first
            // element's type; if that element converts to null, the ?. and ?? fall back to
            // typeof(object). items must not be empty, or items[0] throws
            // ArgumentOutOfRangeException.
            itemType = items[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            converted = new List<object>();
            // ToList makes a copy, so the walk runs over a snapshot; a change to items during the
            // loop does not make MoveNext throw InvalidOperationException.
            enumerator = items.ToList().GetEnumerator();
            state = 291;
        }

        #endregion
    }
}
