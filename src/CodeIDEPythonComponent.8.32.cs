/*
 * Step functions of a state machine for a Grasshopper component that runs Python through
 * Python.Runtime. Each static method does one small step, such as testing a file, advancing an
 * enumerator, taking or releasing the interpreter lock, or invoking a Python callable. It then
 * records where control goes by writing nextState, or by writing action and, in some steps,
 * resumeState. The long ref parameter lists act as shared working variables, so a value one step
 * stores (the GIL state, a native handle, a matched runtime, a path list) is what a later step
 * reads. Branches are encoded arithmetically: a 0/1 flag is multiplied by a stride and added to a
 * base state number. Value-returning steps yield default unless they set action to 0, in which
 * case they return one of the working variables.
 */
using System;

using System.Collections;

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

using Grasshopper.Kernel;

using Python.Runtime;

using ScriptSignal = Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit;

namespace GhostWriter
{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether value has visible text. name, comparison and matched are carried
        /// along but not read here, and the returned bool is always false; the decision travels
        /// only through nextState.
        /// </summary>
        private static bool AssemblyReferenceDependentAssemblyHashValueSizesetFormatterAlgorithm(ref int nextState, ref int action, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool matched, string name, string value)
        {
            int hasValue;
            // IsNullOrWhiteSpace treats null, "" and strings of only spaces or tabs alike, so all
            // three take the same branch.
            if (!string.IsNullOrWhiteSpace(value))
            {
                hasValue = 1;
            }
            else
            {
                hasValue = 0;
            }
            // Stride 1 from base 748: a value such as "abc" gives 1 * 1 + 748 = 749, while null or
            // "   " gives 748.
            int next = hasValue * 1 + 748;
            nextState = next;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Tests a static member of GREGORIANEnsures for null and routes on the result. The
        /// returned list is always default, so any signal list is built in the shared signals
        /// variable by other steps.
        /// </summary>
        private static List<ScriptSignal> getLongTimePatternsetAssemblyName(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<ScriptSignal> signals, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleIterator, ref object module, ref object moduleName, ref string moduleFile, ref Dictionary<string, ValueTuple<string, string>> packages, ref Regex pattern, ref IEnumerator packageIterator, ref string packageName, ref string packageVersion, ref string packageLocation, ref IDisposable packageDisposable, ref Dictionary<string, ValueTuple<string, string>> installed, ref bool isInstalled, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object token, ref string tokenText, ref string tokenType, ref bool hasToken, ref string prefix, ref string suffix, ref List<string> names, ref object nameValue, ref object nameObject, ref object attribute, ref object attributeValue, ref List<string> attributes, ref object member, ref object memberValue, ref IEnumerator memberIterator, ref object current, ref int position, ref string resultText, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            // Set member gives 1 * 1 + 131 = 132; null gives 131.
            int next = ((CodeIDEPythonComponent.GREGORIANEnsures.ClearCachedDataCMSHASHDIGESTMETHODSHA != null) ? 1 : 0) * 1 + 131;
            nextState = next;
            List<ScriptSignal> returned = default;

            return returned;
        }
        /// <summary>
        /// Compares the shared minimumVersion against 1.1.1 to choose the next state; version,
        /// versionText and runtime are not read here.
        /// </summary>
        private static bool getEnvoySinksTryDequeue(ref int nextState, ref int action, ref int resumeState, ref object state, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            // Version comparison goes component by component. For example, 1.1.0 is below 1.1.1,
            // so the flag is 0 and the state is 736, while 1.1.1 or 2.0 gives 737. The flag is
            // inverted relative to the test, so the lower version takes the lower state.
            int next = ((minimumVersion < new Version(1, 1, 1)) ? 0 : 1) * 1 + 736;
            nextState = next;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Leaves nextState untouched and instead sets action 4 with resumeState 327. Control is
        /// therefore redirected through the action code rather than the plain next-state path, and
        /// resumes at 327 afterwards.
        /// </summary>
        private static void PartialTrustVisibilityLevelValueCount(ref int nextState, ref int action, ref int resumeState, Exception exception, Process process)
        {
            action = 4;
            resumeState = 327;
        }
        /// <summary>
        /// Like the step above, it sets action 4 with resume point 617 and returns default. None of
        /// the parsing variables (lines, parts, key, value iterators) are touched here.
        /// </summary>
        private static string ForegroundYellowMetadataSectionKeyInfoElement(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<string> lines, ref string output, ref string error, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int index, ref string key, ref IEnumerator<string> keyIterator, ref string value, ref IEnumerator<string> valueIterator, ref string first, ref string last)
        {
            action = 4;
            resumeState = 617;
            string result = default;

            return result;
        }
        /// <summary>
        /// Releases the interpreter lock and then sets action 3.
        /// </summary>
        private static void SystemAlarmObjectIStructuralComparable(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object value, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref object[] values, ref int inputIndex, ref int outputIndex, ref object goo, ref Type gooType, ref object scriptValue, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // gil holds the Py.GILState stored by the step that called Py.GIL(). Disposing it
            // gives the lock back, so this must happen once for each acquisition and before action
            // 3 hands control on.
            gil.Dispose();
            action = 3;
        }
        /// <summary>
        /// Picks the next state from the access mode of the parameter at inputIndex. inputIndex is
        /// used directly as an index, so it must already be within the collection's bounds when
        /// this step runs.
        /// </summary>
        private static void WindowsFileExists(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object value, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref object[] values, ref int inputIndex, ref int outputIndex, ref object goo, ref Type gooType, ref object scriptValue, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Tree access gives 0 + 258 = 258; item or list access gives 259.
            int next = ((component.InvokeMethodgetTotalDays[inputIndex].Access == GH_ParamAccess.tree) ? 0 : 1) + 258;
            nextState = next;
        }
        /// <summary>
        /// Unconditional jump to state 662 with a default result; no path work happens in this
        /// step.
        /// </summary>
        private static List<string> GetReadersetCultureName(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string pathVariable, ref object separators, ref IEnumerator<string> pathIterator, ref string directory, ref string candidate, ref string executableName)
        {
            nextState = 662;
            List<string> result = default;

            return result;
        }
        /// <summary>
        /// Acquires the Python interpreter lock before any Python objects are touched, then moves
        /// to state 430.
        /// </summary>
        private static void PascalISTOREENUMASSEMBLIESFLAGS(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject module, ref Exception error, CodeIDEPythonComponent component)
        {
            // The state returned by Py.GIL() is copied into the shared gil variable. That is what
            // lets a later step dispose it and release the lock; losing it here would leave the
            // lock held.
            Py.GILState state = Py.GIL();
            gil = state;
            nextState = 430;
        }
        /// <summary>
        /// Routes on whether a library DLL path was produced by an earlier step, such as the one
        /// that combines PythonLib and VersionDll.
        /// </summary>
        private static PyRuntimeInfo HexIntTuple(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object state, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string libDllPath, ref Exception failure, ref string home, string executable, bool embedded, bool verbose)
        {
            int isMissing;
            if (libDllPath != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // Stride 2 here: a non-null libDllPath gives 719, null gives 1 * 2 + 719 = 721, so 720
            // is skipped by this step.
            int next = isMissing * 2 + 719;
            nextState = next;
            PyRuntimeInfo result = default;

            return result;
        }
        /// <summary>
        /// Finishing step that hands back the task kept in the shared variable and sets action 0.
        /// This is one of the few steps whose return value is not default.
        /// </summary>
        private static Task ModuleVersionIdSkipSize(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object state, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            Task result = task;
            action = 0;

            return result;
        }
        /// <summary>
        /// Loop advance over the component's input parameters: increment first, then compare.
        /// </summary>
        private static void getBufferHeightgetRegisteredChannels(ref int nextState, ref int action, ref int resumeState, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref object state, CodeIDEPythonComponent component)
        {
            // Incrementing before the bound check means the step after the last parameter falls
            // through to the exit state instead of reading past the end.
            inputIndex = inputIndex + 1;
            // The negative stride sends a continuing loop backward. With 3 inputs, going from
            // index 1 to 2 gives 2 < 3, so 1 * -9 + 224 = 215; going from 2 to 3 fails the test
            // and gives 224.
            int next = ((inputIndex < component.InvokeMethodgetTotalDays.Count) ? 1 : 0) * -9 + 224;
            nextState = next;
        }
        /// <summary>
        /// Advances the shared nameIterator and branches on whether another name exists. Current is
        /// only meaningful on the branch taken when MoveNext returned true.
        /// </summary>
        private static bool getExistssetControlPolicy(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string packageName, ref string importName, ref HashSet<string> installed, ref Py.GILState gil, ref object importlib, ref object metadata, ref object distributions, ref object distributionList, ref IEnumerator distributionIterator, ref object distribution, ref IEnumerator nameIterator, ref object nameObject, ref string name, ref IDisposable disposable, ref int count, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            // Another element gives 1 * -4 + 357 = 353, looping back. An exhausted iterator gives
            // 357.
            int next = (nameIterator.MoveNext() ? 1 : 0) * -4 + 357;
            nextState = next;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Finishing step for path collection: returns the shared paths list and sets action 0. The
        /// list it returns is the one started empty in OFBEnvironmentVariableTarget and filled by
        /// steps in between.
        /// </summary>
        private static List<string> getIsSingleByteMuiResourceTypeIdIntIntegerIdsSize(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string pathVariable, ref object separators, ref IEnumerator<string> pathIterator, ref string directory, ref string candidate, ref string executableName)
        {
            List<string> result = paths;
            action = 0;

            return result;
        }
        /// <summary>
        /// Unconditional jump to 339 with a default result.
        /// </summary>
        private static bool ObjectDisposedExceptionUTF(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string packageName, ref string importName, ref HashSet<string> installed, ref Py.GILState gil, ref object importlib, ref object metadata, ref object distributions, ref object distributionList, ref IEnumerator distributionIterator, ref object distribution, ref IEnumerator nameIterator, ref object nameObject, ref string name, ref IDisposable disposable, ref int count, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            nextState = 339;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Routes on the exists flag set by an earlier check; path and message are passed along but
        /// not changed here.
        /// </summary>
        private static void InTypeCountMaskGetDefaultWriter(ref int nextState, ref int action, ref int resumeState, ref string path, ref bool exists, ref string message, CodeIDEPythonComponent component)
        {
            int isMissing;
            if (exists)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // Existing gives 418; missing gives 1 * 1 + 418 = 419.
            int next = isMissing * 1 + 418;
            nextState = next;
        }
        /// <summary>
        /// Branches on whether the script has any output signals. outputSignals must not be null,
        /// since Count is read directly.
        /// </summary>
        private static void FlagsAttributeAuthenticationType(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object value, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref object[] values, ref int inputIndex, ref int outputIndex, ref object goo, ref Type gooType, ref object scriptValue, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // One or more outputs gives 287; zero outputs gives 288.
            int next = ((outputSignals.Count > 0) ? 0 : 1) + 287;
            nextState = next;
        }
        /// <summary>
        /// Picks the first runtime accepted by the filter's predicate and routes on whether one was
        /// found.
        /// </summary>
        private static CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible GetExpirationDateStringmpublicKeyBlob(ref int nextState, ref int action, ref int resumeState, ref CodeIDEPythonComponent.InArgCountTimerQueueTimer filter, ref List<PyRuntimeInfo> runtimes, ref object state, ref PyRuntimeInfo selected, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref string requested, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory request, CodeIDEPythonComponent component)
        {
            // FirstOrDefault returns the earliest matching runtime in list order, or null when
            // none match or the list is empty. It throws if runtimes itself is null. Earlier
            // entries win when several runtimes match.
            PyRuntimeInfo match = runtimes.FirstOrDefault(filter.SentinelgetCachePath);
            selected = match;
            int isMissing;
            if (selected != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // A found runtime gives 538; null gives 539. The result of this step is carried in
            // selected, not in the return value.
            int next = isMissing * 1 + 538;
            nextState = next;
            CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible result = default;

            return result;
        }
        /// <summary>
        /// Opens a native handle through PurgeAuditSetHashAlgorithm using access and routes on
        /// whether that produced a zero handle.
        /// </summary>
        private static string RegistryOptionsNameClaimType(ref int nextState, ref int action, ref int resumeState, Exception exception, ref uint id, ref uint access, ref nint handle, ref string path, ref string buffer, ref object state, ref string resultText)
        {
            nint opened = PurgeAuditSetHashAlgorithm(access);
            // The handle is kept in the shared variable so later steps can use it; id, path and
            // buffer are not read at this point.
            handle = opened;
            // A zero handle gives 1 * 8 + 553 = 561; any non-zero handle gives 553.
            int next = ((handle == IntPtr.Zero) ? 1 : 0) * 8 + 553;
            nextState = next;
            string result = default;

            return result;
        }
        /// <summary>
        /// Compares two positions in the shared scan state to decide whether to step back.
        /// </summary>
        private static List<ScriptSignal> IsFamilyOrAssemblySwitchValueState(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<ScriptSignal> signals, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleIterator, ref object module, ref object moduleName, ref string moduleFile, ref Dictionary<string, ValueTuple<string, string>> packages, ref Regex pattern, ref IEnumerator packageIterator, ref string packageName, ref string packageVersion, ref string packageLocation, ref IDisposable packageDisposable, ref Dictionary<string, ValueTuple<string, string>> installed, ref bool isInstalled, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object token, ref string tokenText, ref string tokenType, ref bool hasToken, ref string prefix, ref string suffix, ref List<string> names, ref object nameValue, ref object nameObject, ref object attribute, ref object attributeValue, ref List<string> attributes, ref object member, ref object memberValue, ref IEnumerator memberIterator, ref object current, ref int position, ref string resultText, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            // When end is below index (for example index 5, end 3) the result is 1 * -10 + 102 =
            // 92; otherwise, including when they are equal, it is 102.
            int next = ((end < index) ? 1 : 0) * -10 + 102;
            nextState = next;
            List<ScriptSignal> returned = default;

            return returned;
        }
        /// <summary>
        /// Same null test as the GREGORIANEnsures step above, on a different static member, with
        /// base 156.
        /// </summary>
        private static List<ScriptSignal> LPStructSolarCalendar(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<ScriptSignal> signals, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleIterator, ref object module, ref object moduleName, ref string moduleFile, ref Dictionary<string, ValueTuple<string, string>> packages, ref Regex pattern, ref IEnumerator packageIterator, ref string packageName, ref string packageVersion, ref string packageLocation, ref IDisposable packageDisposable, ref Dictionary<string, ValueTuple<string, string>> installed, ref bool isInstalled, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object token, ref string tokenText, ref string tokenType, ref bool hasToken, ref string prefix, ref string suffix, ref List<string> names, ref object nameValue, ref object nameObject, ref object attribute, ref object attributeValue, ref List<string> attributes, ref object member, ref object memberValue, ref IEnumerator memberIterator, ref object current, ref int position, ref string resultText, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            // Set member gives 157; null gives 156.
            int next = ((CodeIDEPythonComponent.GREGORIANEnsures.getCallSiteActivationAttributesgetOSVersion != null) ? 1 : 0) * 1 + 156;
            nextState = next;
            List<ScriptSignal> returned = default;

            return returned;
        }
        /// <summary>
        /// Calls the Python script object with the prepared positional tuple and keyword
        /// dictionary, then routes on how many outputs there are.
        /// </summary>
        private static void GCLargeObjectHeapCompactionModeMuiResourceMapResourceTypeIdIntSize(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object value, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref object[] values, ref int inputIndex, ref int outputIndex, ref object goo, ref Type gooType, ref object scriptValue, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // This update runs before the member is read and cast, so the invocation sees that
            // member only after the update has run.
            component.UpdateCacheScriptObject();
            // The explicit cast throws InvalidCastException if the member is not a PyObject.
            // pythonnet raises PythonException from Invoke when the Python call fails, so a failed
            // call never reaches the state computation below.
            PyObject invoked = ((PyObject)component.FileGroupErrorMessage).Invoke(argumentTuple, keywords);
            result = invoked;
            // More than one output gives 276, where the result is presumably unpacked as a tuple;
            // zero or one output gives 1 * 10 + 276 = 286.
            int next = ((outputSignals.Count > 1) ? 0 : 1) * 10 + 276;
            nextState = next;
        }
        /// <summary>
        /// Routes only on the enabled flag; message and runtime are not read here.
        /// </summary>
        private static void NPgetKeys(ref int nextState, ref int action, ref int resumeState, ref string message, bool enabled, PyRuntimeInfo runtime)
        {
            int isEnabled;
            if (enabled)
            {
                isEnabled = 1;
            }
            else
            {
                isEnabled = 0;
            }
            // Enabled gives 548; disabled gives 547.
            int next = isEnabled * 1 + 547;
            nextState = next;
        }
        /// <summary>
        /// Ends this run of steps with action 0 and no other change to the shared variables.
        /// </summary>
        private static void UtcSortPatternAddAssembly(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject module, ref Exception error, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Advances the enumerator over discovered runtimes, used while building the runtime menu.
        /// </summary>
        private static void getTotalSizeGetMany(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object sender, ref ToolStripMenuItem pythonMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref CodeIDEPythonComponent.ByteEqualityComparerInternalDecoderBestFitFallback selection, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            int hasNext;
            // runtimeEnumerator is a List<T>.Enumerator, a struct, passed by ref. The advance
            // therefore sticks in the shared variable; a copy would restart or lose position on
            // every step.
            if (runtimeEnumerator.MoveNext())
            {
                hasNext = 1;
            }
            else
            {
                hasNext = 0;
            }
            // Another runtime gives 1 * -2 + 47 = 45, looping back to handle it; the end of the
            // list gives 47.
            int next = hasNext * -2 + 47;
            nextState = next;
        }
        /// <summary>
        /// Checks whether the computed interpreter path exists and routes on the result.
        /// </summary>
        private static void VerifyDatagetHost(ref int nextState, ref int action, ref int resumeState, ref object state, ref string baseDirectory, ref string pythonHome, ref string pythonLib, ref string sitePackages, ref string pythonExe, ref string pythonDll, ref string versionDll, ref string versionText, ref string major, ref string minor, ref string dllName, ref string dllPath, ref string libPath, ref string scriptsPath, ref string pipPath, ref string configPath, ref string prefix, ref string suffix, string root, string version, CodeIDEPythonComponent component)
        {
            // File.Exists returns false instead of throwing for null, empty or malformed paths, so
            // an unset pythonExe takes the same branch as a missing file: 26, versus 27 when the
            // file exists.
            int next = (File.Exists(pythonExe) ? 1 : 0) * 1 + 26;
            nextState = next;
        }
        /// <summary>
        /// Routes on whether the filter carries a value in QuickCacheEntryTypeWaitHandleExtensions;
        /// the runtimes list is not searched here.
        /// </summary>
        private static CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible SectionIDAddResourceFile(ref int nextState, ref int action, ref int resumeState, ref CodeIDEPythonComponent.InArgCountTimerQueueTimer filter, ref List<PyRuntimeInfo> runtimes, ref object state, ref PyRuntimeInfo selected, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref string requested, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory request, CodeIDEPythonComponent component)
        {
            int hasRequest;
            if (filter.QuickCacheEntryTypeWaitHandleExtensions != null)
            {
                hasRequest = 1;
            }
            else
            {
                hasRequest = 0;
            }
            // Non-null gives 537; null gives 536.
            int next = hasRequest * 1 + 536;
            nextState = next;
            CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible result = default;

            return result;
        }
        /// <summary>
        /// Routes on whether the Python call produced a result to hand to the outputs.
        /// </summary>
        private static void getChangeAccessControlPath(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object value, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref object[] values, ref int inputIndex, ref int outputIndex, ref object goo, ref Type gooType, ref object scriptValue, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int noResult;
            if (hasResult)
            {
                noResult = 0;
            }
            else
            {
                noResult = 1;
            }
            // A result gives 269; no result gives 270.
            int next = noResult * 1 + 269;
            nextState = next;
        }
        /// <summary>
        /// First step of collecting candidate paths: starts a fresh list, records the platform, and
        /// routes on whether an executable name was supplied.
        /// </summary>
        private static List<string> OFBEnvironmentVariableTarget(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string pathVariable, ref object separators, ref IEnumerator<string> pathIterator, ref string directory, ref string candidate, ref string executableName)
        {
            // A new list each time means a second search never sees entries left from an earlier
            // one.
            paths = new List<string>();
            // Stored once in the shared flag so later steps can choose Windows-specific handling
            // without querying the platform again.
            isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            int hasName;
            if (string.IsNullOrWhiteSpace(executableName))
            {
                hasName = 0;
            }
            else
            {
                hasName = 1;
            }
            // A blank name (null, "" or whitespace) gives 653; a real name gives 654.
            int next = hasName * 1 + 653;
            nextState = next;
            List<string> result = default;

            return result;
        }
        /// <summary>
        /// Sets action 3 and changes nothing else.
        /// </summary>
        private static void IsNetFxLegacySecurityPolicyTrue(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object value, ref List<ScriptSignal> inputSignals, ref List<ScriptSignal> outputSignals, ref object[] values, ref int inputIndex, ref int outputIndex, ref object goo, ref Type gooType, ref object scriptValue, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object data, ref Type dataType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            action = 3;
        }
        /// <summary>
        /// Disposes the PATH iterator before leaving with action 3. That releases the enumerator on
        /// this exit route; pathIterator must have been created by an earlier step or the call
        /// throws.
        /// </summary>
        private static List<string> SoapFieldAttributeThreadAbortException(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string pathVariable, ref object separators, ref IEnumerator<string> pathIterator, ref string directory, ref string candidate, ref string executableName)
        {
            pathIterator.Dispose();
            action = 3;
            List<string> result = default;

            return result;
        }
        /// <summary>
        /// Reads the file name of the process module currently under the shared iterator and routes
        /// on whether it is empty.
        /// </summary>
        private static string ConcurrentSchedulerArithmeticException(ref int nextState, ref int action, ref int resumeState, Exception exception, ref Process process, ref object state, ref Regex pattern, ref IEnumerator moduleIterator, ref string moduleFile, ref string moduleName, ref string directory, ref string version, ref string executable, ref string resultText, ref IDisposable disposable)
        {
            // Current is cast to ProcessModule, so the iterator must come from a process's module
            // collection; any other element type throws InvalidCastException.
            string fileName = ((ProcessModule)moduleIterator.Current).FileName;
            moduleFile = fileName;
            int isEmpty;
            if (string.IsNullOrEmpty(moduleFile))
            {
                isEmpty = 1;
            }
            else
            {
                isEmpty = 0;
            }
            // Null or empty file name gives 1 * 6 + 630 = 636; a real path gives 630.
            int next = isEmpty * 6 + 630;
            nextState = next;
            string result = default;

            return result;
        }
        /// <summary>
        /// Builds the library-folder DLL path from the candidate runtime, then routes on whether
        /// dllPath exists.
        /// </summary>
        private static PyRuntimeInfo FromDefaultContextsetFilter(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object state, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string libDllPath, ref Exception failure, ref string home, string executable, bool embedded, bool verbose)
        {
            // The combined path is only stored in libDllPath here; a later step, such as
            // HexIntTuple, tests it for null.
            var libraryDllPath = Path.Combine(candidate.PythonLib, candidate.VersionDll);
            libDllPath = libraryDllPath;
            int isMissing;
            // The existence test is on dllPath, the other shared path, not on the value just
            // combined.
            if (File.Exists(dllPath))
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // An existing dllPath gives 717; a missing one gives 718.
            int next = isMissing * 1 + 717;
            nextState = next;
            PyRuntimeInfo result = default;

            return result;
        }
        /// <summary>
        /// Applies the chosen runtime to the Python.Runtime configuration and branches on whether
        /// it is embedded. It reads the static pyRuntimeInfo, not the selection parameter.
        /// </summary>
        private static void ResolveGetOtherMethods(ref int nextState, ref int action, ref int resumeState, ref CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible selection, ref object state, CodeIDEPythonComponent component)
        {
            // Python.Runtime.Runtime.PythonDLL must be set before the Python engine is
            // initialized; setting it afterwards has no effect on the already loaded interpreter.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            // pyExePath is kept in step with the DLL, so both refer to the same runtime.
            pyExePath = pyRuntimeInfo.PythonExe;
            // Embedded runtimes go to 1 * 4 + 513 = 517; others go to 513.
            int next = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 513;
            nextState = next;
        }
        /// <summary>
        /// Sets action 4 with resume point 584 and returns default, leaving the version-parsing
        /// variables untouched.
        /// </summary>
        private static string IsDefinedIClientFormatterSinkProvider(ref int nextState, ref int action, ref int resumeState, Exception exception, ref Process process, ref object state, ref Regex pattern, ref IEnumerator lineIterator, ref string line, ref string version, ref string executable, ref IDisposable disposable)
        {
            action = 4;
            resumeState = 584;
            string result = default;

            return result;
        }
        /// <summary>
        /// Routes on whether the static pyRuntimeInfo has an interpreter path; pyRuntimeInfo must
        /// be non-null here or the property read throws.
        /// </summary>
        private static string IDENTITYATTRIBUTEGetCustomProperty(ref int nextState, ref int action, ref int resumeState, ref object state, ref string executable, ref Process process, ref Process versionProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            int hasExecutable;
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
            {
                hasExecutable = 0;
            }
            else
            {
                hasExecutable = 1;
            }
            // A blank PythonExe gives 386; a set path gives 387.
            int next = hasExecutable * 1 + 386;
            nextState = next;
            string result = default;

            return result;
        }
        /// <summary>
        /// Advances the enumerator over candidate directories while searching for runtimes.
        /// </summary>
        private static List<PyRuntimeInfo> DisconnectedObjectFileStream(ref int nextState, ref int action, ref int resumeState, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator directoryEnumerator, ref string directory, ref string executable, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
            int hasNext;
            // directoryEnumerator is also a struct List<string>.Enumerator held by ref, so each
            // step continues from where the previous one stopped.
            if (directoryEnumerator.MoveNext())
            {
                hasNext = 1;
            }
            else
            {
                hasNext = 0;
            }
            // Another directory gives 1 * -4 + 530 = 526, looping back; the end of the list gives
            // 530.
            int next = hasNext * -4 + 530;
            nextState = next;
            List<PyRuntimeInfo> result = default;

            return result;
        }
    }
}
