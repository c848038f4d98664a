/*
 * Step functions for flattened state machines in CodeIDEPythonComponent that work with the Python
 * runtime (GIL state, PyObject conversion), running processes and their modules, file paths and
 * Grasshopper parameters. Each method does one small step: it reads and writes the caller's locals
 * through ref parameters, then chooses the next step by storing a state number in nextState, or
 * leaves the current region by setting flowState (0 next to a real return value, 3 to 5 elsewhere)
 * and sometimes resumeState. Branches are encoded arithmetically: a 0 or 1 from a test is
 * multiplied by an offset and added to a base state. The driver must pass the same variables to
 * every step so that state carries across calls. Return values are default except where flowState
 * is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using static GhostWriter.Properties.ModuleResolveEventHandlerHasProperties;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Final step of the script-analysis machine: hands back whatever the results list holds by
        /// then and marks completion with flowState 0. The many other ref parameters are not used
        /// here; they are there so that every step of this machine shares one signature.
        /// </summary>
        private static List<EventFieldAttributeCrossAppDomainMap> getOptionsNoFailureLog(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object packages, ref object package, ref IEnumerator packageEnumerator, ref object packageName, ref object packageVersion, ref string packageId, ref Dictionary<string, (string PackageId, string Version)> dependencyPackages, ref Regex versionPattern, ref IEnumerator dependencyEnumerator, ref string currentVersion, ref string newVersion, ref string versionText, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string PackageId, string Version)> bundlePackages, ref bool found, ref string[] parts, ref int partIndex, ref string partText, ref Match match, ref int count, ref int lineCount, ref int itemCount, ref int position, ref object item, ref string name, ref string value, ref bool matched, ref string prefix, ref string suffix, ref List<string> names, ref object attribute, ref object icon, ref object handle, ref object entry, ref List<string> messages, ref object source, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object current, ref int offset, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // Returns the caller's list reference itself, so entries added by earlier steps are
            // visible to the caller.
            List<EventFieldAttributeCrossAppDomainMap> resultList = results;
            flowState = 0;
            return resultList;
        }
        private static List<string> VARFLAGFDEFAULTCOLLELEMStruct(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> items, ref object lockTarget, ref IEnumerator<string> enumerator, ref string current, ref string text, string item)
        {
            // Leaves the region with flowState 4 and records 471 as the state to resume at; the
            // returned list is default and not meant to be used.
            flowState = 4;
            resumeState = 471;
            List<string> result = default;
            return result;
        }
        private static List<EventFieldAttributeCrossAppDomainMap> LocalBuilderGetHandle(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object packages, ref object package, ref IEnumerator packageEnumerator, ref object packageName, ref object packageVersion, ref string packageId, ref Dictionary<string, (string PackageId, string Version)> dependencyPackages, ref Regex versionPattern, ref IEnumerator dependencyEnumerator, ref string currentVersion, ref string newVersion, ref string versionText, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string PackageId, string Version)> bundlePackages, ref bool found, ref string[] parts, ref int partIndex, ref string partText, ref Match match, ref int count, ref int lineCount, ref int itemCount, ref int position, ref object item, ref string name, ref string value, ref bool matched, ref string prefix, ref string suffix, ref List<string> names, ref object attribute, ref object icon, ref object handle, ref object entry, ref List<string> messages, ref object source, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object current, ref int offset, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // The enumerator has to be disposed before leaving the loop region; a null
            // enumeratorDisposable would throw NullReferenceException here.
            enumeratorDisposable.Dispose();
            flowState = 3;
            List<EventFieldAttributeCrossAppDomainMap> result = default;
            return result;
        }
        private static void GetGuidArrayHandled(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref object lockTarget, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo getter, ref object result, ref Type resultType, ref object value, ref MethodInfo converter, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int count, ref bool isTuple, ref PyTuple tuple, ref PyObject pyResult, ref PyTuple pyTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Hands output index 0 and the Python result object to the component, so this path
            // only fills the first output.
            component.WindowWidthAttributeType(access, 0, pyResult);
            flowState = 3;
            // After the output is written, flowState 3 exits with 280 remembered as the resume
            // state.
            resumeState = 280;
        }
        private static string IAssemblyReferenceEntryTailcall(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> paths, ref string executablePath, ref string directory, ref object lockTarget, ref string pathText, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> entryEnumerator, ref string candidate, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // Null enumerator gives 1*1+414 = 415; a non-null one gives 0+414 = 414, so the null
            // case is handled by a separate state.
            int next = (entryEnumerator != null ? 0 : 1) * 1 + 414;
            nextState = next;
            string value = default;
            return value;
        }
        private static string setIdentityObjectgetByteLength(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> paths, ref string executablePath, ref string directory, ref object lockTarget, ref string pathText, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> entryEnumerator, ref string candidate, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // Exits via flowState 4 with resume state 411; no path string is produced on this
            // branch.
            flowState = 4;
            resumeState = 411;
            string value = default;
            return value;
        }
        private static string TypeLimitingDeserializationBinderSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> paths, ref string executablePath, ref string directory, ref object lockTarget, ref string pathText, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> entryEnumerator, ref string candidate, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // pathEnumerator is a List<string>.Enumerator, a struct, so it has to be passed by ref
            // for MoveNext to advance the caller's copy. An element left gives 1*-24+419 = 395
            // (loop body); end of list gives 419.
            int next = (pathEnumerator.MoveNext() ? 1 : 0) * -24 + 419;
            nextState = next;
            string value = default;
            return value;
        }
        private static Dictionary<string, object> STOREASSEMBLYSTATUSFLAGSTTT(ref int nextState, ref int flowState, ref int resumeState, ref Dictionary<string, object> values, ref object lockTarget)
        {
            // Returns the accumulated dictionary reference with flowState 0, ending the machine
            // with that value.
            Dictionary<string, object> result = values;
            flowState = 0;
            return result;
        }
        private static bool getIsInheritedgetPath(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref string name, ref string version, ref HashSet<string> installed, ref Py.GILState gil, ref object module, ref object distributions, ref object distribution, ref object metadata, ref IEnumerator distributionEnumerator, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref string packageName, ref IDisposable enumeratorDisposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Unconditional jump to state 596; nothing is read or changed here.
            nextState = 596;
            bool value = default;
            return value;
        }
        private static string LinkedSlotFReadOnly(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref Process process, ref object lockTarget, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string moduleName, ref string text, ref string version, ref string prefix, ref string result, ref IDisposable enumeratorDisposable)
        {
            // Exits with flowState 3 and no result string; the caller's result local keeps
            // whatever was stored earlier.
            flowState = 3;
            string value = default;
            return value;
        }
        private static List<string> IgnoreKanaTypeIRestrictedErrorInfo(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> items, ref object lockTarget, ref IEnumerator<string> enumerator, ref string current, ref string text, string item)
        {
            // Appends without a duplicate check, so the same item can appear more than once; then
            // continues at 454.
            items.Add(item);
            nextState = 454;
            List<string> result = default;
            return result;
        }
        private static bool getResourceTypeResourcesDependencyWindowsSubAuthority(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref string name, ref string version, ref HashSet<string> installed, ref Py.GILState gil, ref object module, ref object distributions, ref object distribution, ref object metadata, ref IEnumerator distributionEnumerator, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref string packageName, ref IDisposable enumeratorDisposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // The package enumerator must already have been advanced by MoveNext returning true,
            // otherwise Current is not valid.
            object currentPackage = packageEnumerator.Current;
            package = currentPackage;
            int hasEntry;
            // Tests whether a static cached member has been set: set gives 1*1+578 = 579, unset
            // gives 578, which lets the machine take a separate branch when it is still missing.
            if (CodeIDEPythonComponent.MyDocumentsAttachedToParent.EXCEPINFOSubcategoryMembershipEntryFieldId != null) hasEntry = 1; else
            {
                hasEntry = 0;
            }
            int next = hasEntry * 1 + 578;
            nextState = next;
            bool value = default;
            return value;
        }
        private static string ComponentRelativePathDispose(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref Process process, ref object lockTarget, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string moduleName, ref string text, ref IDisposable enumeratorDisposable)
        {
            // Unconditional move to state 372.
            nextState = 372;
            string value = default;
            return value;
        }
        /// <summary>
        /// Always reports true with flowState 0; required, actual and runtime are not compared in
        /// this step.
        /// </summary>
        private static bool BodyNameEnableJITcompileTracking(ref int nextState, ref int flowState, ref int resumeState, ref object lockTarget, ref Version required, ref Version actual, ref string versionText, PyRuntimeInfo runtime)
        {
            bool result = true;
            flowState = 0;
            return result;
        }
        private static Task addTypeResolveReadObjectInfo(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref object lockTarget, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException unless the current thread owns the
            // monitor on lockTarget, so this step has to follow a successful Monitor.Enter on the
            // same object.
            Monitor.Exit(lockTarget);
            flowState = 4;
            Task result = default;
            return result;
        }
        private static void setNumberFormatSystemException(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object value, ref object item, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            // Leaves the conversion region with flowState 4, resuming at 308.
            flowState = 4;
            resumeState = 308;
        }
        private static bool EventResetModeResourceManagerNeutralResourcesFound(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref string line, ref object lockTarget, ref HashSet<string> seen, ref GhostWriter.TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute state, ref IEnumerator<string> lineEnumerator, ref string name, ref string version, ref bool found, CodeIDEPythonComponent component)
        {
            // Exits with flowState 3 and a default (false) result.
            flowState = 3;
            bool result = default;
            return result;
        }
        private static List<EventFieldAttributeCrossAppDomainMap> OpCodeTypeCanWrite(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object packages, ref object package, ref IEnumerator packageEnumerator, ref object packageName, ref object packageVersion, ref string packageId, ref Dictionary<string, (string PackageId, string Version)> dependencyPackages, ref Regex versionPattern, ref IEnumerator dependencyEnumerator, ref string currentVersion, ref string newVersion, ref string versionText, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string PackageId, string Version)> bundlePackages, ref bool found, ref string[] parts, ref int partIndex, ref string partText, ref Match match, ref int count, ref int lineCount, ref int itemCount, ref int position, ref object item, ref string name, ref string value, ref bool matched, ref string prefix, ref string suffix, ref List<string> names, ref object attribute, ref object icon, ref object handle, ref object entry, ref List<string> messages, ref object source, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object current, ref int offset, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // Tested through dynamic binding, so any operator== defined on the runtime type is
            // used. Null gives 1*18+150 = 168; non-null stays at 150.
            int next = ((dynamic)dynamicValue == null ? 1 : 0) * 18 + 150;
            nextState = next;
            List<EventFieldAttributeCrossAppDomainMap> result = default;
            return result;
        }
        private static string pIntLoadPolicyLevelFromString(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref uint size, ref uint flags, ref nint handle, ref string path, ref string name, ref object lockTarget, ref string result)
        {
            // Stores the handle returned for the given flags, then branches on it: IntPtr.Zero
            // gives 1*8+352 = 360, any other handle 352.
            handle = PARAMFLAGFHASCUSTDATAgetMinimumRequiredVersion(flags);
            int next = (handle == IntPtr.Zero ? 1 : 0) * 8 + 352;
            nextState = next;
            string value = default;
            return value;
        }
        private static void GetFileNamessearchOption(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref string code, ref string path, ref Py.GILState gil, ref object lockTarget, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyScope, ref Exception error, CodeIDEPythonComponent component)
        {
            // Exits with flowState 4 and resume state 661 after the script-execution steps.
            flowState = 4;
            resumeState = 661;
        }
        private static void GetObjectDataTYPEDESC(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object value, ref object item, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            // AsManagedObject converts the current Python item to itemType; a value that cannot be
            // converted makes it throw, which would abort the loop before converted is extended.
            object managedValue = pyEnumerator.Current.AsManagedObject(itemType);
            value = managedValue;
            converted.Add(value);
            // pyEnumerator is a struct enumerator passed by ref so its position survives between
            // steps. Another item gives 1*-2+306 = 304 (repeat this conversion); end of list gives
            // 306.
            int next = (pyEnumerator.MoveNext() ? 1 : 0) * -2 + 306;
            nextState = next;
        }
        private static PyRuntimeInfo TraceGuidQueryProcessgetOrdinalIgnoreCase(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref object lockTarget, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] versionParts, ref PyRuntimeInfo parsedInfo, ref string pythonPath, ref string libraryPath, ref string version, ref Exception exception, ref string text, string executable, bool verbose)
        {
            // libraryPath is cleared before the check so that a stale value from an earlier
            // attempt cannot leak into the result.
            string noLibrary = null;
            libraryPath = noLibrary;
            int missing;
            // An existing pythonPath gives 0*1+515 = 515; a missing file gives 516.
            if (File.Exists(pythonPath)) missing = 0; else
            {
                missing = 1;
            }
            int next = missing * 1 + 515;
            nextState = next;
            PyRuntimeInfo result = default;
            return result;
        }
        private static PyRuntimeInfo IsFamilyOrAssemblyCovariant(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref bool found, ref List<string> candidates, ref string home, ref object lockTarget, ref string[] paths, ref int index, ref string path, ref string executable, ref List<string> searchPaths, ref List<string> directories, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string candidate, ref PyRuntimeInfo info, ref string version, ref PyRuntimeInfo result, string preferred, CodeIDEPythonComponent component)
        {
            // Exits with flowState 3 and resume state 503; the result parameter, not the return
            // value, is where the located runtime is kept.
            flowState = 3;
            resumeState = 503;
            PyRuntimeInfo value = default;
            return value;
        }
        private static string DNNdIEnumerator(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref Process process, ref object lockTarget, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string moduleName, ref string text, ref IDisposable enumeratorDisposable)
        {
            // This step uses flowState 5 with resume state 381, a different exit code from the 3
            // and 4 used by most steps.
            flowState = 5;
            resumeState = 381;
            string value = default;
            return value;
        }
        private static string OleAutBinderMagic(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref Process process, ref object lockTarget, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string moduleName, ref string text, ref string version, ref string prefix, ref string result, ref IDisposable enumeratorDisposable)
        {
            // Releases the process object's handle; the process must not be used by later steps
            // after this point.
            process.Dispose();
            flowState = 3;
            string value = default;
            return value;
        }
        private static string TXNNNTargetType(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> paths, ref string executablePath, ref string directory, ref object lockTarget, ref string pathText, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> entryEnumerator, ref string candidate, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // Exits with flowState 3; the candidate search produces no string here.
            flowState = 3;
            string value = default;
            return value;
        }
        private static Task LogLevelEndChildren(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref object lockTarget, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            int missing;
            // Checks the component's cached runtime info: present gives 0*1+313 = 313, absent
            // gives 314.
            if (pyRuntimeInfo != null) missing = 0; else
            {
                missing = 1;
            }
            int next = missing * 1 + 313;
            nextState = next;
            Task result = default;
            return result;
        }
        private static List<string> FinalReleaseComObjectDaylightTime(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> items, ref object lockTarget, ref IEnumerator<string> enumerator, ref string current, ref string text, string item)
        {
            // Exits with flowState 3 and a default list.
            flowState = 3;
            List<string> result = default;
            return result;
        }
        private static string CheckedForAsyncManagedToNativeComInteropStubAttribute(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref Process process, ref object lockTarget, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string moduleName, ref string text, ref IDisposable enumeratorDisposable)
        {
            // The cast assumes the enumerator yields ProcessModule items, as Process.Modules does.
            // A null or empty FileName gives 1*2+370 = 372 (skip), otherwise 370.
            string fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            moduleFileName = fileName;
            int next = (string.IsNullOrEmpty(moduleFileName) ? 1 : 0) * 2 + 370;
            nextState = next;
            string value = default;
            return value;
        }
        private static void ReadAndExecutemkey(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref Task task, ref object lockTarget, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // The returned task is stored in the caller's local so a later step can get its
            // awaiter or result.
            Task started = component.LeapYearAll();
            task = started;
            // A task that has already completed gives 220, letting the machine continue at once; a
            // running one gives 219.
            int next = (task.IsCompleted ? 1 : 0) * 1 + 219;
            nextState = next;
        }
        private static string getArgsProcessorFallbackListValid(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<string> paths, ref string executablePath, ref string directory, ref object lockTarget, ref string pathText, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> entryEnumerator, ref string candidate, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // Starts with a fresh path list, so results from any earlier run are discarded.
            List<string> newPaths = new List<string>();
            paths = newPaths;
            // MainModule can be null, and the null-conditional then yields null instead of
            // throwing.
            string processPath = Process.GetCurrentProcess().MainModule?.FileName;
            executablePath = processPath;
            // Missing or empty executable path gives 1*7+386 = 393; otherwise 386.
            int next = (string.IsNullOrEmpty(executablePath) ? 1 : 0) * 7 + 386;
            nextState = next;
            string value = default;
            return value;
        }
        private static bool CheckSubTreeReadWritePermissionMemoryStream(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref string name, ref string version, ref HashSet<string> installed, ref Py.GILState gil, ref object module, ref object distributions, ref object distribution, ref object metadata, ref IEnumerator distributionEnumerator, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref string packageName, ref IDisposable enumeratorDisposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Exits with flowState 4 and a default false.
            flowState = 4;
            bool value = default;
            return value;
        }
        private static string SafeTopLevelWindowsBuiltinNetworkConfigurationOperatorsSid(ref int nextState, ref int flowState, ref int resumeState, ref object lockTarget, ref string arguments, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string error, ref string output, CodeIDEPythonComponent component)
        {
            // Both standard output and standard error start reading asynchronously before
            // WaitForExit, so a child that fills one pipe buffer cannot block while the other is
            // unread.
            Task<string> readOutput = process.StandardOutput.ReadToEndAsync();
            outputTask = readOutput;
            Task<string> readError = process.StandardError.ReadToEndAsync();
            errorTask = readError;
            // Waits at most 60000 ms, that is 60 seconds; on timeout the process is passed to
            // FromDefaultContextApplication before the reads are collected.
            bool exited = process.WaitForExit(60000);
            if (!exited) FromDefaultContextApplication(process);
            // Result blocks until the stream reaches its end; the output text itself is not stored
            // in this step.
            _ = outputTask.Result;
            string errorText = errorTask.Result;
            error = errorText;
            // A process that exited in time gives 622; a timed-out one gives 621.
            int next = (exited ? 1 : 0) * 1 + 621;
            nextState = next;
            string value = default;
            return value;
        }
        private static void DictionaryNodeCallingConventions(ref int nextState, ref int flowState, ref int resumeState, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref int inputCount, ref int outputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int templateIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockTarget, CodeIDEPythonComponent component)
        {
            // Both indices start at 0 before the loop at state 213 that walks the outputs
            // alongside their templates.
            int firstOutput = 0;
            outputIndex = firstOutput;
            int firstTemplate = 0;
            templateIndex = firstTemplate;
            nextState = 213;
        }
        private static void SecureStringToCoTaskMemAnsiVar(ref int nextState, ref int flowState, ref int resumeState, ref int index, ref string path, HashSet<string> paths)
        {
            // Blank or whitespace-only paths give 0*1+553 = 553; any other path gives 554.
            int hasPath;
            if (string.IsNullOrWhiteSpace(path)) hasPath = 0; else
            {
                hasPath = 1;
            }
            int next = hasPath * 1 + 553;
            nextState = next;
        }
        /// <summary>
        /// Copies one template's metadata onto the output at outputIndex. Both indices must be in
        /// range for Params.Output and DestroyStructureN, or the indexers throw. NickName is taken
        /// from the template's Name.
        /// </summary>
        private static void CMSFILEWRITABLETYPEAPPLICATIONDATARevokeObjectBound(ref int nextState, ref int flowState, ref int resumeState, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref int inputCount, ref int outputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int templateIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockTarget, CodeIDEPythonComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.DestroyStructureN[templateIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.DestroyStructureN[templateIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Description = component.DestroyStructureN[templateIndex].Description;
            // Access is copied as well, so a template can switch the output between item, list and
            // tree access.
            component.Params.Output[outputIndex].Access = component.DestroyStructureN[templateIndex].Access;
            // Continues at 211, where the indices are presumably advanced for the next pair.
            nextState = 211;
        }
        private static List<EventFieldAttributeCrossAppDomainMap> SynchronizedServerContextSinkgetMaxStackSize(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object packages, ref object package, ref IEnumerator packageEnumerator, ref object packageName, ref object packageVersion, ref string packageId, ref Dictionary<string, (string PackageId, string Version)> dependencyPackages, ref Regex versionPattern, ref IEnumerator dependencyEnumerator, ref string currentVersion, ref string newVersion, ref string versionText, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string PackageId, string Version)> bundlePackages, ref bool found, ref string[] parts, ref int partIndex, ref string partText, ref Match match, ref int count, ref int lineCount, ref int itemCount, ref int position, ref object item, ref string name, ref string value, ref bool matched, ref string prefix, ref string suffix, ref List<string> names, ref object attribute, ref object icon, ref object handle, ref object entry, ref List<string> messages, ref object source, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object current, ref int offset, ref string label, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // A new results list is created at the start, so each run starts from an empty list.
            List<EventFieldAttributeCrossAppDomainMap> newResults = new List<EventFieldAttributeCrossAppDomainMap>();
            results = newResults;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // An existing script file gives 1*1+43 = 44; a missing one gives 43.
            int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 43;
            nextState = next;
            List<EventFieldAttributeCrossAppDomainMap> result = default;
            return result;
        }
        private static bool getSurrogateSelectorBitFieldEnumToString(ref int nextState, ref int flowState, ref int resumeState, Exception pendingException, ref int version, ref object lockTarget, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyScope, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Exits with flowState 4 and resume state 674, returning a default false.
            flowState = 4;
            resumeState = 674;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Same behaviour as BodyNameEnableJITcompileTracking: always returns true with flowState
        /// 0, ignoring the version values.
        /// </summary>
        private static bool opGreaterThanOrEqualForkJoin(ref int nextState, ref int flowState, ref int resumeState, ref object lockTarget, ref Version required, ref Version actual, ref string versionText, PyRuntimeInfo runtime)
        {
            bool result = true;
            flowState = 0;
            return result;
        }
    }
}
