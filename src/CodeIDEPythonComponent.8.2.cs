/*
 * Step functions for several routines of the Python script component, each run as a state machine.
 * Every static method takes the routine's locals by reference, does one small piece of work, and
 * then either writes nextState to pick the step that runs next or writes exitCode to leave; in two
 * steps exitCode is paired with resumeState. Two-way branches are written as (condition ? 1 : 0) *
 * step + base, so one assignment picks between two successor states. Methods with identical
 * parameter lists belong to the same routine and must receive the same ref variables, because a
 * value set in one step is read by later steps. The routines gather Grasshopper input trees and
 * Python call arguments, set the component description, search paths, processes and loaded modules
 * for Python executables, check runtime versions, fill a runtime menu and copy the script text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Rhino.Geometry;
using Grasshopper.Kernel.Special;
using Grasshopper;
using System.Reflection;
using System.Diagnostics;
using System.Text.Json;
using Rhino.UI;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Python.Runtime;
using Rhino;
using Rhino.FileIO;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Reads one input as a data tree. The element type is only known at run time, so the
        /// GH_Structure is built and filled through reflection. This step then advances to the next
        /// input entry.
        /// </summary>
        private static void AuthorizationRuleCollectionThrowIfCancellationRequested(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref object scratch,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref List<FaultCodeMachineName.viewgetDetail> resultDetails,
            ref object[] inputTrees,
            ref int paramIndex,
            ref int treeIndex,
            ref object listValue,
            ref Type listItemType,
            ref object listBuffer,
            ref MethodInfo getDataListMethod,
            ref object[] getDataListArgs,
            ref MethodInfo getItemMethod,
            ref object itemValue,
            ref Type treeItemType,
            ref object treeStructure,
            ref MethodInfo getDataTreeMethod,
            ref object[] getDataTreeArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict pyKwargs,
            ref int outputIndex,
            ref bool hasResult,
            ref PyTuple trafoBoundsAtStart,
            ref PyObject arr,
            ref PyTuple trafoBoundsAtEnd,
            ref int itemIndex,
            ref int itemCount,
            ref PyObject resultList,
            ref PythonException ex,
            ref Exception exception,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // Converts the Type of the entry at paramIndex into the element type used to close
            // GH_Structure<T> and GetDataTree<T>.
            Type itemType = getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.GBDecodersetPMDesignator(codeIDEPythonComponent.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[paramIndex].Type);
            treeItemType = itemType;
            // Creates an empty GH_Structure of that element type. The generic type is resolved at
            // run time, so Activator is used instead of a constructor call.
            object structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeItemType));
            treeStructure = structure;
            // Picks the generic two-parameter GetDataTree overload on IGH_DataAccess and closes it
            // over the element type found above.
            MethodInfo getDataTree = Enumerable.FirstOrDefault(typeof(IGH_DataAccess).GetMethods(), (MethodInfo m) => m.IsGenericMethod && m.Name == "GetDataTree" && m.GetParameters().Length == 2).MakeGenericMethod(treeItemType);
            getDataTreeMethod = getDataTree;
            // The argument array is kept in getDataTreeArgs because later reads go through this
            // same array.
            object[] args = new object[2] { treeIndex, treeStructure };
            getDataTreeArgs = args;
            // Reflection copies a by-reference result back into the argument array, so the filled
            // tree is read from getDataTreeArgs[1] and not from treeStructure.
            getDataTree.Invoke(dataAccess, args);
            inputTrees[treeIndex] = getDataTreeArgs[1];
            // Both counters move forward here. The sibling step that skips an entry moves only
            // paramIndex, so treeIndex, which is the data-access index used above, can fall behind
            // paramIndex.
            treeIndex = treeIndex + 1;
            paramIndex = paramIndex + 1;
            // Loop test over the entry list. When entries remain the result is -12 + 238 = 226;
            // when none remain it is 238. For example, with Count 3, paramIndex 2 gives 226 and
            // paramIndex 3 gives 238.
            nextState = ((paramIndex < codeIDEPythonComponent.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count) ? 1 : 0) * -12 + 238;
        }

        /// <summary>
        /// Runtime-probe step whose only effect is to choose a state from whether exePath exists on
        /// disk.
        /// </summary>
        private static PyRuntimeInfo DataThreadPoolDequeueWorkObject(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref object scratch, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] infoLines, ref PyRuntimeInfo result, ref string versionText, ref string exePath, ref Exception ex, ref string message, string path, bool validate, bool create)
        {
            // An existing file gives 755 and a missing file gives 756. The path, validate and
            // create arguments are not read in this step.
            nextState = (File.Exists(exePath) ? 0 : 1) * 1 + 755;
            return null;
        }

        /// <summary>
        /// Input-gathering step that branches on the Python type of arr.
        /// </summary>
        private static void DemandedEnumProperties(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref object scratch,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref List<FaultCodeMachineName.viewgetDetail> resultDetails,
            ref object[] inputTrees,
            ref int paramIndex,
            ref int treeIndex,
            ref object listValue,
            ref Type listItemType,
            ref object listBuffer,
            ref MethodInfo getDataListMethod,
            ref object[] getDataListArgs,
            ref MethodInfo getItemMethod,
            ref object itemValue,
            ref Type treeItemType,
            ref object treeStructure,
            ref MethodInfo getDataTreeMethod,
            ref object[] getDataTreeArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict pyKwargs,
            ref int outputIndex,
            ref bool hasResult,
            ref PyTuple trafoBoundsAtStart,
            ref PyObject arr,
            ref PyTuple trafoBoundsAtEnd,
            ref int itemIndex,
            ref int itemCount,
            ref PyObject resultList,
            ref PythonException ex,
            ref Exception exception,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // When arr is an instance of the type object held in
            // IMPFASTFLOWProgIdRedirectionRedirectedGuid the result is 253; otherwise it is 9 +
            // 253 = 262.
            nextState = (arr.IsInstance(IMPFASTFLOWProgIdRedirectionRedirectedGuid) ? 0 : 1) * 9 + 253;
        }

        /// <summary>
        /// Leaves the input-gathering routine with exitCode 1.
        /// </summary>
        private static void MaxgetUrlValue(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref object scratch,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref List<FaultCodeMachineName.viewgetDetail> resultDetails,
            ref object[] inputTrees,
            ref int paramIndex,
            ref int treeIndex,
            ref object listValue,
            ref Type listItemType,
            ref object listBuffer,
            ref MethodInfo getDataListMethod,
            ref object[] getDataListArgs,
            ref MethodInfo getItemMethod,
            ref object itemValue,
            ref Type treeItemType,
            ref object treeStructure,
            ref MethodInfo getDataTreeMethod,
            ref object[] getDataTreeArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict pyKwargs,
            ref int outputIndex,
            ref bool hasResult,
            ref PyTuple trafoBoundsAtStart,
            ref PyObject arr,
            ref PyTuple trafoBoundsAtEnd,
            ref int itemIndex,
            ref int itemCount,
            ref PyObject resultList,
            ref PythonException ex,
            ref Exception exception,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // Only exitCode is written, so nextState keeps whatever value the previous step gave
            // it.
            exitCode = 1;
        }

        /// <summary>
        /// Ends its routine with exitCode 0 and a result of false, without reading found or the
        /// enumerator.
        /// </summary>
        private static bool SpnSentinel(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref string text, ref object scratch, ref HashSet<string> seen, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse parser, ref IEnumerator<string> enumerator, ref string item, ref string entry, ref bool found, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Ends its routine with exitCode 0 and returns the success flag exactly as earlier steps
        /// left it.
        /// </summary>
        private static bool getCurrencySymbolgetMonitoringTotalAllocatedMemorySize(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<string> lines,
            ref object scratch,
            ref string text,
            ref bool success,
            ref Exception ex,
            string contents,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Any change to success after this point is not seen, because the result is copied
            // here.
            bool result = success;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Branches on pythonReadyThisSolve. That member is read without an instance inside a
        /// static method, so it is shared by all component instances.
        /// </summary>
        private static void GetMethodBodyGetTypeInfoType(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref object scratch,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref List<FaultCodeMachineName.viewgetDetail> resultDetails,
            ref object[] inputTrees,
            ref int paramIndex,
            ref int treeIndex,
            ref object listValue,
            ref Type listItemType,
            ref object listBuffer,
            ref MethodInfo getDataListMethod,
            ref object[] getDataListArgs,
            ref MethodInfo getItemMethod,
            ref object itemValue,
            ref Type treeItemType,
            ref object treeStructure,
            ref MethodInfo getDataTreeMethod,
            ref object[] getDataTreeArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict pyKwargs,
            ref int outputIndex,
            ref bool hasResult,
            ref PyTuple trafoBoundsAtStart,
            ref PyObject arr,
            ref PyTuple trafoBoundsAtEnd,
            ref int itemIndex,
            ref int itemCount,
            ref PyObject resultList,
            ref PythonException ex,
            ref Exception exception,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // A ready flag gives 1 + 224 = 225; otherwise the result is 224.
            nextState = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
        }

        /// <summary>
        /// Step of a routine that works with a size, a length and a native pointer. It seeds size
        /// from BleUngetBinder and clears length before moving on.
        /// </summary>
        private static string CustomAttributeExtensionsGetIntArray(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref uint size, ref uint length, ref nint ptr, ref string name, ref string domain, ref object scratch, ref string result)
        {
            uint value = BleUngetBinder();
            size = value;
            // length starts at zero so that the step at 597 begins from an empty count, whatever
            // an earlier pass left in it.
            length = 0u;
            // Unconditional move to 597. The method returns null because it sets no result.
            nextState = 597;
            return null;
        }

        /// <summary>
        /// Task-completion step that checks whether the captured task exception wraps an inner
        /// exception.
        /// </summary>
        private static void getProcessArchitectureContextInArray(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref Task task,
            ref object scratch,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception ex,
            ref Exception taskException,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A non-null InnerException gives -2 + 219 = 217; a null one gives 219. taskException
            // must be non-null when this step runs.
            nextState = ((taskException.InnerException != null) ? 1 : 0) * -2 + 219;
        }

        /// <summary>
        /// Version gate for a discovered runtime. This step only picks a state, and its false
        /// return is not the routine's final answer.
        /// </summary>
        private static bool BadDataEvidenceTypeDescriptor(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo pyRuntimeInfo)
        {
            // A version below 3.7 gives 768; 3.7 or later gives 767. Examples: 3.6.8 gives 768,
            // while 3.7 and 3.7.1 give 767. Under the .NET Version operators, a null version also
            // counts as below, so it gives 768.
            nextState = ((version < new Version(3, 7)) ? 1 : 0) * 1 + 767;
            return false;
        }

        /// <summary>
        /// Module scan step that tests the file name of the current module path against the regex.
        /// </summary>
        private static string NativeVariantCaptureOptions(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref Process process, ref object scratch, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string directory, ref IDisposable disposable)
        {
            // Only the file name part is matched, so the directory in modulePath cannot affect the
            // match.
            string name = Path.GetFileName(modulePath);
            fileName = name;
            // A match gives 607 and no match gives 608. The empty-path step below also leads to
            // 608.
            nextState = (regex.IsMatch(fileName) ? 0 : 1) * 1 + 607;
            return null;
        }

        /// <summary>
        /// Chooses a state from whether a Python runtime has already been picked. pyRuntimeInfo is
        /// read without an instance, so it is shared state.
        /// </summary>
        private static void AccountOperatorUnspecifiedTypeSize(ref int nextState, ref int exitCode, ref int resumeState, ref NativeMethodsremoveProgressChanged progressHandler, ref object scratch, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // No runtime yet gives 541; an existing runtime gives 542.
            nextState = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 541;
        }

        /// <summary>
        /// Cleanup step of the path-search routine. It disposes the directory enumerator and then
        /// leaves with exitCode 1.
        /// </summary>
        private static string EndFieldEntry(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<string> paths,
            ref string root,
            ref string folder,
            ref object scratch,
            ref string candidate,
            ref List<string>.Enumerator pathEnumerator,
            ref string path,
            ref string[] parts,
            ref int index,
            ref string entry,
            ref IEnumerator<string> fileEnumerator,
            ref string file,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            ref string result)
        {
            // The enumerator is released before exit so that the file-system handle it holds is
            // not left open.
            directoryEnumerator.Dispose();
            exitCode = 1;
            return null;
        }

        /// <summary>
        /// Step of the script-analysis routine that copies a stored text into the component's
        /// Description and then moves on.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> setEncoderFallbackTruncate(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref string source,
            ref string[] lines,
            ref object scratch,
            ref string code,
            ref Py.GILState gil,
            ref object pyGlobals,
            ref object pyLocals,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string name,
            ref Dictionary<string, ValueTuple<string, string>> hints,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string key,
            ref string typeHint,
            ref string description,
            ref IDisposable disposable,
            ref Dictionary<string, ValueTuple<string, string>> previousHints,
            ref bool found,
            ref string[] commentLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int count,
            ref int start,
            ref int end,
            ref int index,
            ref object value,
            ref string paramName,
            ref string paramType,
            ref bool isList,
            ref string access,
            ref string summary,
            ref List<string> names,
            ref object inputs,
            ref object outputs,
            ref object param,
            ref object paramObject,
            ref List<string> outputNames,
            ref object outputParam,
            ref object outputObject,
            ref IEnumerator outputEnumerator,
            ref object outputItem,
            ref int nameIndex,
            ref string nameText,
            ref bool changed,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Assigning Description updates what Grasshopper shows for this component. The source
            // value comes from EncodedEnumTypeFAggregatable.
            codeIDEPythonComponent.Description = codeIDEPythonComponent.EncodedEnumTypeFAggregatable;
            // Unconditional move to 202. A null return means this step produces no result list.
            nextState = 202;
            return null;
        }

        /// <summary>
        /// Script-run step that compares the component's current ScriptCode with the code captured
        /// earlier in the routine.
        /// </summary>
        private static void AutoResetEventAdmin(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref string text,
            ref string code,
            ref Py.GILState gil,
            ref object scratch,
            ref object scope,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject result,
            ref Exception ex,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Equal code gives 459 and changed code gives 2 + 459 = 461. ScriptCode is the
            // receiver of Equals, so it must be non-null here.
            nextState = ((codeIDEPythonComponent.ScriptCode.Equals(code) ? 0 : 1) * 2 + 459);
        }

        /// <summary>
        /// Process step that branches on the exit status of the process that has finished running.
        /// </summary>
        private static string CreatorOwnerServerSidObjectAce(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            ref object scratch,
            ref string arguments,
            ref Process process,
            ref Process runningProcess,
            ref Task<string> outputTask,
            ref Task<string> errorTask,
            ref string output,
            ref string error,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Process.ExitCode can only be read after the process has exited, so this step must
            // come after the wait. A nonzero code gives 375 and zero gives 376.
            nextState = ((runningProcess.ExitCode != 0) ? 0 : 1) * 1 + 375;
            return null;
        }

        /// <summary>
        /// Ends the script-run routine with exitCode 0 and leaves the shared locals as they are.
        /// </summary>
        private static void DynamicPartitionerForIndexRangeAbstractReadSByte(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref string text,
            ref string code,
            ref Py.GILState gil,
            ref object scratch,
            ref object scope,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject result,
            ref Exception ex,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Pass-through step of the script-analysis routine that moves straight to 180 without
        /// reading any state.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> RevisionVersionExceptionDispatchInfo(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref string source,
            ref string[] lines,
            ref object scratch,
            ref string code,
            ref Py.GILState gil,
            ref object pyGlobals,
            ref object pyLocals,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string name,
            ref Dictionary<string, ValueTuple<string, string>> hints,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string key,
            ref string typeHint,
            ref string description,
            ref IDisposable disposable,
            ref Dictionary<string, ValueTuple<string, string>> previousHints,
            ref bool found,
            ref string[] commentLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int count,
            ref int start,
            ref int end,
            ref int index,
            ref object value,
            ref string paramName,
            ref string paramType,
            ref bool isList,
            ref string access,
            ref string summary,
            ref List<string> names,
            ref object inputs,
            ref object outputs,
            ref object param,
            ref object paramObject,
            ref List<string> outputNames,
            ref object outputParam,
            ref object outputObject,
            ref IEnumerator outputEnumerator,
            ref object outputItem,
            ref int nameIndex,
            ref string nameText,
            ref bool changed,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            nextState = 180;
            return null;
        }

        /// <summary>
        /// Menu-building step that checks whether any Python runtimes were found before items are
        /// added for them.
        /// </summary>
        private static void NullableTypeInfogetFirstDayOfWeek(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref object scratch,
            ref ToolStripMenuItem menuItem,
            ref List<PyRuntimeInfo> runtimes,
            ref ToolStripMenuItem runtimeItem,
            ref ToolStripMenuItem browseItem,
            ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator,
            ref PyRuntimeInfo runtime,
            ref FUNCFLAGFUSESGETLASTERRORFileLoadException closure,
            CodeIDEPythonComponent codeIDEPythonComponent,
            ToolStripDropDown dropDown)
        {
            // An empty list gives 44; one or more runtimes give 45.
            nextState = ((runtimes.Count == 0) ? 0 : 1) * 1 + 44;
        }

        /// <summary>
        /// Loop test in the script-analysis routine over index and count.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> StringComparisonTokenUIAccess(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref string source,
            ref string[] lines,
            ref object scratch,
            ref string code,
            ref Py.GILState gil,
            ref object pyGlobals,
            ref object pyLocals,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string name,
            ref Dictionary<string, ValueTuple<string, string>> hints,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string key,
            ref string typeHint,
            ref string description,
            ref IDisposable disposable,
            ref Dictionary<string, ValueTuple<string, string>> previousHints,
            ref bool found,
            ref string[] commentLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int count,
            ref int start,
            ref int end,
            ref int index,
            ref object value,
            ref string paramName,
            ref string paramType,
            ref bool isList,
            ref string access,
            ref string summary,
            ref List<string> names,
            ref object inputs,
            ref object outputs,
            ref object param,
            ref object paramObject,
            ref List<string> outputNames,
            ref object outputParam,
            ref object outputObject,
            ref IEnumerator outputEnumerator,
            ref object outputItem,
            ref int nameIndex,
            ref string nameText,
            ref bool changed,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // While index < count the result is -10 + 104 = 94, which continues the loop;
            // otherwise it is 104. With count 0 the loop body is skipped entirely.
            nextState = ((index < count) ? 1 : 0) * -10 + 104;
            return null;
        }

        /// <summary>
        /// Skips an input entry that is not read as a tree. paramIndex advances but treeIndex does
        /// not, and the same loop test as the tree step follows.
        /// </summary>
        private static void MediaStopgetTotalSize(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref object scratch, ref List<FaultCodeMachineName.viewgetDetail> details, ref List<FaultCodeMachineName.viewgetDetail> resultDetails, ref object[] inputTrees, ref int paramIndex, ref int treeIndex, ref object listValue, ref Type listItemType, ref object listBuffer, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref MethodInfo getItemMethod, ref object itemValue, ref Type treeItemType, ref object treeStructure, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int outputIndex, ref bool hasResult, ref PyTuple trafoBoundsAtStart, ref PyObject arr, ref PyTuple trafoBoundsAtEnd, ref int itemIndex, ref int itemCount, ref PyObject resultList, ref PythonException ex, ref Exception exception, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            paramIndex = paramIndex + 1;
            // Same arithmetic as the tree step: 226 while entries remain, 238 once paramIndex
            // reaches Count.
            nextState = ((paramIndex < codeIDEPythonComponent.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count) ? 1 : 0) * -12 + 238;
        }

        /// <summary>
        /// Ends the path-list routine with exitCode 0 and returns the list gathered so far. That
        /// list may be empty, but it is not replaced.
        /// </summary>
        private static List<string> GetCachedSoapAttributegetProtected(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref List<string> paths, ref bool found, ref string text, ref object scratch, ref IEnumerator<string> lineEnumerator, ref string line, ref string entry, ref string path)
        {
            List<string> result = paths;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Cleans one candidate path line and branches on whether it names an existing file.
        /// </summary>
        private static List<string> ConnectGetLocals(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref List<string> paths, ref bool found, ref string text, ref object scratch, ref IEnumerator<string> lineEnumerator, ref string line, ref string entry, ref string path)
        {
            // Whitespace is removed first and quotes second. For example, the text  "C:\a b\x.exe"
            // (with spaces around the quotes) loses the outer spaces and then the quotes. In the
            // other order the quotes would stay, because the spaces sit outside them.
            string trimmed = path.Trim().Trim('"');
            path = trimmed;
            // An existing file gives 690 and a missing one gives 9 + 690 = 699.
            nextState = ((File.Exists(path) ? 0 : 1) * 9 + 690);
            return null;
        }

        /// <summary>
        /// Ends the task-completion routine with exitCode 0.
        /// </summary>
        private static void ArgumentOutOfRangeIndexSHACryptoServiceProvider(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref Task task,
            ref object scratch,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception ex,
            ref Exception taskException,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Reads the current loaded module from the enumerator and rejects entries that have no
        /// file name.
        /// </summary>
        private static string BuiltinPowerUsersSidExtendedNormalizationForms(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref Process process, ref object scratch, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string directory, ref IDisposable disposable)
        {
            // The non-generic enumerator yields object, so each entry is cast to ProcessModule
            // before FileName is read.
            string moduleFileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            modulePath = moduleFileName;
            // A null or empty path gives 608 and a usable one gives 606. The regex step is guarded
            // this way, so it never receives a null name.
            nextState = ((string.IsNullOrEmpty(modulePath) ? 1 : 0) * 2 + 606);
            return null;
        }

        /// <summary>
        /// Takes the folder of the matched module path so that candidate files can be looked for
        /// beside it.
        /// </summary>
        private static string DigestMethodgetTreatControlCAsInput(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref Process process, ref object scratch, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string directory, ref string candidatePath, ref string pythonPath, ref string other, ref IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a root path, so that case is routed
            // separately.
            string directoryName = Path.GetDirectoryName(modulePath);
            directory = directoryName;
            // A non-null directory gives 667 and a null one gives 4 + 667 = 671.
            nextState = ((directory != null) ? 0 : 1) * 4 + 667;
            return null;
        }

        /// <summary>
        /// Starts the Python call by creating fresh argument containers and then moves to 241.
        /// </summary>
        private static void SecurityTransparentAttributeICustomProperty(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref object scratch,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref List<FaultCodeMachineName.viewgetDetail> resultDetails,
            ref object[] inputTrees,
            ref int paramIndex,
            ref int treeIndex,
            ref object listValue,
            ref Type listItemType,
            ref object listBuffer,
            ref MethodInfo getDataListMethod,
            ref object[] getDataListArgs,
            ref MethodInfo getItemMethod,
            ref object itemValue,
            ref Type treeItemType,
            ref object treeStructure,
            ref MethodInfo getDataTreeMethod,
            ref object[] getDataTreeArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict pyKwargs,
            ref int outputIndex,
            ref bool hasResult,
            ref PyTuple trafoBoundsAtStart,
            ref PyObject arr,
            ref PyTuple trafoBoundsAtEnd,
            ref int itemIndex,
            ref int itemCount,
            ref PyObject resultList,
            ref PythonException ex,
            ref Exception exception,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // New containers are made on each pass, so positional and keyword arguments from an
            // earlier solve are not carried over.
            pyArgs = new List<PyObject>();
            pyKwargs = new PyDict();
            nextState = 241;
        }

        /// <summary>
        /// Loop test over the collected names in the script-analysis routine.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> getIsGenericMethodMagicNumber(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref string source,
            ref string[] lines,
            ref object scratch,
            ref string code,
            ref Py.GILState gil,
            ref object pyGlobals,
            ref object pyLocals,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string name,
            ref Dictionary<string, ValueTuple<string, string>> hints,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string key,
            ref string typeHint,
            ref string description,
            ref IDisposable disposable,
            ref Dictionary<string, ValueTuple<string, string>> previousHints,
            ref bool found,
            ref string[] commentLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int count,
            ref int start,
            ref int end,
            ref int index,
            ref object value,
            ref string paramName,
            ref string paramType,
            ref bool isList,
            ref string access,
            ref string summary,
            ref List<string> names,
            ref object inputs,
            ref object outputs,
            ref object param,
            ref object paramObject,
            ref List<string> outputNames,
            ref object outputParam,
            ref object outputObject,
            ref IEnumerator outputEnumerator,
            ref object outputItem,
            ref int nameIndex,
            ref string nameText,
            ref bool changed,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // While nameIndex < names.Count the result is -5 + 191 = 186; otherwise it is 191. An
            // empty list goes straight to 191.
            nextState = ((nameIndex < names.Count) ? 1 : 0) * -5 + 191;
            return null;
        }

        /// <summary>
        /// Accepts the current candidate as the Python path and suspends with exitCode 4. Execution
        /// is set to resume at 683.
        /// </summary>
        private static string getIsSynchronizedMultipleUse(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref Process process,
            ref object scratch,
            ref Regex regex,
            ref IEnumerator moduleEnumerator,
            ref string modulePath,
            ref string fileName,
            ref string directory,
            ref string candidatePath,
            ref string pythonPath,
            ref string other,
            ref IDisposable disposable)
        {
            // pythonPath holds the accepted path even after candidatePath is reused by later
            // steps.
            string path = candidatePath;
            pythonPath = path;
            exitCode = 4;
            // resumeState records where the routine continues, because exitCode 4 does not end it.
            resumeState = 683;
            return null;
        }

        /// <summary>
        /// Checks whether a stored string on the component has any content.
        /// </summary>
        private static string DocumentTypegetTargetedPatchBand(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, ref string text, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The text is compared with a string built from an empty char array. A null value
            // counts as different, so it takes the same branch as non-empty text.
            string current = codeIDEPythonComponent.PortableExecutableKindsReflectionRestrictedMemberAccess;
            char[] value = new char[0];
            scratch = value;
            // Differing text gives 14 and equal text gives 15.
            nextState = ((current != new string(value)) ? 0 : 1) * 1 + 14;
            return null;
        }

        /// <summary>
        /// Marks the search as successful and suspends with exitCode 3. Execution is set to resume
        /// at 511, and the false return is not the final result.
        /// </summary>
        private static bool getConfigurationFilesetPolicyStatement(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref string text, ref object scratch, ref HashSet<string> seen, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse parser, ref IEnumerator<string> enumerator, ref string item, ref string entry, ref bool found, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            found = true;
            exitCode = 3;
            resumeState = 511;
            return false;
        }

        /// <summary>
        /// Copies the script text to the Windows clipboard and ends with exitCode 0.
        /// </summary>
        private static void DeviceClaimsSuppressChangeType(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Clipboard.SetText rejects null or empty text and needs an STA thread, so ScriptCode
            // must be non-empty and this must run on the UI thread.
            Clipboard.SetText(codeIDEPythonComponent.ScriptCode);
            exitCode = 0;
        }

        /// <summary>
        /// Runtime-listing loop step. It probes the path at the enumerator's current position and
        /// branches on whether a runtime was found.
        /// </summary>
        private static List<PyRuntimeInfo> stateRIPEMDManaged(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string error, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string current = pathEnumerator.Current;
            path = current;
            // The probe reports its failure text through error, which is overwritten on each path,
            // and signals failure with a null runtime.
            runtime = codeIDEPythonComponent.setPrivateBinPathProbeGetSignatureToken(path, flag, out error, false);
            // A found runtime gives 562 and a null one gives 2 + 562 = 564.
            nextState = ((runtime != null) ? 0 : 1) * 2 + 562;
            return null;
        }

        /// <summary>
        /// Releases the path enumerator at the end of the runtime list and leaves with exitCode 2.
        /// </summary>
        private static List<PyRuntimeInfo> UnicodeByteArraydictionary(ref int nextState, ref int exitCode, ref int resumeState, Exception arg, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string error, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            pathEnumerator.Dispose();
            exitCode = 2;
            return null;
        }

        /// <summary>
        /// Disposes the held resource and leaves the script-analysis routine with exitCode 1.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> BeginExceptionBlockAppDomainUnloadedException(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref string source,
            ref string[] lines,
            ref object scratch,
            ref string code,
            ref Py.GILState gil,
            ref object pyGlobals,
            ref object pyLocals,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string name,
            ref Dictionary<string, ValueTuple<string, string>> hints,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string key,
            ref string typeHint,
            ref string description,
            ref IDisposable disposable,
            ref Dictionary<string, ValueTuple<string, string>> previousHints,
            ref bool found,
            ref string[] commentLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int count,
            ref int start,
            ref int end,
            ref int index,
            ref object value,
            ref string paramName,
            ref string paramType,
            ref bool isList,
            ref string access,
            ref string summary,
            ref List<string> names,
            ref object inputs,
            ref object outputs,
            ref object param,
            ref object paramObject,
            ref List<string> outputNames,
            ref object outputParam,
            ref object outputObject,
            ref IEnumerator outputEnumerator,
            ref object outputItem,
            ref int nameIndex,
            ref string nameText,
            ref bool changed,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // disposable must have been set by an earlier step, because it is disposed here
            // without a null check.
            disposable.Dispose();
            exitCode = 1;
            return null;
        }

        /// <summary>
        /// Leaves the script-analysis routine with exitCode 1 without touching any locals, so the
        /// details list is left exactly as earlier steps built it.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> DefinitionToTextBufferEndWrite(
            ref int nextState,
            ref int exitCode,
            ref int resumeState,
            Exception arg,
            ref List<FaultCodeMachineName.viewgetDetail> details,
            ref string source,
            ref string[] lines,
            ref object scratch,
            ref string code,
            ref Py.GILState gil,
            ref object pyGlobals,
            ref object pyLocals,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string name,
            ref Dictionary<string, ValueTuple<string, string>> hints,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string key,
            ref string typeHint,
            ref string description,
            ref IDisposable disposable,
            ref Dictionary<string, ValueTuple<string, string>> previousHints,
            ref bool found,
            ref string[] commentLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int count,
            ref int start,
            ref int end,
            ref int index,
            ref object value,
            ref string paramName,
            ref string paramType,
            ref bool isList,
            ref string access,
            ref string summary,
            ref List<string> names,
            ref object inputs,
            ref object outputs,
            ref object param,
            ref object paramObject,
            ref List<string> outputNames,
            ref object outputParam,
            ref object outputObject,
            ref IEnumerator outputEnumerator,
            ref object outputItem,
            ref int nameIndex,
            ref string nameText,
            ref bool changed,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitCode = 1;
            return null;
        }
    }

}
