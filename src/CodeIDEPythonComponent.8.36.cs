/*
 * Single steps of several state machines that drive a Python scripting component inside
 * Grasshopper: locating a Python install and runtime, starting Python under a shared lock, reading
 * the script file and its type hints, checking packages, and pulling component inputs into Python
 * call arguments. Each step receives every variable of its machine by ref, so all steps of one
 * machine read and write the same locals, and a step's work persists only through those refs and
 * the component it is given. A step either picks the next step by writing nextState or stops the
 * machine by writing exitCode. Branches avoid if statements: a condition becomes 1 or 0, is
 * multiplied by a step offset and added to a base number. Every exitCode 4 shown is paired with a
 * resumeState, and most steps return default because their outcome lives in the refs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using GH_IO.Serialization;

using Rhino;

using Python.Runtime;

using GhostWriter.src;

using GuestMemberAccessMask = GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask;


namespace GhostWriter
{
    /// <summary>
    /// Represents a Grasshopper component that allows users to write and execute Python scripts within the Grasshopper environment.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the solve machine with exit code 3; no other variable is touched.
        /// </summary>
        private static void ExitSolveState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitCode = 3;
        }

        private static string CheckEnvironmentState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string pythonHome, ref string envValue, ref object syncRoot, ref string found, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref IEnumerator<string> dirEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Branches on the environment value: null or empty gives 1*1+389 = 390, any other text
            // gives 389.
            int num = ((string.IsNullOrEmpty(envValue) ? 1 : 0) * 1 + 389);
            // The method's return value is a placeholder; the caller learns the outcome only from
            // nextState.
            nextState = num;
            return default(string);
        }

        private static void ReadDataTreeState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Resolves the item type for the parameter at paramIndex from the component's
            // parameter list, so the tree type below matches that parameter.
            Type type = Microsoft.CodeAnalysis.MessageIdStoreOperationUninstallDeployment.getCOMRedirectionSectionHostPolicyLevel.SourcePathBinaryCompatibilityMap(component.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].Type);
            treeItemType = type;
            // GH_Structure<T> can only be built through reflection here because T is known only at
            // run time from treeItemType.
            object value = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeItemType));
            dataTree = value;
            // Takes the first IGH_DataAccess method that satisfies a predicate cached in a static
            // field (filled on first use and reused afterwards), then closes it over treeItemType
            // so it accepts the structure built above.
            MethodInfo methodInfo = Enumerable.FirstOrDefault(typeof(IGH_DataAccess).GetMethods(), CodeIDEPythonComponent.getIconFileEventMapSection.AddEventHandlerResourceManagerStreamFound ?? (CodeIDEPythonComponent.getIconFileEventMapSection.AddEventHandlerResourceManagerStreamFound = CodeIDEPythonComponent.getIconFileEventMapSection.SetMessageCtrlgetSecond.GetLastWinErrorsetTreatControlCAsInput)).MakeGenericMethod(treeItemType);
            getDataTreeMethod = methodInfo;
            // The argument array pairs the data index with the empty structure; reflection writes
            // ref and out arguments back into this array after the call.
            object[] array = new object[2] { dataIndex, dataTree };
            getDataTreeArgs = array;
            // The bool result is discarded, so a failed read still stores whatever sits in the
            // second slot of the argument array.
            _ = (bool)getDataTreeMethod.Invoke(dataAccess, getDataTreeArgs);
            // Reads the slot from the argument array rather than dataTree, so a structure replaced
            // by the invoked method is the one kept; inputValues is indexed by dataIndex while the
            // parameter list is indexed by paramIndex.
            inputValues[dataIndex] = getDataTreeArgs[1];
            // Both counters advance together, keeping the value slot and the parameter in step for
            // the next input.
            dataIndex++;
            paramIndex++;
            // Loops while parameters remain: with 3 parameters and paramIndex now 2, the test is
            // true and gives 1*-12+250 = 238; once paramIndex reaches 3 it gives 250.
            int num2 = (paramIndex < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -12 + 250;
            nextState = num2;
        }

        private static void SetScriptTextState(ref int nextState, ref int exitCode, ref int resumeState, ref string scriptText, ref bool changed, ref string hash, CodeIDEPythonComponent component)
        {
            // Stores the new script text on the component before the token below is computed, so
            // the token reflects this text.
            component.DivUnIsEnum = scriptText;
            // The fresh value from NowGetTokenIndex is kept in hash so later steps can store it.
            string str = component.NowGetTokenIndex();
            hash = str;
            // Ordinal comparison is exact and culture-independent; any difference from the stored
            // value counts as a change.
            byte b2 = ((!string.Equals(hash, component.KeyInfoMCMkeysNoFault, StringComparison.Ordinal)) ? (byte)1 : (byte)0);
            // A changed value gives 1*1+644 = 645, an identical one 644.
            int num = b2 * 1 + 644;
            nextState = num;
        }

        private static string GetScriptFolderState(ref int nextState, ref int exitCode, ref int resumeState, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // The folder path is the machine's only result, so exit code 0 is set right after it
            // is obtained.
            string scriptFolderPath = component.GetScriptFolderPath();
            exitCode = 0;
            return scriptFolderPath;
        }

        private static void ResetParameterIndicesState(ref int nextState, ref int exitCode, ref int resumeState, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputCursor, ref int removeIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // Both cursors restart at zero before step 203, so a later pass over inputs and
            // outputs begins from the first parameter even if an earlier run stopped part way.
            int num = 0;
            inputIndex = num;
            int num2 = 0;
            outputIndex = num2;
            nextState = 203;
        }

        private static bool CheckSearchPathsState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<string> searchPaths, ref object syncRoot, ref string errorMessage, ref bool initialized, ref Exception error, string pythonHome, CodeIDEPythonComponent component)
        {
            // The search paths are derived from pythonHome; the list is kept in the shared ref so
            // later steps can add it to Python's path.
            List<string> list = BgeSHasFieldMarshal(pythonHome);
            searchPaths = list;
            // An empty list gives 631 and a non-empty list 632.
            int num = ((searchPaths.Count == 0) ? 0 : 1) * 1 + 631;
            nextState = num;
            return default(bool);
        }

        private static void FinishInitState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Ends the initialization machine with exit code 5.
            exitCode = 5;
        }

        private static void ExitRunState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref string scriptPath, ref string code, ref Py.GILState gil, ref object scope, ref object globals, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception error, CodeIDEPythonComponent component)
        {
            // Ends the run machine with exit code 0.
            exitCode = 0;
        }

        private static string ExitVersionQueryState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string version, ref string match, ref IDisposable disposable)
        {
            // Ends the version query with exit code 3; the returned null string carries no
            // version.
            exitCode = 3;
            return default(string);
        }

        private static PyRuntimeInfo BuildDllPathState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref string sitePackages, ref Exception error, ref string message, string pythonExe, bool verbose)
        {
            // Path.Combine returns the second part alone if it is rooted, so an absolute
            // VersionDll ignores PythonHome.
            string text2 = Path.Combine(info.PythonHome, info.VersionDll);
            dllPath = text2;
            // The `^ true` negates the emptiness test: a PythonLib value present gives 514, an
            // empty or null one 513.
            int num = ((string.IsNullOrEmpty(info.PythonLib) ^ true) ? 1 : 0) * 1 + 513;
            nextState = num;
            PyRuntimeInfo runtimeInfo = default(PyRuntimeInfo);
            return runtimeInfo;
        }

        private static void ExitProcessState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, Process process)
        {
            // Exit code 4 hands control back with resume step 551 recorded, so the machine can
            // continue there after the caller's work around the process.
            exitCode = 4;
            resumeState = 551;
        }

        private static bool CheckCacheState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref string scriptPath, ref string code, ref HashSet<string> imports, ref Py.GILState gil, ref object sysModule, ref object modules, ref object moduleNames, ref object moduleName, ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string path, ref bool reload, ref string key, CodeIDEPythonComponent component)
        {
            // Branches on whether the static SetReturnTypeXmlIgnoreMemberAttribute field of
            // HSVersionAdded is set: set gives 587, null gives 586.
            int num = ((HSVersionAdded.SetReturnTypeXmlIgnoreMemberAttribute != null) ? 1 : 0) * 1 + 586;
            nextState = num;
            return default(bool);
        }

        private static void ReadDataItemState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // inputData is cleared before the read so a value from an earlier parameter cannot
            // carry over if GetData leaves it unchanged.
            object empty = (inputData = null);
            // Reads the item as object, so any item type is accepted and classified afterwards.
            dataAccess.GetData<object>(dataIndex, ref inputData);
            // Values that are not IGH_Goo go to 242; goo wrappers go to 241, where they can be
            // handled separately.
            int num = ((!(inputData is IGH_Goo)) ? 1 : 0) * 1 + 241;
            nextState = num;
        }

        private static bool CheckRuntimeInfoState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<string> searchPaths, ref object syncRoot, ref string errorMessage, ref bool initialized, ref Exception error, string pythonHome, CodeIDEPythonComponent component)
        {
            // Tests the static pyRuntimeInfo field: already known gives 630, unknown gives 629.
            int num = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 629;
            nextState = num;
            return default(bool);
        }

        private static PyRuntimeInfo ProbeCandidateState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref bool verbose, ref List<string> searchPaths, ref string message, ref object syncRoot, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidate, ref List<string> candidates, ref List<string> orderedCandidates, ref IEnumerator<string> candidateEnumerator, ref string current, ref string error, ref PyRuntimeInfo info, ref string errors, ref PyRuntimeInfo result, string preferredHome, CodeIDEPythonComponent component)
        {
            // The enumerator is shared by ref, so Current is the candidate the previous step
            // advanced to.
            string text = candidateEnumerator.Current;
            current = text;
            // Probes one candidate; on failure the reason comes back through error and info is
            // null.
            PyRuntimeInfo pyRuntimeInfo = component.FullyQualifiedNamegetNoAsyncCurrentCulture(current, verbose, out error);
            info = pyRuntimeInfo;
            // A usable runtime gives 495; a failed probe gives 494, which can try the next
            // candidate.
            int num = ((info != null) ? 1 : 0) * 1 + 494;
            nextState = num;
            return default(PyRuntimeInfo);
        }

        private static Task EnterInitLockState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // The lock object is a shared static, so every component instance enters the same lock
            // and Python start-up is serialized across them.
            object value = (syncRoot = IsDBNullSelfAffectingProcessMgmt);
            // lockTaken is cleared before step 311 so it reflects only this attempt to take the
            // lock.
            lockTaken = false;
            nextState = 311;
            return default(Task);
        }

        private static List<GuestMemberAccessMask> AdvanceElementState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<GuestMemberAccessMask> masks, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string code, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object arguments, ref string functionName, ref Dictionary<string, (string Type, string Name)> typeHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string Type, string Name)> outputHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int start, ref int end, ref int index, ref object argument, ref string argumentName, ref string typeName, ref bool isList, ref string accessName, ref string description, ref List<string> inputNames, ref object returns, ref object returnNode, ref object returnValue, ref object elements, ref List<string> outputNames, ref object element, ref object target, ref IEnumerator elementEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputType, CodeIDEPythonComponent component)
        {
            // Another element gives 1*-4+161 = 157 to process it; an exhausted enumerator gives
            // 161.
            byte num = (elementEnumerator.MoveNext() ? (byte)1 : (byte)0);
            int num2 = num * -4 + 161;
            nextState = num2;
            return default(List<GuestMemberAccessMask>);
        }

        private static string CheckExitCodeState(ref int nextState, ref int exitCode, ref int resumeState, ref object syncRoot, ref string arguments, ref Process process, ref Process finishedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // ExitCode is readable only after the process has exited; exit code 0 gives 624 and
            // any other code 623.
            int num = ((finishedProcess.ExitCode == 0) ? 1 : 0) * 1 + 623;
            nextState = num;
            return default(string);
        }

        private static bool CheckPackageState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref string scriptText, ref object syncRoot, ref HashSet<string> packages, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction installer, ref IEnumerator<string> packageEnumerator, ref string package, ref string message, ref bool result, CodeIDEPythonComponent component)
        {
            // The enumerator is shared by ref, so Current is the package the previous step
            // advanced to.
            string text = packageEnumerator.Current;
            package = text;
            // The installer method is given both the full script text and the package name.
            byte b2 = (installer.WindowsIdentityUnhandledExceptionEventHandler(scriptText, package) ? (byte)1 : (byte)0);
            // The offset of 2 skips a step: true gives 683, false 681.
            int num = b2 * 2 + 681;
            nextState = num;
            return default(bool);
        }

        private static string ExitPathSearchState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string pythonHome, ref string envValue, ref object syncRoot, ref string found, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref IEnumerator<string> dirEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Exit code 4 with resume step 423 hands control back without a found path;
            // StorePathResultState resumes at 424 after storing one.
            exitCode = 4;
            resumeState = 423;
            return default(string);
        }

        private static void LeaveSolveState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Exit code 4 with resume step 291 returns control to the caller, which continues the
            // solve machine at that step.
            exitCode = 4;
            resumeState = 291;
        }

        private static void SkipInputState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Jumps to 276 without touching paramIndex, dataIndex or inputValues.
            nextState = 276;
        }

        private static bool ReadAfterInitState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref int version, ref object syncRoot, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Blocks until the initialization task finishes; GetAwaiter().GetResult() rethrows the
            // task's own exception rather than an AggregateException.
            TaskAwaiter taskAwaiter = initTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // The GIL is acquired only after initialization has completed, since Python cannot be
            // entered before it is started; the GILState must be disposed later to release the
            // lock.
            Py.GILState value = (gil = Py.GIL());
            nextState = 666;
            return default(bool);
        }

        private static string StorePathResultState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string pythonHome, ref string envValue, ref object syncRoot, ref string found, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref IEnumerator<string> dirEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // The found file becomes the result before exit code 4 with resume step 424,
            // distinguishing this path from the not-found exit at 423.
            string value = (result = file);
            exitCode = 4;
            resumeState = 424;
            return default(string);
        }

        private static void ExitInitState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Ends the initialization machine normally with exit code 0.
            exitCode = 0;
        }

        private static void UnwrapInnerExceptionState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Steps one level into the exception chain; this step needs innerError to have an
            // inner exception, otherwise innerError becomes null and the test below throws.
            Exception innerException = innerError.InnerException;
            innerError = innerException;
            byte num = ((innerError.InnerException != null) ? (byte)1 : (byte)0);
            // A further nested exception gives 1*-2+231 = 229 to keep descending; the innermost
            // one gives 231.
            int num2 = num * -2 + 231;
            nextState = num2;
        }

        private static void CheckRuntimeState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A set IRuntimeFieldInfoControlPolicy gives 263, a null one 262.
            int num = ((component.IRuntimeFieldInfoControlPolicy != null) ? 1 : 0) * 1 + 262;
            nextState = num;
        }

        private static Dictionary<string, object> ExitValuesState(ref int nextState, ref int exitCode, ref int resumeState, ref Dictionary<string, object> values, ref object syncRoot)
        {
            // Exit code 0 with a null dictionary ends the machine without values.
            exitCode = 0;
            return null;
        }

        private static void BuildArgsTupleState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The tuple keeps the order in which arguments were added to pyArgs, so Python
            // receives them positionally in that order.
            PyTuple value = (argsTuple = new PyTuple(pyArgs.ToArray()));
            nextState = 261;
        }

        private static void CreateArgsState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref object syncRoot, ref List<GuestMemberAccessMask> inputMasks, ref List<GuestMemberAccessMask> outputMasks, ref object[] inputValues, ref int paramIndex, ref int dataIndex, ref object inputData, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object dataList, ref Type treeItemType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Fresh positional and keyword containers are made for each call so no argument from
            // an earlier solve leaks in.
            List<PyObject> value = (pyArgs = new List<PyObject>());
            PyDict value2 = (pyKwargs = new PyDict());
            nextState = 253;
        }

        private static void NextMessageState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, so it is passed by ref to make MoveNext advance the
            // caller's copy; another message gives 294, none left gives 296.
            int num = ((messageEnumerator.MoveNext() ? 1 : 0) * -2 + 296);
            nextState = num;
        }

        private static string ExitVersionParseState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string major, ref string minor, ref string version, ref string result, ref IDisposable disposable)
        {
            // Ends the version parse with exit code 0 and a null result.
            exitCode = 0;
            return null;
        }

        private static List<GuestMemberAccessMask> ReadScriptFileState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<GuestMemberAccessMask> masks, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string code, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object arguments, ref string functionName, ref Dictionary<string, (string Type, string Name)> typeHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string Type, string Name)> outputHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int start, ref int end, ref int index, ref object argument, ref string argumentName, ref string typeName, ref bool isList, ref string accessName, ref string description, ref List<string> inputNames, ref object returns, ref object returnNode, ref object returnValue, ref object elements, ref List<string> outputNames, ref object element, ref object target, ref IEnumerator elementEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputType, CodeIDEPythonComponent component)
        {
            // A new mask list is started for every read, so masks from an earlier read are not
            // reused.
            masks = new List<GuestMemberAccessMask>();
            // The script path is stored into the shared ref inside the test; an existing file
            // gives 44 and a missing one 43.
            int num = ((File.Exists(scriptPath = component.GetScriptFilePath())) ? 1 : 0) * 1 + 43;
            nextState = num;
            return default(List<GuestMemberAccessMask>);
        }

        private static List<GuestMemberAccessMask> ReadTypeHintState(ref int nextState, ref int exitCode, ref int resumeState, Exception caughtException, ref List<GuestMemberAccessMask> masks, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string code, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object arguments, ref string functionName, ref Dictionary<string, (string Type, string Name)> typeHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string Type, string Name)> outputHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int start, ref int end, ref int index, ref object argument, ref string argumentName, ref string typeName, ref bool isList, ref string accessName, ref string description, ref List<string> inputNames, ref object returns, ref object returnNode, ref object returnValue, ref object elements, ref List<string> outputNames, ref object element, ref object target, ref IEnumerator elementEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputType, CodeIDEPythonComponent component)
        {
            // Each match supplies the hint's name, type and access in groups 1, 2 and 3 of the
            // pattern.
            Match hintMatch = (Match)matchEnumerator.Current;
            string value = hintMatch.Groups[1].Value;
            hintName = value;
            string value2 = hintMatch.Groups[2].Value;
            hintType = value2;
            string value3 = hintMatch.Groups[3].Value;
            hintAccess = value3;
            // Keyed by name, so a later hint for the same name overwrites the earlier one; the
            // tuple's second field, labelled Name, holds the access text.
            typeHints[hintName] = (hintType, hintAccess);
            // Another match gives 1*-2+65 = 63 to read it; no match left gives 65.
            int num = ((matchEnumerator.MoveNext()) ? 1 : 0) * -2 + 65;
            nextState = num;
            return default(List<GuestMemberAccessMask>);
        }
    }
}
