/*
 * Holds single steps of the Python script component's work, each a static function that reads and
 * writes its caller's locals through ref parameters and reports where control goes next. A step
 * either sets nextState to choose the following step, or sets exitKind, sometimes with
 * resumeState, to leave or pause the run. Many steps derive nextState as a 0/1 flag times a stride
 * plus a base, so each base number and its neighbour name the two possible successors. The steps
 * cover several jobs: reading and parsing the script, syncing input parameters, mapping Python
 * results onto outputs, forwarding queued runtime messages, checking the Python engine and GIL,
 * and walking directories. Most return default because their real output travels back through the
 * ref parameters. Only StoreScriptCode, ReturnResultPath and ReturnNotMissing return a meaningful
 * value, each with exitKind 0.
 */
using Eto.Drawing;
using Eto.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the caller's line enumerator and picks the successor from the result: a further
        /// line gives 1 * -5 + 736 = 731, and an exhausted enumerator gives 736. The returned list
        /// is always default; the collected lines stay in the ref list.
        /// </summary>
        static List<string> StepNextLine(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref bool found, ref string line, ref object lockObj, ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string value)
        {
            int state = (lineEnumerator.MoveNext() ? 1 : 0) * -5 + 736;
            nextState = state;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Copies the task currently held in GetTargetComEventsInfo into the caller's pending slot,
        /// so later steps work on that captured task even if the field changes. It then sets
        /// exitKind 4 with resumeState 556 and returns default.
        /// </summary>
        static System.Threading.Tasks.Task CaptureRunningTask(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref bool taken, ref System.Threading.Tasks.Task pending, CodeIDEPythonComponent component)
        {
            System.Threading.Tasks.Task running = GetTargetComEventsInfo;
            pending = running;
            exitKind = 4;
            resumeState = 556;
            System.Threading.Tasks.Task none = default;
            return none;
        }

        /// <summary>
        /// Writes the given code into SemaphoreSlimgetLastWriteTimeUtc, the same field
        /// ApplyStoredScript later reads. It reports success by returning true with exitKind 0;
        /// this step never returns false and leaves the saved and failure refs untouched.
        /// </summary>
        static bool StoreScriptCode(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref object lockObj, ref string text, ref bool saved, ref Exception failure, string code, CodeIDEPythonComponent component)
        {
            component.SemaphoreSlimgetLastWriteTimeUtc = code;
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Forwards the enumerator's current (level, text) pair to AddRuntimeMessage, then
        /// advances: another message gives 1 * -2 + 308 = 306, the end gives 308. The enumerator is
        /// a struct, so it must be taken by ref for MoveNext to move the caller's copy rather than
        /// a throwaway one.
        /// </summary>
        static void ReportQueuedMessage(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = messages.Current;
            message = current;
            component.AddRuntimeMessage(message.Item1, message.Item2);
            int state = (messages.MoveNext() ? 1 : 0) * -2 + 308;
            nextState = state;
        }

        static void ReadScriptFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockObj, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // File.ReadAllText throws when the path is missing or unreadable, so the exception
            // leaves this step before any branch is chosen.
            string text = File.ReadAllText(scriptPath);
            scriptText = text;
            int branch;
            if (component.ScriptCode != null) branch = 0; else
            { branch = 1; }
            // A non-null ScriptCode gives 0 * 3 + 482 = 482; a null one gives 485. The file text
            // is read either way, before the check.
            int state = branch * 3 + 482;
            nextState = state;
        }

        /// <summary>
        /// Passes the string stored by StoreScriptCode in SemaphoreSlimgetLastWriteTimeUtc to
        /// SetSystemAclProtectionAnsi, then sets exitKind 4 with resumeState 518. The reader, data
        /// and version refs are not touched here.
        /// </summary>
        static bool ApplyStoredScript(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref byte[] data, ref CodeIDEPythonComponent.IsEqualgetCertFile info, ref Version version, ref int count, ref System.Threading.Tasks.Task pending, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.SetSystemAclProtectionAnsi(component.SemaphoreSlimgetLastWriteTimeUtc);
            exitKind = 4;
            resumeState = 518;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Kills the given process, then sets exitKind 4 with resumeState 327. Any exception from
        /// Kill leaves the step before those two values are set.
        /// </summary>
        static void KillProcess(ref int nextState, ref int exitKind, ref int resumeState, Exception error, Process process)
        {
            process.Kill();
            exitKind = 4;
            resumeState = 327;
        }

        /// <summary>
        /// Chooses by whether a preview object exists: non-null gives 451, null gives 452. The draw
        /// method, target and args are not used in this step.
        /// </summary>
        static bool CheckPreviewObject(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject previewObject, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            int branch;
            if (previewObject != null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 451;
            nextState = state;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Reading ExitCode requires the process to have exited, or it throws, so this step must
        /// run only after the process finishes. A non-zero code gives 399; zero gives 400.
        /// </summary>
        static string CheckProcessExitCode(ref int nextState, ref int exitKind, ref int resumeState, ref object lockObj, ref string output, ref Process process, ref Process runningProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string standardOutput, ref string standardError, CodeIDEPythonComponent component)
        {
            int branch;
            if (runningProcess.ExitCode != 0) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 399;
            nextState = state;
            string none = default;
            return none;
        }

        /// <summary>
        /// Branches only on the component's MRMDictionaryFromBaseTransform: null gives 541, set
        /// gives 542. The runtime argument plays no part in the choice.
        /// </summary>
        static bool CheckRuntimeSelection(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            int branch;
            if (component.MRMDictionaryFromBaseTransform == null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 541;
            nextState = state;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Sets exitKind 5, the only step here that uses that value; nextState is left as the
        /// caller had it.
        /// </summary>
        static void LeaveScriptRun(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockObj, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            exitKind = 5;
        }

        /// <summary>
        /// A held GIL state gives 237 and none gives 238, so later steps can tell whether there is
        /// a GIL to release.
        /// </summary>
        static void CheckGilState(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref System.Threading.Tasks.Task pending, ref object lockObj, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent component)
        {
            int branch;
            if (gil != null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 237;
            nextState = state;
        }

        /// <summary>
        /// Loops over the parameter list that PrepareScriptParams filled from ParseScriptParams.
        /// While inputIndex is below its count the next state is 1 * -12 + 262 = 250; once the
        /// index reaches the count it is 262. For example, with 2 parsed parameters, indices 0 and
        /// 1 go to 250 and index 2 goes to 262.
        /// </summary>
        static void CheckInputIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref object[] callArgs, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object inputItem, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listItem, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int state = (inputIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -12 + 262;
            nextState = state;
        }

        /// <summary>
        /// Returns the resolved path from the ref slot with exitKind 0. The size, handle and buffer
        /// refs are ignored here.
        /// </summary>
        static string ReturnResultPath(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref uint size, ref uint written, ref nint handle, ref string buffer, ref string fallback, ref object lockObj, ref string resultPath)
        {
            string path = resultPath;
            exitKind = 0;
            return path;
        }

        static void LeaveSolveBlock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref object[] callArgs, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object inputItem, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listItem, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Sets exitKind 3 and leaves nextState unchanged.
            exitKind = 3;
        }

        /// <summary>
        /// Restarts argument counting at zero before moving to state 271, so a later pass over the
        /// arguments does not carry over a count from an earlier one.
        /// </summary>
        static void ResetArgumentIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref object[] callArgs, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object inputItem, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listItem, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int start = 0;
            argIndex = start;
            nextState = 271;
        }

        /// <summary>
        /// Checks whether the shared static LowestBreakIterationTlsContents has been set: null
        /// gives 156, set gives 157. Because the field is static, the outcome is shared by every
        /// component instance.
        /// </summary>
        static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckCallSiteCache(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parsed, ref string source, ref string[] sourceLines, ref object lockObj, ref string code, ref Py.GILState gil, ref object astApi, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeKind, ref string nodeName, ref Dictionary<string, System.ValueTuple<string, string>> docEntries, ref Regex docPattern, ref IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDoc, ref IDisposable enumeratorScope, ref Dictionary<string, System.ValueTuple<string, string>> argDocs, ref bool inArgs, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match docMatch, ref int defaultCount, ref int argCount, ref int defaultOffset, ref int argIndex, ref object defaultNode, ref string description, ref string typeHint, ref bool isOptional, ref string accessName, ref string paramName, ref List<string> typeHints, ref object annotation, ref object annotationValue, ref object sliceNode, ref object elementNode, ref List<string> elementTypes, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnDoc, CodeIDEPythonComponent component)
        {
            int branch;
            if (MinusOneSystemThreadingTasksFutureDebugView.LowestBreakIterationTlsContents == null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 156;
            nextState = state;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> InvokeNodeCallSite(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parsed, ref string source, ref string[] sourceLines, ref object lockObj, ref string code, ref Py.GILState gil, ref object astApi, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeKind, ref string nodeName, ref Dictionary<string, System.ValueTuple<string, string>> docEntries, ref Regex docPattern, ref IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDoc, ref IDisposable enumeratorScope, ref Dictionary<string, System.ValueTuple<string, string>> argDocs, ref bool inArgs, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match docMatch, ref int defaultCount, ref int argCount, ref int defaultOffset, ref int argIndex, ref object defaultNode, ref string description, ref string typeHint, ref bool isOptional, ref string accessName, ref string paramName, ref List<string> typeHints, ref object annotation, ref object annotationValue, ref object sliceNode, ref object elementNode, ref List<string> elementTypes, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnDoc, CodeIDEPythonComponent component)
        {
            // Calls the delegate in LeftArrowGetExportedTypes.Target, passing the holder itself
            // first and then astApi and node. It keeps the result as nodeKind for the steps that
            // follow.
            object kind = MinusOneSystemThreadingTasksFutureDebugView.LeftArrowGetExportedTypes.Target.Invoke(MinusOneSystemThreadingTasksFutureDebugView.LeftArrowGetExportedTypes, astApi, node);
            nodeKind = kind;
            int branch;
            // The next choice depends on the static SignedFileTraceLoggingDataType: null gives 70,
            // set gives 71.
            if (MinusOneSystemThreadingTasksFutureDebugView.SignedFileTraceLoggingDataType == null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 70;
            nextState = state;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Keeps the struct enumerator over the runtime list in a ref slot, so the step at 44 and
        /// its successors advance one shared position.
        /// </summary>
        static void BeginRuntimeMenuItems(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref MoveToSoapName closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            nextState = 44;
        }

        /// <summary>
        /// Ensures the script files exist before parsing them, then replaces the component's
        /// parameter list with the fresh result of ParseScriptParams. An initialized Python engine
        /// gives 481; an uninitialized one gives 480.
        /// </summary>
        static void PrepareScriptParams(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockObj, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            component.DependentOSMetadataServicePackMinorRFCPattern = component.ParseScriptParams();
            int state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 480;
            nextState = state;
        }

        /// <summary>
        /// Sets exitKind 3 with resumeState 641 and returns default; the module search state stays
        /// in the ref slots.
        /// </summary>
        static string SuspendModuleSearch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process currentProcess, ref object lockObj, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable enumeratorScope)
        {
            exitKind = 3;
            resumeState = 641;
            string none = default;
            return none;
        }

        static void LeaveSolveHandler(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref object[] callArgs, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object inputItem, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listItem, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Starts the accumulated box as BoundingBox.Empty, so any earlier run's box is discarded
        /// before new parts are added. A non-null SparselyPopulatedArraySecurityContext gives 423;
        /// null gives 424.
        /// </summary>
        static bool ResetClippingBox(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref PyObject boxMethod, ref Py.GILState gil, ref PyObject boxResult, ref object lockObj, ref BoundingBox partBox, ref object item, ref bool hasBox, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            box = BoundingBox.Empty;
            int branch;
            if (component.SparselyPopulatedArraySecurityContext != null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 423;
            nextState = state;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Updates the existing input at inputIndex in place from the parsed entry at paramIndex;
        /// the two indices can differ. The parsed Name fills both Name and NickName. Description,
        /// Access and optional status are copied too, and a missing index in either list throws.
        /// Afterwards control goes to 211.
        /// </summary>
        static void SyncInputParam(ref int nextState, ref int exitKind, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parsed, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previous, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object lockObj, CodeIDEPythonComponent component)
        {
            component.Params.Input[inputIndex].Name = component.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].Name;
            component.Params.Input[inputIndex].NickName = component.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].Name;
            component.Params.Input[inputIndex].Description = component.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].Description;
            component.Params.Input[inputIndex].Access = component.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].Access;
            component.Params.Input[inputIndex].Optional = component.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].IsOptional;
            nextState = 211;
        }

        static void CheckEngineForStatus(ref int nextState, ref int exitKind, ref int resumeState, ref GetRequestStreamRightArrow closure, ref object lockObj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 1 * 6 + 569 = 575; otherwise the next state is 569.
            int state = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 569;
            nextState = state;
        }

        /// <summary>
        /// Checks only the right-hand text: null, empty or whitespace-only gives 805, anything else
        /// gives 806. The left text and the comparison mode are not used at this step.
        /// </summary>
        static bool CheckBlankText(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref StringComparison comparison, ref bool matches, string left, string right)
        {
            int branch;
            if (string.IsNullOrWhiteSpace(right)) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 805;
            nextState = state;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Gives the output at outputIndex an explicit empty list, so it holds an empty list rather
        /// than leftover data. It then sets exitKind 0.
        /// </summary>
        static void SetEmptyOutputList(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject source, IGH_DataAccess dataAccess, int outputIndex)
        {
            List<object> empty = new List<object>(); values = empty;
            dataAccess.SetDataList(outputIndex, values);
            exitKind = 0;
        }

        /// <summary>
        /// Sets exitKind 2 and returns default, leaving the path search's results in the ref slots.
        /// </summary>
        static string LeavePathSearch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref string found, ref string directory, ref object lockObj, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathEntry, ref string[] pathEntries, ref int pathIndex, ref string fullPath, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result)
        {
            exitKind = 2;
            string none = default;
            return none;
        }

        static void DescribeRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref GetRequestStreamRightArrow closure, ref object lockObj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            // Calls getIsFieldDefgetConstructor with pyRuntimeInfo and a flag that is true only on
            // Windows. The null check on pyRuntimeInfo that follows runs after this call.
            getIsFieldDefgetConstructor(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows));
            int branch;
            // A null pyRuntimeInfo gives 563; a set one gives 564.
            if (pyRuntimeInfo == null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 563;
            nextState = state;
        }

        static void CheckEngineForShutdown(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 469; otherwise the next state is 468.
            int state = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 468;
            nextState = state; 
        }

        static bool CheckScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref object lockObj, ref System.Collections.Generic.HashSet<string> names, ref AddPathListCurrentEncoding.setHeadersIMethodMessage closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool changed, CodeIDEPythonComponent component)
        {
            // An existing script folder gives 522; a missing one gives 521.
            int state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 521;
            nextState = state;
            bool none = default;
            return none;
        }

        static void BeginOutputTuple(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref object[] callArgs, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object inputItem, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listItem, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Wraps a non-tuple result in a one-item tuple, so a single return value maps to the
            // first output. For example, a returned 5 becomes (5,).
            PyTuple tuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result }); resultTuple = tuple;
            // Fills only as many outputs as both sides have. A 3-item tuple with 2 outputs gives 2
            // and the third item is dropped; (5,) with 2 outputs gives 1 and the second output is
            // not set here.
            int count = Math.Min((int)resultTuple.Length(), outputParams.Count);
            outputCount = count;
            int start = 0; outputIndex = start;
            nextState = 284;
        }

        static void CheckShutdownGil(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // A held GIL state gives 472; none gives 473.
            int branch;
            if (gil != null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 472;
            nextState = state;
        }

        static void CheckRuntimeInfo(ref int nextState, ref int exitKind, ref int resumeState, ref GetRequestStreamRightArrow closure, ref object lockObj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            // A set pyRuntimeInfo gives 561; a null one gives 562.
            int branch;
            if (pyRuntimeInfo != null) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 561;
            nextState = state;
        }

        static void CheckInputParamType(ref int nextState, ref int exitKind, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parsed, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previous, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object lockObj, CodeIDEPythonComponent component)
        {
            int branch;
            // Compares exact runtime types, so an input whose class differs from inputType takes
            // the 208 path; a matching type gives 209.
            if (component.Params.Input[inputIndex].GetType() != inputType) branch = 0; else
            { branch = 1; }
            int state = branch * 1 + 208;
            nextState = state;
        }

        static string GetCurrentProcessStep(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process currentProcess, ref object lockObj, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable enumeratorScope)
        { 
            // Stores the current process for the module scan and moves to state 625.
            Process process = Process.GetCurrentProcess(); currentProcess = process;nextState = 625; 
            string none = default;
            return none;
        }

        static string StepUpDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref string found, ref string directory, ref object lockObj, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathEntry, ref string[] pathEntries, ref int pathIndex, ref string fullPath, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result)
        {
            // Moves one directory up. Path.GetDirectoryName returns null at a root, so a Windows
            // walk such as C:\a\b gives C:\a, then C:\, then null, which ends the climb. An empty
            // or null result gives 648; otherwise the next state is 647.
            string parent = Path.GetDirectoryName(directory); directory = parent;
            int state = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 647;
            nextState = state;
            string none = default;
            return none;
        }

        static void CheckPythonModule(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref System.Threading.Tasks.Task pending, ref object lockObj, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent component)
        {
            // A null OemNoPrincipal gives 234; a set one gives 1 * 5 + 234 = 239.
            int branch; if (OemNoPrincipal == (PyObject)null) branch = 0; else
            { branch = 1; }
            int state = branch * 5 + 234;
            nextState = state;
        }

        static void DisposeMessageEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Disposes the message enumerator once its walk is over, then sets exitKind 4 without
            // choosing a resume state.
            messages.Dispose(); exitKind = 4;
        }

        static bool LeavePreview(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject previewObject, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            // Sets exitKind 3 and returns default; the drawn flag stays in its ref slot.
            exitKind = 3;
            bool none = default;
            return none;
        }

        static bool ReturnNotMissing(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref string requirement, ref System.Collections.Generic.HashSet<string> installed, ref Py.GILState gil, ref object lockObj, ref object packageModule, ref object distributions, ref object distribution, ref IEnumerator distributionEnumerator, ref object metadata, ref IEnumerator lineEnumerator, ref object lineItem, ref string line, ref IDisposable enumeratorScope, ref int index, ref string packageName, ref bool missing, ref string normalized, CodeIDEPythonComponent component)
        {
            // Ends the requirement check by returning false with exitKind 0.
            bool result = false; exitKind = 0;
            return result;
        }

        static void LeaveRelativePath(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObj, ref string basePath, ref string relativePath, ref Exception failure, CodeIDEPythonComponent component)
        {
            // Sets exitKind 0; the path values stay in their ref slots.
            exitKind = 0;
        }

        static List<string> SuspendLineRead(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref bool found, ref string line, ref object lockObj, ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string value)
        {
            // Sets exitKind 4 with resumeState 743 and returns default; the lines gathered so far
            // remain in the ref list.
            exitKind = 4;
            resumeState = 743;
            List<string> none = default;
            return none;
        }

        static string CheckSearchDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref string found, ref string directory, ref object lockObj, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathEntry, ref string[] pathEntries, ref int pathIndex, ref string fullPath, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result)
        {
            // An empty or null directory gives 1 * 2 + 649 = 651; a real directory gives 649.
            int state = (string.IsNullOrEmpty(directory) ? 1 : 0) * 2 + 649;
            nextState = state;
            string none = default;
            return none;
        }

        static void FinishMessages(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Runs AfterSolveInstance, then ends with exitKind 0.
            component.AfterSolveInstance();
            exitKind = 0;
        }
    }
}
