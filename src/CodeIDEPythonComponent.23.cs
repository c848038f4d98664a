/*
 * Holds small static step methods for the Python-backed code component, each doing one action and
 * then writing integer codes into shared ref parameters: state receives the following state
 * number, exitKind a completion code, and resumeAt a state number to continue at. Steps of one
 * routine take the same long ref parameter list, so enumerators, the GIL state, Python results and
 * indices written by one step are seen by the next. Most branching steps add a 0-or-1 offset to a
 * base number, so each condition picks between two adjacent state numbers. The actions include
 * releasing Python objects and the GIL, invoking Python callables and converting their results,
 * gathering interpreter search paths, scanning imports, building Python call arguments and parsing
 * hint text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    // Code IDE component
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Drops the Python reference that pyResult holds through pythonnet's Dispose, then sets
        /// exitKind to 4 and returns false, so whatever reads this step's bool sees no success from
        /// it.
        /// </summary>
        private static bool DisposePreviewResult(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Py.GILState gil, ref PyObject pyResult, ref PyObject function, ref bool success, CodeIDEPythonComponent component, PyObject args, IGH_PreviewArgs previewArgs)
        {
            pyResult.Dispose();
            exitKind = 4;
            return false;
        }

        /// <summary>
        /// Picks state 394 when flag is true and 395 when it is false, because the false case adds
        /// one to the base.
        /// </summary>
        private static void BranchOnReadFlag(ref int state, ref int exitKind, ref int resumeAt, ref string text, ref bool flag, ref string result, CodeIDEPythonComponent component)
        {
            state = 394 + (flag ? 0 : 1) * 1;
        }

        /// <summary>
        /// Chooses state 532 when completed is true and 533 otherwise; the Task it returns is
        /// always null, so the branch is carried only by state.
        /// </summary>
        private static Task BranchOnTaskFlag(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            state = 532 + (completed ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// PyModule.TryGet fills value with the attribute named by name when the module has it,
        /// giving state 438; when it is missing the offset of one gives 439 and value should not be
        /// relied on.
        /// </summary>
        private static PyObject TryGetModuleAttribute(ref int state, ref int exitKind, ref int resumeAt, ref PyObject value, PyModule module, string name)
        {
            state = 438 + (module.TryGet(name, out value) ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Reads the current item of itemEnumerator, which is only valid after a MoveNext that
        /// returned true, then branches on a static field: state 117 when that field is null, 118
        /// when it is set.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ReadCurrentHintItem(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref string code, ref string[] codeLines, ref object syncRoot, ref string codeLine, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string docText, ref Dictionary<string, ValueTuple<string, string>> hintMap, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> signatures, ref bool inDocBlock, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string summary, ref List<string> parameterNames, ref object parameter, ref object current, ref object attribute, ref object attributeValue, ref List<string> argumentNames, ref object argument, ref object argumentValue, ref System.Collections.IEnumerator argumentEnumerator, ref object argumentItem, ref int argumentIndex, ref string argumentName, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent component)
        {
            current = itemEnumerator.Current;
            state = 117 + (CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.SubcategoryMembershipCategoryMembershipDataToUpperInvariant == null ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Stores AutoClassmversion into task and sets exitKind 4 with resumeAt 534, one past the
        /// pair 532/533 that BranchOnTaskFlag chooses between.
        /// </summary>
        private static Task AwaitPendingTask(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            task = AutoClassmversion;
            exitKind = 4;
            resumeAt = 534;
            return null;
        }

        /// <summary>
        /// Branches on OwnerFromAsync: state 460 when it is non-null, 461 when it is null.
        /// </summary>
        private static void CheckScopeExists(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string script, ref string fileName, ref Py.GILState gil, ref object syncRoot, ref object moduleObject, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component)
        {
            state = 460 + (component.OwnerFromAsync != null ? 0 : 1) * 1;
        }

        /// <summary>
        /// Ends the interpreter search with exitKind 4 and resumeAt 647, returning null as the
        /// string result.
        /// </summary>
        private static string LeaveInterpreterSearch(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref string path, ref string exePath, ref object syncRoot, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string result)
        {
            exitKind = 4;
            resumeAt = 647;
            return null;
        }

        /// <summary>
        /// Releases the Python object produced by InvokeBoundingBoxFunction and read by
        /// ConvertBoundingBox, then sets exitKind 3 and returns false.
        /// </summary>
        private static bool DisposeBoundingBoxResult(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox box, ref object syncRoot, ref bool success, ref BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            pyResult.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Takes one entry from parts at index, which must be inside the array's bounds.
        /// </summary>
        private static List<string> TrimPathEntry(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref string line, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string path, CodeIDEPythonComponent component)
        {
            // Whitespace is trimmed before quotes, so an entry such as  "C:\Py"  with surrounding
            // spaces becomes C:\Py, while a quoted value with inner padding keeps those inner
            // spaces.
            part = parts[index].Trim().Trim('"');
            // A blank entry such as "" trims to an empty string and adds 1 times 7, giving state
            // 736; any non-blank entry gives 729.
            state = 729 + (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 7;
            return default;
        }

        /// <summary>
        /// Gives state 301 when the process has exited and 300 while it is still running; the
        /// offset is inverted compared with most branches here.
        /// </summary>
        private static void CheckProcessExited(ref int state, ref int exitKind, ref int resumeAt, Exception error, Process process)
        {
            state = 300 + (process.HasExited ? 1 : 0) * 1;
        }

        /// <summary>
        /// Sets only exitKind to 0; state and resumeAt keep whatever earlier steps wrote.
        /// </summary>
        private static void Finish(ref int state, ref int exitKind, ref int resumeAt)
        {
            exitKind = 0;
        }

        /// <summary>
        /// A non-generic IEnumerator need not implement IDisposable, so the as-cast may yield null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetArgumentEnumeratorDisposable(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref string code, ref string[] codeLines, ref object syncRoot, ref string codeLine, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string docText, ref Dictionary<string, ValueTuple<string, string>> hintMap, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> signatures, ref bool inDocBlock, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string summary, ref List<string> parameterNames, ref object parameter, ref object current, ref object attribute, ref object attributeValue, ref List<string> argumentNames, ref object argument, ref object argumentValue, ref System.Collections.IEnumerator argumentEnumerator, ref object argumentItem, ref int argumentIndex, ref string argumentName, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent component)
        {
            disposable = argumentEnumerator as IDisposable;
            // State 175 when argumentEnumerator can be disposed, 176 when it cannot, so disposal
            // is only attempted on a real IDisposable.
            state = 175 + (disposable != null ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Moves the import scan to state 348 with no condition.
        /// </summary>
        private static bool ContinueImportScan(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string scriptPath, ref string code, ref HashSet<string> imports, ref Py.GILState gil, ref object syncRoot, ref object moduleObject, ref object sysModules, ref object module, ref System.Collections.IEnumerator outerEnumerator, ref object key, ref System.Collections.IEnumerator innerEnumerator, ref object value, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            state = 348;
            return default;
        }

        /// <summary>
        /// Same disposal check as GetArgumentEnumeratorDisposable but for itemEnumerator: state 142
        /// when it is disposable, 143 when the cast gives null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetItemEnumeratorDisposable(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref string code, ref string[] codeLines, ref object syncRoot, ref string codeLine, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string docText, ref Dictionary<string, ValueTuple<string, string>> hintMap, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> signatures, ref bool inDocBlock, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string summary, ref List<string> parameterNames, ref object parameter, ref object current, ref object attribute, ref object attributeValue, ref List<string> argumentNames, ref object argument, ref object argumentValue, ref System.Collections.IEnumerator argumentEnumerator, ref object argumentItem, ref int argumentIndex, ref string argumentName, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent component)
        {
            disposable = itemEnumerator as IDisposable;
            state = 142 + (disposable != null ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Resets the parsing state for one docText before its lines are walked from state 88.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> BeginParsingLines(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref string code, ref string[] codeLines, ref object syncRoot, ref string codeLine, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string docText, ref Dictionary<string, ValueTuple<string, string>> hintMap, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> signatures, ref bool inDocBlock, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string summary, ref List<string> parameterNames, ref object parameter, ref object current, ref object attribute, ref object attributeValue, ref List<string> argumentNames, ref object argument, ref object argumentValue, ref System.Collections.IEnumerator argumentEnumerator, ref object argumentItem, ref int argumentIndex, ref string argumentName, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // A new dictionary is created each time, so signatures from an earlier docText do not
            // carry over.
            signatures = new Dictionary<string, ValueTuple<string, string>>();
            inDocBlock = false;
            // Splitting only on '\n' leaves a trailing '\r' on lines from text with Windows line
            // endings; empty docText yields one empty line, and a null docText throws.
            docLines = docText.Split('\n');
            lineIndex = 0;
            state = 88;
            return null;
        }

        /// <summary>
        /// Checks whether the component has a selected runtime: state 519 when
        /// IteratorOfTToIteratorAdapterCustomFormatClass is null, 520 when one is set.
        /// </summary>
        private static bool CheckSelectedRuntime(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            state = 519 + (component.IteratorOfTToIteratorAdapterCustomFormatClass == null ? 0 : 1) * 1;
            return false;
        }

        /// <summary>
        /// Adds exactly one Python value per argument slot, keeping positions aligned with the
        /// parameters.
        /// </summary>
        private static void AddPythonArgument(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputHints, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converter, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object boxed, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // When hasValue is false Python None fills the slot, so inputs a, missing, c are
            // passed as (a, None, c) and c does not shift into the second position.
            arguments.Add(hasValue ? values[argIndex].ToPython() : PyObject.None);
            state = 246;
        }

        /// <summary>
        /// Completes the runtime-label routine by setting exitKind to 0.
        /// </summary>
        private static void FinishRuntimeLabel(ref int state, ref int exitKind, ref int resumeAt, ref CodeIDEPythonComponent.RegistryGetUserStoreForSite label, ref object syncRoot, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Calls the Python function with no arguments; the result kept in pyResult is what
        /// ConvertBoundingBox converts and DisposeBoundingBoxResult releases, and state moves to
        /// 405.
        /// </summary>
        private static bool InvokeBoundingBoxFunction(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox box, ref object syncRoot, ref bool success, ref BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            PyObject pyObject = function.Invoke();
            pyResult = pyObject;
            state = 405;
            return default;
        }

        /// <summary>
        /// Saves the caught exception in both caught and failure so later steps can read it, then
        /// moves to state 218.
        /// </summary>
        private static void CaptureRunException(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception failure, ref string message, CodeIDEPythonComponent component)
        {
            Exception ex = error;
            caught = ex;
            Exception ex2 = caught;
            failure = ex2;
            state = 218;
        }

        /// <summary>
        /// Always reports GH_Exposure.tertiary, which places the component in the third section of
        /// its Grasshopper panel, and sets exitKind 0.
        /// </summary>
        private static GH_Exposure GetExposureLevel(ref int state, ref int exitKind, ref int resumeAt)
        {
            GH_Exposure result = GH_Exposure.tertiary;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Leaves script setup with exitKind 5 and resumeAt 471.
        /// </summary>
        private static void LeaveScriptSetup(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string script, ref string fileName, ref Py.GILState gil, ref object syncRoot, ref object moduleObject, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeAt = 471;
        }

        /// <summary>
        /// Branches on the label's getStringsetSystemAcl value: state 571 when it is null, 572 when
        /// it is set; the returned value is always default.
        /// </summary>
        private static CodeIDEPythonComponent.RegistryGetUserStoreForSite CheckRuntimeLabel(ref int state, ref int exitKind, ref int resumeAt, ref CodeIDEPythonComponent.setSerializationFormatterwLibFlags label, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object syncRoot, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref CodeIDEPythonComponent.PyRuntimeInfo second, ref CodeIDEPythonComponent.PyRuntimeInfo third, ref DefaultInterpolatedStringHandler textBuilder, ref string text, ref DefaultInterpolatedStringHandler fallbackBuilder, CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo info, CodeIDEPythonComponent component)
        {
            state = 571 + (label.getStringsetSystemAcl == null ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Leaves hint parsing with exitKind 2 and returns null rather than the hints list, so any
        /// hints gathered so far are not returned by this step.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> LeaveHintParsing(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref string code, ref string[] codeLines, ref object syncRoot, ref string codeLine, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string docText, ref Dictionary<string, ValueTuple<string, string>> hintMap, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> signatures, ref bool inDocBlock, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string summary, ref List<string> parameterNames, ref object parameter, ref object current, ref object attribute, ref object attributeValue, ref List<string> argumentNames, ref object argument, ref object argumentValue, ref System.Collections.IEnumerator argumentEnumerator, ref object argumentItem, ref int argumentIndex, ref string argumentName, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent component)
        {
            exitKind = 2;
            return null;
        }

        /// <summary>
        /// Builds the candidate path list in a fixed order: entries derived from rhinoPyPath first,
        /// then the platform-specific interpreter path, then the entries from NewKeysetISOModes.
        /// </summary>
        private static List<string> CollectSearchPaths(ref int state, ref int exitKind, ref int resumeAt, ref List<string> paths, ref string interpreterPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            bool isOSPlatform = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // A new list each call, and no duplicate check here, so one path can appear more than
            // once if two sources yield it.
            paths = new List<string>();
            // The result goes into rhinoPyPath rather than a local, so other members reading
            // rhinoPyPath see this latest value.
            rhinoPyPath = CLRIReferenceImplGetTrait();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
            {
                paths.AddRange(component.ComputeHashShiftPressed(rhinoPyPath));
            }

            // On Windows NativeStackRegisterTryPopRange supplies the interpreter path, on other
            // systems YearEndRaiseOnSerializedEvent does; blank results are skipped below.
            interpreterPath = ((!isOSPlatform) ? YearEndRaiseOnSerializedEvent() : NativeStackRegisterTryPopRange());
            if (!string.IsNullOrWhiteSpace(interpreterPath))
            {
                paths.Add(interpreterPath);
            }

            paths.AddRange(component.NewKeysetISOModes());
            // Gives state 741 on Windows and 740 elsewhere.
            state = 740 + (isOSPlatform ? 1 : 0) * 1;
            return default;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is disposed through the ref to act on the
        /// copy held by the routine; exitKind then becomes 4.
        /// </summary>
        private static void DisposeRuntimeMenuEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref ToolStripMenuItem rootItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem item, ref ToolStripMenuItem browseItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.InternalLowByteTypeInfo menuInfo, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            runtimeEnumerator.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Expects the selected runtime to be non-null, which CheckSelectedRuntime tests first; a
        /// blank PythonExe gives state 522, a filled one 521.
        /// </summary>
        private static bool CheckSelectedRuntimePath(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            state = 521 + (string.IsNullOrWhiteSpace(component.IteratorOfTToIteratorAdapterCustomFormatClass.PythonExe) ? 1 : 0) * 1;
            return false;
        }

        /// <summary>
        /// Asks pythonnet to convert the Python result to a BoundingBox; pyResult must be set by
        /// InvokeBoundingBoxFunction first.
        /// </summary>
        private static bool ConvertBoundingBox(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox box, ref object syncRoot, ref bool success, ref BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            managed = pyResult.AsManagedObject(typeof(BoundingBox));
            // BoundingBox is a struct, so the type test also rejects a null result: state 406 on a
            // successful conversion, 407 otherwise.
            state = 406 + ((!(managed is BoundingBox)) ? 1 : 0) * 1;
            return default;
        }

        /// <summary>
        /// File.Exists returns false for null or malformed paths instead of throwing, so any bad
        /// candidate simply takes state 26; an existing file takes 27.
        /// </summary>
        private static void CheckInterpreterFile(ref int state, ref int exitKind, ref int resumeAt, ref object syncRoot, ref string folder, ref string fileName, ref string candidate, ref string dllName, ref string version, ref string libPath, ref string sitePath, ref string binPath, ref string scriptsPath, ref string homePath, ref string prefix, ref string suffix, ref string major, ref string minor, ref DefaultInterpolatedStringHandler builder, ref string label, ref string description, ref string result, string root, string flavor, CodeIDEPythonComponent component)
        {
            state = 26 + (File.Exists(candidate) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Takes the total from GetRangesFDispatchable, starts index at 0 and continues at state
        /// 597, where index is compared against count.
        /// </summary>
        private static string ReadRangeCount(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref uint count, ref uint index, ref nint buffer, ref string path, ref string name, ref object syncRoot, ref string result)
        {
            uint num = GetRangesFDispatchable();
            count = num;
            index = 0u;
            state = 597;
            return default;
        }

        /// <summary>
        /// Compares the selected runtime's PythonExe with the given runtime's using
        /// GetModuleUnpinned and returns that result with exitKind 0; the selected runtime must be
        /// non-null.
        /// </summary>
        private static bool IsSameRuntime(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool isSame = GetModuleUnpinned(component.IteratorOfTToIteratorAdapterCustomFormatClass.PythonExe, runtime.PythonExe);
            exitKind = 0;
            return isSame;
        }

        /// <summary>
        /// Overwrites the slot at valueIndex with the converted form of value, so values keeps one
        /// entry per input, then moves to state 235.
        /// </summary>
        private static void ConvertInputValue(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputHints, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converter, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object boxed, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            values[valueIndex] = CMSSECTIONENTRYIDMETADATANonVersionableAttribute.GetNextAssemblyRegistryValueOptions.IChannelReceivergetChannelInfo(value);
            state = 235;
        }

        /// <summary>
        /// Continues the interpreter search at state 642 with no condition.
        /// </summary>
        private static string ContinueInterpreterSearch(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref string path, ref string exePath, ref object syncRoot, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string result)
        {
            state = 642;
            return null;
        }

        /// <summary>
        /// Advances paramIndex and valueIndex together so they stay paired, then loops while
        /// parameters remain.
        /// </summary>
        private static void NextInputParameter(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputHints, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converter, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object boxed, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int num = valueIndex + 1;
            valueIndex = num;
            int num2 = paramIndex + 1;
            paramIndex = num2;
            // While more parameters remain the offset is 1 times -12, going back to state 226;
            // once paramIndex reaches Count, state 238 ends the loop. With 3 parameters, moving
            // from 0 to 1 gives 226 and moving from 2 to 3 gives 238.
            state = 238 + ((paramIndex < component.setSurrogateSelectorXmlAttribute.Count) ? 1 : 0) * -12;
        }

        /// <summary>
        /// Builds an empty string from an empty char array, keeps that array in syncRoot and
        /// returns the string with exitKind 0.
        /// </summary>
        private static string CreateEmptyString(ref int state, ref int exitKind, ref int resumeAt, ref object syncRoot, ref string text)
        {
            char[] value = Array.Empty<char>();
            syncRoot = value;
            string result = new string(value);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// The dictionary indexer adds the key or replaces an existing value, so a repeated key
        /// keeps only the last value; a null key throws ArgumentNullException.
        /// </summary>
        private static void StoreValue(ref int state, ref int exitKind, ref int resumeAt, string value, Dictionary<string, object> values, string key)
        {
            values[key] = value;
            exitKind = 0;
        }

        /// <summary>
        /// Moves output conversion on to state 293 with no condition.
        /// </summary>
        private static void ContinueOutputConversion(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object syncRoot, PyObject source, IGH_DataAccess access, int index)
        {
            state = 293;
        }

        /// <summary>
        /// Sets result to an empty string before anything else, so every path that leaves early
        /// still returns a defined value.
        /// </summary>
        private static bool BeginImportScan(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string scriptPath, ref string code, ref HashSet<string> imports, ref Py.GILState gil, ref object syncRoot, ref object moduleObject, ref object sysModules, ref object module, ref System.Collections.IEnumerator outerEnumerator, ref object key, ref System.Collections.IEnumerator innerEnumerator, ref object value, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            result = string.Empty;
            scriptPath = component.GetScriptFilePath();
            // Checks the script file's path: state 312 when the file exists, 313 when it does not.
            state = 312 + ((!File.Exists(scriptPath)) ? 1 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Returns the bool accumulated in result and sets exitKind 0 to end the routine.
        /// </summary>
        private static bool ReturnFlag(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref object syncRoot, ref string path, ref bool result, ref Exception failure, string target, CodeIDEPythonComponent component)
        {
            bool flag = result;
            exitKind = 0;
            return flag;
        }

        /// <summary>
        /// Leaves input collection with exitKind 1 and resumeAt 276.
        /// </summary>
        private static void LeaveInputCollection(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputHints, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converter, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object boxed, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 1;
            resumeAt = 276;
        }

        /// <summary>
        /// Leaves the interpreter search with exitKind 3 and returns null as its string result.
        /// </summary>
        private static string LeaveInterpreterSearchEarly(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref string path, ref string exePath, ref object syncRoot, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string result)
        {
            exitKind = 3;
            return null;
        }

        /// <summary>
        /// Releases the Python GIL acquired for the input routine; it must happen on the thread
        /// that acquired it, and no Python object may be used after it without acquiring the GIL
        /// again. exitKind then becomes 3.
        /// </summary>
        private static void DisposeInputGilState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> hints, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputHints, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converter, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object boxed, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            gil.Dispose();
            exitKind = 3;
        }
    }
}
