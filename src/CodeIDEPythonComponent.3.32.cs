/*
 * Helper steps for the Python script component, dispatched by number: each method receives
 * `state`, `action` and `resumeState` by ref, together with the running routine's locals, does one
 * small piece of work, and then writes the next state number or sets `action`. The steps cover
 * several jobs: preparing script files and parsing parameters, collecting Python runtimes from
 * candidate paths, walking folders and files, copying script output into the component's outputs,
 * and copying the script to the clipboard. Methods that share a parameter list belong to the same
 * routine and pass values to one another only through those ref locals and the component's fields,
 * so the order of steps matters. The parameters also carry nothing back except what the step
 * assigns.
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
using Rhino;

namespace GhostWriter
{
    
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Final step of the routine that builds the entry list: it hands back the accumulated
        /// `entries` list as the result. It sets `action` to 0 and writes no new state, unlike the
        /// sibling steps that advance `state`.
        /// </summary>
        private static List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> LastAccessTimeUtcGetUrlsForObject(ref int state, ref int action, ref int resumeState, Exception exception, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> entries, ref string text1, ref string[] lines1, ref object object1, ref string text2, ref Py.GILState gil1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref object object6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object object7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object object8, ref object object9, ref object object10, ref object object11, ref List<string> names2, ref object object12, ref object object13, ref IEnumerator enumerator3, ref object object14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // The list is returned as the same object, so any later change made through `entries`
            // is seen by the caller.
            List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> result = entries;
            action = 0;
            return result;
        }

        /// <summary>
        /// Branch step in the entry-list routine that picks the next state from whether a static
        /// value is set. Its return value is a placeholder, because only the `state` it writes
        /// matters.
        /// </summary>
        private static List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> DenySetInstanceFreeHGlobal(ref int state, ref int action, ref int resumeState, Exception exception, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> entries, ref string text1, ref string[] lines1, ref object object1, ref string text2, ref Py.GILState gil1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref object object6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object object7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object object8, ref object object9, ref object object10, ref object object11, ref List<string> names2, ref object object12, ref object object13, ref IEnumerator enumerator3, ref object object14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // The null test becomes 0 or 1 and is added to 106. A non-null `UserDataSetCodeBase`
            // leads to state 107, and a null one leads to state 106.
            state = ((GetClassLayoutSafePEFileHandle.UserDataSetCodeBase != null ? 1 : 0) * 1) + 106;
            List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> result = default;
            return result;
        }

        /// <summary>
        /// Start of the run routine. It makes sure the script files exist, re-parses the parameter
        /// specs into the component, and then branches on whether the Python engine is already
        /// running.
        /// </summary>
        private static void OwnerDefaultedAuditFailure(ref int state, ref int action, ref int resumeState, Exception exception, ref string text, ref string code, ref Py.GILState gil, ref object object1, ref object object2, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            // The files are ensured before parsing, because `ParseScriptParams` reads the script,
            // and parsing first could read a file that has not been created yet.
            component.EnsureScriptFiles();
            // The parsed specs are stored on the component, so later steps such as the output-copy
            // step read them by index from `getStackTraceIsClrTypeNamespace`.
            component.getStackTraceIsClrTypeNamespace = component.ParseScriptParams();
            // An initialized engine gives 1 + 423 = 424. Otherwise the routine goes to 423, the
            // branch that runs while the engine is not yet initialized.
            state = ((PythonEngine.IsInitialized ? 1 : 0) * 1) + 423;
        }

        /// <summary>
        /// Step of the folder scan that runs once a matching file has been found. It records
        /// `found` as true and hands control on through `action` 4 with `resumeState` 476 instead
        /// of a plain `state` jump.
        /// </summary>
        private static bool SendOrPostCallbackRequestedExecutionLevelUIAccess(ref int state, ref int action, ref int resumeState, Exception exception, ref string folder, ref object object1, ref HashSet<string> extensions, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject helper, ref IEnumerator<string> files, ref string filePath, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            bool value = true;
            found = value;
            action = 4;
            resumeState = 476;
            return default;
        }

        /// <summary>
        /// Branch step that tests a task's fault flag. A faulted task leads to state 494, and a
        /// task that is not faulted leads to state 495.
        /// </summary>
        private static Task IsReaderLockHeldBuiltinGuestsSid(ref int state, ref int action, ref int resumeState, Exception exception, ref object object1, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            state = ((TryAddCountHashtableEnumerator.IsFaulted ? 0 : 1) * 1) + 494;
            return default;
        }

        /// <summary>
        /// Picks a runtime from `runtimes` with the predicate stored on `closure`. `FirstOrDefault`
        /// gives null when the list is empty or nothing matches.
        /// </summary>
        private static AddChannelgetBaseUtcOffset SystemThreadingSpinLockDebugViewMetadataException(ref int state, ref int action, ref int resumeState, ref SyncIListAssemblyReferenceEntry closure, ref List<PyRuntimeInfo> runtimes, ref object object1, ref PyRuntimeInfo selected, ref PyRuntimeInfo runtime1, ref PyRuntimeInfo runtime2, ref DefaultInterpolatedStringHandler handler1, ref string text, ref DefaultInterpolatedStringHandler handler2, GetFieldNameReflectedType context, CodeIDEPythonComponent component)
        {
            PyRuntimeInfo first = runtimes.FirstOrDefault(closure.EnterpriseServicesHelpergetIsProperty);
            selected = first;
            // A selected runtime leads to state 538, and no match (null) leads to state 539, so
            // the following steps can report that no runtime fits.
            state = ((selected != null ? 0 : 1) * 1) + 538;
            return default;
        }

        /// <summary>
        /// Jump step with no condition: it moves straight to state 339.
        /// </summary>
        private static bool ConstantSplittableMapLegacyEvidenceList(ref int state, ref int action, ref int resumeState, Exception exception, ref string text1, ref string text2, ref HashSet<string> set, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref IEnumerator enumerator2, ref object object6, ref string text3, ref IDisposable disposable, ref int number, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            state = 339;
            return default;
        }

        /// <summary>
        /// Compares the component's current script text with `code` to decide whether the script
        /// has changed.
        /// </summary>
        private static void getEndIsResource(ref int state, ref int action, ref int resumeState, Exception exception, ref string text, ref string code, ref Py.GILState gil, ref object object1, ref object object2, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            // An ordinal `Equals` match gives 0·2 + 426 = 426, and a mismatch gives 428.
            // `ScriptCode` must not be null here, or the call throws.
            state = (((component.ScriptCode.Equals(code) ? 0 : 1) * 2) + 426);
        }

        /// <summary>
        /// Loop body that appends the current item and then advances the enumerator.
        /// </summary>
        private static List<string> INVOCATIONFLAGSRISKYMETHODControlBreak(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> items, ref bool flag, ref string text1, ref object object1, ref IEnumerator<string> enumerator, ref string item, ref string text2, ref string text3)
        {
            items.Add(item);
            // The multiplier is -5, so a true `MoveNext` gives 674 (another pass), and the end of
            // the sequence falls through to 679.
            state = ((enumerator.MoveNext() ? 1 : 0) * -5) + 679;
            return default;
        }

        /// <summary>
        /// Reads a native ANSI string from `pointer` and branches on whether any text was found.
        /// </summary>
        private static string InfiniteTimeSpanQueue(ref int state, ref int action, ref int resumeState, Exception exception, ref uint value1, ref uint value2, ref nint pointer, ref string text, ref string name, ref object object1, ref string text2)
        {
            // `PtrToStringAnsi` returns null for a zero pointer, which the empty test below treats
            // the same as an empty string.
            string converted = Marshal.PtrToStringAnsi(pointer);
            text = converted;
            int isEmpty = string.IsNullOrEmpty(text) ? 1 : 0;
            // Null or empty text gives 7 + 554 = 561, and non-empty text gives 554.
            state = ((isEmpty * 7) + 554);
            return default;
        }

        /// <summary>
        /// Adds one item to the set. Duplicates are dropped by `HashSet.Add`, so adding the same
        /// string twice leaves one entry.
        /// </summary>
        private static void CultureNamegetProcessArchitecture(ref int state, ref int action, ref int resumeState, ref int index, ref string item, HashSet<string> set)
        {
            set.Add(item);
            action = 0;
        }

        /// <summary>
        /// Checks that the folder in `path` exists before the process-related steps that use the
        /// same locals.
        /// </summary>
        private static string getOpaqueLengthInternalPrimitiveTypeE(ref int state, ref int action, ref int resumeState, ref object object1, ref string path, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string text1, ref string text2, CodeIDEPythonComponent component)
        {
            // An existing folder gives state 390, and a missing one gives state 389.
            state = (((Directory.Exists(path) ? 1 : 0) * 1) + 389);
            return default;
        }

        /// <summary>
        /// Passes the static `pyRuntimeInfo` and the platform flag to a helper, then branches on
        /// whether `pyRuntimeInfo` is set after that call.
        /// </summary>
        private static void FreeHStringComSourceInterfacesAttribute(ref int state, ref int action, ref int resumeState, ref AddChannelgetBaseUtcOffset closure, ref object object1, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            FastResourceComparergetUseStdAsciiRules(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // A null `pyRuntimeInfo` leads to state 506, and a set one leads to state 507. The
            // test runs after the call, so the helper's effect on that value is what counts.
            state = (((pyRuntimeInfo == null ? 0 : 1) * 1) + 506);
        }

        /// <summary>
        /// Branch step of runtime selection that checks whether the closure holds a value in
        /// `ErrorCallbackIReadOnlyList`.
        /// </summary>
        private static AddChannelgetBaseUtcOffset TimerCallbackResourceExposureAttribute(ref int state, ref int action, ref int resumeState, ref SyncIListAssemblyReferenceEntry closure, ref List<PyRuntimeInfo> runtimes, ref object object1, ref PyRuntimeInfo selected, ref PyRuntimeInfo runtime1, ref PyRuntimeInfo runtime2, ref DefaultInterpolatedStringHandler handler1, ref string text, ref DefaultInterpolatedStringHandler handler2, GetFieldNameReflectedType context, CodeIDEPythonComponent component)
        {
            // A null value gives state 536, and a non-null value gives 537. Both steps share this
            // method's parameter list with the `FirstOrDefault` selection step.
            state = (((closure.ErrorCallbackIReadOnlyList == null ? 0 : 1) * 1) + 536);
            return default;
        }

        /// <summary>
        /// Guard step of the folder scan: it checks that a file enumerator was actually obtained
        /// before `MoveNext` is called on it.
        /// </summary>
        private static bool CMSUSAGEPATTERNSCOPEAPPLICATIONInterfaceType(ref int state, ref int action, ref int resumeState, Exception exception, ref string folder, ref object object1, ref HashSet<string> extensions, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject helper, ref IEnumerator<string> files, ref string filePath, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // A non-null `files` leads to 473, and a null one leads to 474, which avoids a null
            // dereference in the loop step.
            state = (((files != null ? 0 : 1) * 1) + 473);
            return default;
        }

        /// <summary>
        /// Copies one parsed parameter spec onto an existing output parameter. `outputIndex` must
        /// be valid for `Params.Output`, and `specIndex` must be valid for the parsed spec list, or
        /// the indexer throws.
        /// </summary>
        private static void SEPDaySuffSafeCspKeyHandle(ref int state, ref int action, ref int resumeState, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> list1, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> list2, ref int number1, ref int number2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int outputIndex, ref int specIndex, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object object1, CodeIDEPythonComponent component)
        {
            component.Params.Output[outputIndex].Name = component.getStackTraceIsClrTypeNamespace[specIndex].Name;
            // The nickname is set from the spec's Name rather than a separate field, so both names
            // on the output show the same text.
            component.Params.Output[outputIndex].NickName =
                component.getStackTraceIsClrTypeNamespace[specIndex].Name;
            component.Params.Output[outputIndex].Description =
                component.getStackTraceIsClrTypeNamespace[specIndex].Description;
            // Access is copied as well, so an output's item, list or tree mode follows what the
            // script declares.
            component.Params.Output[outputIndex].Access =
                component.getStackTraceIsClrTypeNamespace[specIndex].Access;
            // Moves on to state 221 with no condition once the fields are copied.
            state = 221;
        }

        /// <summary>
        /// Jump step for a string-comparison routine: it goes straight to state 750.
        /// </summary>
        private static bool CompleteOnInvokePromiseOwnerThreadID(ref int state, ref int action, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool flag, string text1, string text2)
        {
            state = 750;
            return default;
        }

        /// <summary>
        /// Ends the set-building loop by setting `action` to 0, without adding anything.
        /// </summary>
        private static void FileSizesetKeyPassword(ref int state, ref int action, ref int resumeState, ref int index, ref string item, HashSet<string> set)
        {
            action = 0;
        }

        /// <summary>
        /// Loop test for the files found in one folder.
        /// </summary>
        private static string getLCIDFileHashAlgorithm(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> paths, ref string text, ref string name, ref object object1, ref string extension, ref List<string>.Enumerator folderEnumerator, ref string folder, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> enumerator1, ref string text2, ref IEnumerator<string> enumerator2, ref string text3, ref string text4)
        {
            // The multiplier is -21, so a remaining file (fileIndex < files.Length) gives 598, and
            // a finished array gives 619. A folder with no files goes straight to 619.
            state = (((fileIndex < files.Length ? 1 : 0) * -21) + 619);
            return default;
        }

        /// <summary>
        /// Copies the whole script text to the Windows clipboard, then sets `action` to 0.
        /// </summary>
        private static void getIsContextfulFirstPermissionThatFailed(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component)
        {
            // WinForms `Clipboard.SetText` throws on null or empty text, and it needs an STA
            // thread, so this step depends on a non-empty script and the UI thread.
            Clipboard.SetText(component.ScriptCode);
            action = 0;
        }

        /// <summary>
        /// Checks whether the component has a non-empty value in `ApplicationIdentityFileSecurity`
        /// before going on with the output-parameter update.
        /// </summary>
        private static void UCOMIEnumMonikerUserNameSpace(ref int state, ref int action, ref int resumeState, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> list1, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> list2, ref int number1, ref int number2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int outputIndex, ref int specIndex, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object object1, CodeIDEPythonComponent component)
        {
            // A null or empty value gives state 226, and any text gives state 225.
            state = (((string.IsNullOrEmpty(component.ApplicationIdentityFileSecurity) ? 1 : 0) * 1) + 225);
        }

        /// <summary>
        /// Advance step of the folder-scan loop.
        /// </summary>
        private static bool AddOvfUnTickCount(ref int state, ref int action, ref int resumeState, Exception exception, ref string folder, ref object object1, ref HashSet<string> extensions, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject helper, ref IEnumerator<string> files, ref string filePath, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // A true `MoveNext` gives -4 + 471 = 467 (read the next file), and an exhausted
            // enumerator gives 471.
            state = (((files.MoveNext() ? 1 : 0) * -4) + 471);
            return default;
        }

        /// <summary>
        /// Step with no work: it sets `action` to 0 and returns.
        /// </summary>
        private static void AutomationProxyAttributeKeyName(ref int state, ref int action, ref int resumeState, string text1, Dictionary<string, object> values, string text2)
        {
            action = 0;
        }

        /// <summary>
        /// Reads the current file's extension and checks it against the accepted set.
        /// </summary>
        private static bool MonitorsetControlThread(ref int state, ref int action, ref int resumeState, Exception exception, ref string folder, ref object object1, ref HashSet<string> extensions, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject helper, ref IEnumerator<string> files, ref string filePath, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // `Path.GetExtension` includes the leading dot and returns an empty string when there
            // is none, so `extensions` must hold entries in the same form, such as ".py", and its
            // comparer decides whether case matters.
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            // A match gives state 470, and any other extension gives 469. State 470 is also
            // reached when the helper check in the file-reading step succeeds.
            state = (((extensions.Contains(extension) ? 1 : 0) * 1) + 469);
            return default;
        }

        /// <summary>
        /// Body of the runtime-discovery loop: it tries the current candidate path as a Python
        /// runtime.
        /// </summary>
        private static List<PyRuntimeInfo> getIsGenericMethodInt(ref int state, ref int action, ref int resumeState, Exception exception, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string text, ref PyRuntimeInfo runtime, ref string text2, CodeIDEPythonComponent component)
        {
            string current = pathEnumerator.Current;
            path = current;
            // The helper is called with the platform flag and a trailing `false`. Its `out text`
            // fills `text`, which later steps can use for a message when the probe fails.
            PyRuntimeInfo found = component.PoprefpopComEventsHelper(path, isWindows, out text, false);
            runtime = found;
            // A found runtime gives state 527, and a null result gives 529, so a failed path is
            // handled without being added.
            state = (((runtime != null ? 0 : 1) * 2) + 527);
            return default;
        }

        /// <summary>
        /// Turns the Python call's result into a tuple and sets up the loop that copies its items
        /// into the outputs.
        /// </summary>
        private static void StaticIndexRangePartitionForIListToBinary(ref int state, ref int action, ref int resumeState, Exception exception, ref object object1, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref object[] arguments1, ref int index1, ref int index2, ref object object2, ref Type type1, ref object object3, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object object4, ref Type type2, ref object object5, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int number, ref bool flag, ref PyTuple tuple1, ref PyObject result, ref PyTuple resultTuple, ref int count, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Wrapping the result in PyTuple makes the result always go through one tuple form.
            // A value that is not a tuple is wrapped as a one-item tuple.
            resultTuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            // Only as many values as both sides have are written. For example, a script returning
            // 3 values to 2 outputs gives a count of 2, and the third value is ignored. A single
            // value sent to 4 outputs gives a count of 1.
            count =
                Math.Min((int)resultTuple.Length(), outputs.Count);
            // The index starts at 0, and state 284 begins the copy loop that reads `outputIndex`
            // and `count`.
            outputIndex = 0;
            state = 284;
        }

        /// <summary>
        /// Leaves the result-copy routine through `action` 4, without writing a new state.
        /// </summary>
        private static void UIPermissionDefaultBinder(ref int state, ref int action, ref int resumeState, Exception exception, ref object object1, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref object[] arguments1, ref int index1, ref int index2, ref object object2, ref Type type1, ref object object3, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object object4, ref Type type2, ref object object5, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int number, ref bool flag, ref PyTuple tuple1, ref PyObject result, ref PyTuple resultTuple, ref int count, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            action = 4;
        }

        /// <summary>
        /// Chooses between two states from whether `DefineDocumentDefaultBinder` holds any items.
        /// </summary>
        private static void TakeOwnershipShared(ref int state, ref int action, ref int resumeState, ref object object1, CodeIDEPythonComponent component)
        {
            // A non-empty collection gives ((1 − 1)·−1·2) + 35 = 35, and an empty one gives ((0 −
            // 1)·−1·2) + 35 = 37.
            state = ((((component.DefineDocumentDefaultBinder.Count > 0 ? 1 : 0) + -1) * -1 * 2) + 35);
        }

        /// <summary>
        /// Checks for a file at `filePath` within the routine whose locals hold paths for HTML
        /// output, JS resources and scripts.
        /// </summary>
        private static void NativeOrStaticEventRegistrationImplgetIV(ref int state, ref int action, ref int resumeState, ref object object1, ref string text1, ref string text2, ref string htmlOutputPath, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string filePath, ref string searcher, ref string text8, ref string text9, ref string text10, ref string text11, ref DefaultInterpolatedStringHandler builder, ref string jsResourcesDir, ref string targetFileName, ref string pythonProfilePath, ref string scriptsDirectory, string value1, string value2, CodeIDEPythonComponent component)
        {
            // An existing file leads to state 31, and a missing one leads to state 30.
            state = (((File.Exists(filePath) ? 1 : 0) * 1) + 30);
        }

        /// <summary>
        /// Branch on the static `rhinoPyPath`: a set path gives state 509, and a null path gives
        /// 508.
        /// </summary>
        private static void getTwoLetterISOLanguageNamegetAssemblyEvidence(ref int state, ref int action, ref int resumeState, ref AddChannelgetBaseUtcOffset closure, ref object object1, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            state = (((rhinoPyPath != null ? 1 : 0) * 1) + 508);
        }

        /// <summary>
        /// Cleanup step after iterating `enumerator2`. A non-generic `IEnumerator` need not be
        /// disposable, so it is tested with `as`.
        /// </summary>
        private static List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> getDateStartReflectionOnlyLoad(ref int state, ref int action, ref int resumeState, Exception exception, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> entries, ref string text1, ref string[] lines1, ref object object1, ref string text2, ref Py.GILState gil1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref object object6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object object7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object object8, ref object object9, ref object object10, ref object object11, ref List<string> names2, ref object object12, ref object object13, ref IEnumerator enumerator3, ref object object14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            disposable = enumerator2 as IDisposable;
            // A disposable enumerator leads to state 140 (the step that disposes it), and a
            // non-disposable one skips ahead to 141.
            state = (((disposable != null ? 0 : 1) * 1) + 140);
            List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> result = default;
            return result;
        }

        /// <summary>
        /// Start of runtime discovery: it records the platform, creates an empty runtime list and
        /// begins enumerating the candidate paths from `ForwardRefExit`.
        /// </summary>
        private static List<PyRuntimeInfo> PROCESSORIDARRAYgetApplicationId(ref int state, ref int action, ref int resumeState, Exception exception, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string text, ref PyRuntimeInfo runtime, ref string text2, CodeIDEPythonComponent component)
        {
            // The platform flag is read once and kept in `isWindows`, so each path probe in the
            // loop body gets the same value.
            bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = windows;
            List<PyRuntimeInfo> list = new List<PyRuntimeInfo>();
            runtimes = list;
            // `List<string>.Enumerator` is a struct, so it is stored back through the ref local. A
            // copy would not keep its position between steps.
            List<string>.Enumerator enumerator = component.ForwardRefExit().GetEnumerator();
            pathEnumerator = enumerator;
            // State 525 is where the loop advances `pathEnumerator` and then runs the probe step
            // for each path.
            state = 525;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Advance step of the loop over `enumerator2`.
        /// </summary>
        private static List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> EXCEPINFOIterator(ref int state, ref int action, ref int resumeState, Exception exception, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> entries, ref string text1, ref string[] lines1, ref object object1, ref string text2, ref Py.GILState gil1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref object object6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object object7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object object8, ref object object9, ref object object10, ref object object11, ref List<string> names2, ref object object12, ref object object13, ref IEnumerator enumerator3, ref object object14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // A true `MoveNext` gives -4 + 138 = 134 (the next item), and the end of the sequence
            // gives 138, which leads on to the disposal check.
            state = (((enumerator2.MoveNext() ? 1 : 0) * -4) + 138);
            List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> result = default;
            return result;
        }

        /// <summary>
        /// Reads the next file and asks the helper whether `filePath` under `folder` qualifies.
        /// </summary>
        private static bool LazyHelpersSetGroup(ref int state, ref int action, ref int resumeState, Exception exception, ref string folder, ref object object1, ref HashSet<string> extensions, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject helper, ref IEnumerator<string> files, ref string filePath, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            string current = files.Current;
            filePath = current;
            // The multiplier is 2, so a true result gives 470 and a false one gives 468, which
            // runs the extension check.
            state = (((helper.AssemblyLoadEventArgsCombine(folder, filePath) ? 1 : 0) * 2) + 468);
            return default;
        }

        /// <summary>
        /// Leaves the entry-list routine through `action` 4, with no new state.
        /// </summary>
        private static List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> addModuleResolveAllowOnlyFipsAlgorithms(ref int state, ref int action, ref int resumeState, Exception exception, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> entries, ref string text1, ref string[] lines1, ref object object1, ref string text2, ref Py.GILState gil1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref object object6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object object7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object object8, ref object object9, ref object object10, ref object object11, ref List<string> names2, ref object object12, ref object object13, ref IEnumerator enumerator3, ref object object14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            action = 4;
            List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> result = default;
            return result;
        }

        /// <summary>
        /// Branch on the static `pyRuntimeInfo` before it is used: a set value gives state 504, and
        /// a null one gives 505.
        /// </summary>
        private static void NativeNationalITokenReader(ref int state, ref int action, ref int resumeState, ref AddChannelgetBaseUtcOffset closure, ref object object1, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            state = (((pyRuntimeInfo != null ? 0 : 1) * 1) + 504);
        }

        /// <summary>
        /// Takes the next search folder and checks that it exists before its files are listed.
        /// </summary>
        private static string GetLastWinErrorgetPath(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> paths, ref string text, ref string name, ref object object1, ref string extension, ref List<string>.Enumerator folderEnumerator, ref string folder, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> enumerator1, ref string text2, ref IEnumerator<string> enumerator2, ref string text3, ref string text4)
        {
            string current = folderEnumerator.Current;
            folder = current;
            // An existing folder gives state 597, and a missing one gives 22 + 597 = 619, the same
            // state the file loop reaches once the folder is done. A missing folder is skipped
            // instead of throwing.
            state = (((Directory.Exists(folder) ? 0 : 1) * 22) + 597);
            return default;
        }

        /// <summary>
        /// Compares `text1` with the component's stored section text, using an ordinal comparison
        /// that is exact and case-sensitive.
        /// </summary>
        private static void ContinuationTaskFromResultTaskTokenizerStringBlock(ref int state, ref int action, ref int resumeState, ref string text1, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            // A match gives state 416, and any difference gives 417.
            state = (((string.Equals(text1, component.IMonikerEventMapSection, StringComparison.Ordinal) ? 0 : 1) * 1) + 416);
        }

        /// <summary>
        /// Advance step of the loop over `enumerator3`.
        /// </summary>
        private static List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> StoreSubcategoryEnumerationReleasePointer(ref int state, ref int action, ref int resumeState, Exception exception, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> entries, ref string text1, ref string[] lines1, ref object object1, ref string text2, ref Py.GILState gil1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object object5, ref object object6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object object7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object object8, ref object object9, ref object object10, ref object object11, ref List<string> names2, ref object object12, ref object object13, ref IEnumerator enumerator3, ref object object14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // A true `MoveNext` gives 167 (process the next item), and the end of the sequence
            // gives 171.
            state = (((enumerator3.MoveNext() ? 1 : 0) * -4) + 171);
            List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> result = default;
            return result;
        }
    }
}
