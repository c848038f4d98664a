/*
 * Each static method here is one small step of a longer stepwise routine of the Python script
 * component. It receives that routine's working variables by reference, performs one action, and
 * says where control goes next: either by writing a numeric state into nextState, or by setting
 * jumpKind and sometimes jumpTarget. Values that matter travel back through the ref parameters.
 * Most steps return default, and a few return a fixed true or false. The steps cover running
 * script code under the Python GIL, copying Python results to outputs, finding a Python runtime
 * and its DLL, waiting on an external process, disposing enumerators and processes, and storing
 * edited code.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ResultItem = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step after a script evaluation. It treats a null scriptResult (checked
        /// dynamically) differently from any other value. For example, a null result gives 1*18+150
        /// = 168, and anything else gives 0*18+150 = 150. All other ref arguments are left
        /// untouched.
        /// </summary>
        private static List<ResultItem> ComponentRelativePathTaskTransfer(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<ResultItem> results, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object arguments, ref IEnumerator enumerator, ref object item, ref object key, ref string text, ref Dictionary<string, (string, string)> inputMap, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string suffix, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputMap, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int length, ref object current, ref string typeName, ref string paramName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> imports, ref object value5, ref object scriptResult, ref IEnumerator itemEnumerator, ref object value6, ref int position, ref string message, ref bool handled, ref string output, CodeIDEPythonComponent component)
        {
            nextState = ((dynamic)scriptResult == null ? 1 : 0) * 18 + 150;
            return default(List<ResultItem>);
        }

        /// <summary>
        /// Runtime-location branch. It chooses state 341 when the shared pyRuntimeInfo has a null
        /// or empty PythonHome, and 340 otherwise. The path and mode arguments are not read here.
        /// </summary>
        private static void IReferenceGetLastAccessTimeUtc(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref string path, ref VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck mode, CodeIDEPythonComponent component)
        {
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) + 340;
        }

        /// <summary>
        /// Loop test over entryEnumerator. MoveNext both advances the enumerator and decides the
        /// branch. True gives 1*-4+407 = 403, which is the loop body. False gives 407, after the
        /// loop. Calling this step a second time would skip an entry.
        /// </summary>
        private static string FirstStoreOperationStageComponent(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<string> lines, ref string path, ref string content, ref object value, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int index, ref string key, ref IEnumerator<string> keyEnumerator, ref string entry, ref IEnumerator<string> entryEnumerator, ref string result, ref string text)
        {
            nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -4 + 407;
            return default(string);
        }

        /// <summary>
        /// Version-check step that reports success outright. It returns true with jumpKind 0, and
        /// nextState and the version arguments are left as they were.
        /// </summary>
        private static bool ServerSecurityArraySegment(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref System.Version requiredVersion, ref System.Version parsedVersion, ref string versionText, PyRuntimeInfo runtimeInfo)
        {
            bool result = true;
            jumpKind = 0;
            return result;
        }

        /// <summary>
        /// Branch on whether the shared pyRuntimeInfo is marked embedded. Embedded selects 347, and
        /// a non-embedded runtime selects 348.
        /// </summary>
        private static void DisallowCodeDownloadValueInterface(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref string path, ref VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck mode, CodeIDEPythonComponent component)
        {
            nextState = (pyRuntimeInfo.IsEmbedded ? 0 : 1) + 347;
        }

        /// <summary>
        /// Only resets jumpKind to 0. None of the many solve-time variables passed in are changed.
        /// </summary>
        private static void GetTypeFlagsFromOADate(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref object result, ref List<ResultItem> inputs, ref List<ResultItem> outputs, ref object[] args, ref int argIndex, ref int argCount, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object value, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] values, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int index, ref bool success, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            jumpKind = 0;
        }

        /// <summary>
        /// Waits for the external process for at most 60000 milliseconds, which is 60 seconds. It
        /// then branches on whether the process exited in that time: 618 if it did, 617 if the wait
        /// timed out. The call blocks the calling thread for up to the full minute.
        /// </summary>
        private static string EnumConnectionsIsNestedFamANDAssem(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref string arguments, ref Process process, ref Process helperProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            nextState = (process.WaitForExit(60000) ? 1 : 0) + 617;
            return default(string);
        }

        /// <summary>
        /// Blocks until the given task completes, through its awaiter, and then acquires the Python
        /// GIL into the ref gil. It continues at state 666.
        /// </summary>
        private static bool IBindableIterableOrIIterableITrackingHandler(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref int count, ref object value, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // GetResult rethrows any exception the task ended with, so a failed task stops this
            // step before the GIL is taken.
            awaiter = task.GetAwaiter();
            awaiter.GetResult();
            // The GILState stored here must be disposed later, as AMDesignatorSerialize does.
            // Otherwise other threads cannot enter Python.
            gil = Py.GIL();
            nextState = 666;
            return default(bool);
        }

        /// <summary>
        /// Cleanup step for the runtime-message loop. It disposes the list enumerator and signals
        /// jumpKind 3. The current message is not read.
        /// </summary>
        private static void JAPANSingleTypeInfo(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            messageEnumerator.Dispose();
            jumpKind = 3;
        }

        /// <summary>
        /// Sets jumpKind 3 and returns. No state or other variable is modified.
        /// </summary>
        private static List<ResultItem> HasClaimSoapDate(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<ResultItem> results, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object arguments, ref IEnumerator enumerator, ref object item, ref object key, ref string text, ref Dictionary<string, (string, string)> inputMap, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string suffix, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputMap, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int length, ref object current, ref string typeName, ref string paramName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> imports, ref object value5, ref object scriptResult, ref IEnumerator itemEnumerator, ref object value6, ref int position, ref string message, ref bool handled, ref string output, CodeIDEPythonComponent component)
        {
            jumpKind = 3;
            return default(List<ResultItem>);
        }

        /// <summary>
        /// Asks ParentWindowHandlegetMergeLogic for a Python DLL path and keeps it in dllPath for
        /// later steps. A null or empty path leads to state 523, and a found path to 522.
        /// </summary>
        private static PyRuntimeInfo GREGORIANARABICGetMember(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref object value, ref Process process, ref string output, ref string pythonHome, ref PyRuntimeInfo result, ref string[] paths, ref PyRuntimeInfo info, ref string version, ref string executable, ref string dllPath, ref Exception error, ref string errorText, string pythonPath, bool preferEmbedded)
        {
            dllPath = ParentWindowHandlegetMergeLogic();
            nextState = (string.IsNullOrEmpty(dllPath) ? 1 : 0) + 522;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Starts ParameterizedThreadStartIncreaseQuotaTo on the thread pool with Task.Run. It
        /// keeps the task both in the static ProvideAssemblyEvidenceSpinUntil field and in the ref
        /// task, then jumps with kind 4 to target 321.
        /// </summary>
        private static Task OpenRemoteBaseKeyMemberInfoCache(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref object value, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Because the task is kept in a static field, every component instance shares the most
            // recently started one.
            ProvideAssemblyEvidenceSpinUntil = Task.Run(component.ParameterizedThreadStartIncreaseQuotaTo);
            task = ProvideAssemblyEvidenceSpinUntil;
            jumpKind = 4;
            jumpTarget = 321;
            return default(Task);
        }

        /// <summary>
        /// Writes one Python output value to the component's output at outputIndex, through
        /// TrimExcessManaged and the data access object. It then jumps with kind 1 to 271, which is
        /// distinct from the 272 set when the output loop is prepared.
        /// </summary>
        private static void getTimeSeparatorEmbedded(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref object result, ref List<ResultItem> inputs, ref List<ResultItem> outputs, ref object[] args, ref int argIndex, ref int argCount, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object value, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] values, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int index, ref bool success, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            component.TrimExcessManaged(dataAccess, outputIndex, outputValue);
            jumpKind = 1;
            jumpTarget = 271;
        }

        /// <summary>
        /// Module-lookup step that reports false with jumpKind 0 and changes nothing else.
        /// </summary>
        private static bool TokenCapabilitiesGetMinPrime(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref string moduleName, ref string path, ref HashSet<string> loaded, ref Py.GILState gil, ref object sysModule, ref object modules, ref object paths, ref object entry, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator pathEnumerator, ref object pathItem, ref string pathText, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            bool result = false;
            jumpKind = 0;
            return result;
        }

        /// <summary>
        /// Tries to parse the runtime's OpenSslVersion text into parsedVersion with
        /// SpecialPermissionSetFlagMethodCallMessageWrapper. A successful parse continues at 535
        /// and a failed one at 536. The parsed value stays available to later steps through the ref
        /// parameter.
        /// </summary>
        private static bool getNegativeSigngetResourceTypeIdString(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref System.Version requiredVersion, ref System.Version parsedVersion, ref string versionText, PyRuntimeInfo runtimeInfo)
        {
            nextState = (SpecialPermissionSetFlagMethodCallMessageWrapper(runtimeInfo.OpenSslVersion, out parsedVersion) ? 0 : 1) + 535;
            return default(bool);
        }

        /// <summary>
        /// Unconditionally moves on to state 127.
        /// </summary>
        private static List<ResultItem> GenerateHashIEnumSTOREASSEMBLYINSTALLATIONREFERENCE(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<ResultItem> results, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object arguments, ref IEnumerator enumerator, ref object item, ref object key, ref string text, ref Dictionary<string, (string, string)> inputMap, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string suffix, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputMap, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int length, ref object current, ref string typeName, ref string paramName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> imports, ref object value5, ref object scriptResult, ref IEnumerator itemEnumerator, ref object value6, ref int position, ref string message, ref bool handled, ref string output, CodeIDEPythonComponent component)
        {
            nextState = 127;
            return default(List<ResultItem>);
        }

        /// <summary>
        /// Prepares to dispose lineEnumerator. An IEnumerator need not implement IDisposable, so
        /// the as-cast can give null. For example, an enumerator that is disposable goes to 67, and
        /// one that is not goes to 68. This avoids a null call on the disposal path.
        /// </summary>
        private static List<ResultItem> EnumParamsgetEndInvokeCalled(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<ResultItem> results, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object arguments, ref IEnumerator enumerator, ref object item, ref object key, ref string text, ref Dictionary<string, (string, string)> inputMap, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string suffix, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputMap, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int length, ref object current, ref string typeName, ref string paramName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> imports, ref object value5, ref object scriptResult, ref IEnumerator itemEnumerator, ref object value6, ref int position, ref string message, ref bool handled, ref string output, CodeIDEPythonComponent component)
        {
            disposable = lineEnumerator as IDisposable;
            nextState = (disposable != null ? 0 : 1) + 67;
            return default(List<ResultItem>);
        }

        /// <summary>
        /// Starts a fresh, empty imports list. It then branches on whether the static
        /// FullVersionAlreadyInstalled.setAsUnknownTranslate is set: null gives 139, otherwise 140.
        /// </summary>
        private static List<ResultItem> VolumeMutegetCustomAttributes(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<ResultItem> results, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object arguments, ref IEnumerator enumerator, ref object item, ref object key, ref string text, ref Dictionary<string, (string, string)> inputMap, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string suffix, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputMap, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int length, ref object current, ref string typeName, ref string paramName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> imports, ref object value5, ref object scriptResult, ref IEnumerator itemEnumerator, ref object value6, ref int position, ref string message, ref bool handled, ref string output, CodeIDEPythonComponent component)
        {
            // Each pass through this step replaces any previous list, so imports collected before
            // are dropped.
            imports = new List<string>();
            nextState = (FullVersionAlreadyInstalled.setAsUnknownTranslate == null ? 0 : 1) + 139;
            return default(List<ResultItem>);
        }

        /// <summary>
        /// Runs the component's AfterSolveInstance hook and clears jumpKind to 0. The message
        /// enumerator passed in is not used.
        /// </summary>
        private static void getPermissionTypesetSoapAction(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            component.AfterSolveInstance();
            jumpKind = 0;
        }

        /// <summary>
        /// Releases the Python GIL held in gil and signals jumpKind 5. This pairs with the
        /// acquisition in IBindableIterableOrIIterableITrackingHandler.
        /// </summary>
        private static bool AMDesignatorSerialize(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref int count, ref object value, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            jumpKind = 5;
            return default(bool);
        }

        /// <summary>
        /// Version-parsing step that returns false with jumpKind 0. The given text, match and
        /// version are not examined.
        /// </summary>
        private static bool GetDynamicPartitionsTraceOperationBegin(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref Match match, ref System.Version version, string text)
        {
            bool result = false;
            jumpKind = 0;
            return result;
        }

        /// <summary>
        /// Signals jumpKind 3 and leaves every other variable as it is.
        /// </summary>
        private static string ResultsetLeaseTime(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<string> lines, ref string path, ref string content, ref object value, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int index, ref string key, ref IEnumerator<string> keyEnumerator, ref string entry, ref IEnumerator<string> entryEnumerator, ref string result, ref string text)
        {
            jumpKind = 3;
            return default(string);
        }

        /// <summary>
        /// Disposes the process object and signals jumpKind 3. After this the process must not be
        /// read again by later steps.
        /// </summary>
        private static string getConstructorArgumentsBackgroundColor(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref Process process, ref object value, ref Regex regex, ref IEnumerator enumerator, ref string output, ref string error, ref string line, ref string name, ref string version, ref string result, ref IDisposable disposable)
        {
            process.Dispose();
            jumpKind = 3;
            return default(string);
        }

        /// <summary>
        /// Builds the embedded-runtime outcome. It stores dllPath on info, flags it embedded, and
        /// makes it the routine's result. It then jumps with kind 1 to 525.
        /// </summary>
        private static PyRuntimeInfo getEBCDICCodePagegetSecurityEnabled(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref object value, ref Process process, ref string output, ref string pythonHome, ref PyRuntimeInfo result, ref string[] paths, ref PyRuntimeInfo info, ref string version, ref string executable, ref string dllPath, ref Exception error, ref string errorText, string pythonPath, bool preferEmbedded)
        {
            info.PythonDllPath = dllPath;
            info.IsEmbedded = true;
            // info is a PyRuntimeInfo assigned after it is changed, so result sees the DLL path
            // and embedded flag set just above.
            result = info;
            jumpKind = 1;
            jumpTarget = 525;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Compares the requested mode with the InternalAssemblyBuilderIsFamilyAndAssembly member.
        /// A match gives 1*5+327 = 332, and any other mode gives 327.
        /// </summary>
        private static void WaitOneCustomAce(ref int nextState, ref int jumpKind, ref int jumpTarget, ref object value, ref string path, ref VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck mode, CodeIDEPythonComponent component)
        {
            nextState = (mode == VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck.InternalAssemblyBuilderIsFamilyAndAssembly ? 1 : 0) * 5 + 327;
        }

        /// <summary>
        /// Checks whether the Python value is an instance of the type object held in
        /// GetLastAccessTimeUtcHebrewEra. An instance continues at 300, and anything else at
        /// 0*9+... no: anything else gives 1*9+300 = 309.
        /// </summary>
        private static void IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYgetActivationArguments(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<PyObject> pyItems, ref List<object> items, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object convertedItem, PyObject value, IGH_DataAccess dataAccess, int index)
        {
            nextState = (value.IsInstance(GetLastAccessTimeUtcHebrewEra) ? 0 : 1) * 9 + 300;
        }

        /// <summary>
        /// Loop test over the candidate file enumerator. A remaining file gives 1*-6+499 = 493,
        /// which repeats the search body. An exhausted enumerator gives 499. As with other MoveNext
        /// tests, each call consumes one file.
        /// </summary>
        private static PyRuntimeInfo UseHebrewParsingGetPublicKeyToken(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref bool found, ref List<string> candidates, ref string candidate, ref object value, ref string[] parts, ref int index, ref string name, ref string path, ref List<string> directories, ref List<string> files, ref IEnumerator<string> fileEnumerator, ref string file, ref string version, ref PyRuntimeInfo info, ref string dllPath, ref PyRuntimeInfo result, string searchPath, CodeIDEPythonComponent component)
        {
            nextState = (fileEnumerator.MoveNext() ? 1 : 0) * -6 + 499;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Disposes the process and signals jumpKind 4, which differs from the kind 3 used by the
        /// similar step getConstructorArgumentsBackgroundColor.
        /// </summary>
        private static string SystemThreadingTasksTaskSchedulerDebugViewAsyncProcessRequest(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref Process process, ref object value, ref Regex regex, ref IEnumerator enumerator, ref string output, ref string error, ref string result, ref IDisposable disposable)
        {
            process.Dispose();
            jumpKind = 4;
            return default(string);
        }

        /// <summary>
        /// Normalises the Python call result to a tuple and prepares the output loop.
        /// </summary>
        private static void FixupHolderCounterSection(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref object result, ref List<ResultItem> inputs, ref List<ResultItem> outputs, ref object[] args, ref int argIndex, ref int argCount, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object value, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] values, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int index, ref bool success, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A non-tuple result is wrapped as a one-element tuple, so a bare return value fills
            // the first output. For example, a returned list becomes a 1-tuple and gives
            // outputCount 1.
            resultTuple = PyTuple.IsTupleType(pyResult) ? new PyTuple(pyResult) : new PyTuple(new PyObject[] { pyResult });
            // Only as many values as both sides have are copied. For example, a 3-tuple with 2
            // outputs gives Math.Min(3, 2) = 2, and extra values are ignored. A component with no
            // outputs gives 0.
            outputCount = Math.Min((int)resultTuple.Length(), outputs.Count);
            // The loop restarts at the first output. State 272 then continues from this index, and
            // the write step later jumps back to 271.
            outputIndex = 0;
            nextState = 272;
        }

        /// <summary>
        /// Signals jumpKind 6 with target 138. This is the only step shown that uses kind 6.
        /// </summary>
        private static List<ResultItem> getSaveIteratorToEnumeratorAdapter(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref List<ResultItem> results, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object arguments, ref IEnumerator enumerator, ref object item, ref object key, ref string text, ref Dictionary<string, (string, string)> inputMap, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string suffix, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputMap, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int length, ref object current, ref string typeName, ref string paramName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> imports, ref object value5, ref object scriptResult, ref IEnumerator itemEnumerator, ref object value6, ref int position, ref string message, ref bool handled, ref string output, CodeIDEPythonComponent component)
        {
            jumpKind = 6;
            jumpTarget = 138;
            return default(List<ResultItem>);
        }

        /// <summary>
        /// Stores new code on the component, reads the current code back through
        /// DaysRevertPermitOnly, and compares it with SetInsetMethodName using an exact,
        /// case-sensitive ordinal comparison. Equal text continues at 644, and any difference at
        /// 645.
        /// </summary>
        private static void OverlappedRootScope(ref int nextState, ref int jumpKind, ref int jumpTarget, ref string code, ref bool changed, ref string currentCode, CodeIDEPythonComponent component)
        {
            // The assignment comes before the read-back, so the comparison sees the code as the
            // component holds it after the update.
            component.GetConfigurationBytesArglist = code;
            currentCode = component.DaysRevertPermitOnly();
            nextState = (string.Equals(currentCode, component.SetInsetMethodName, StringComparison.Ordinal) ? 0 : 1) + 644;
        }
    }
}
