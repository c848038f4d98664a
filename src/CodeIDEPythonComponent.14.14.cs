/*
 * These are single steps of several larger routines in a Grasshopper component that runs Python
 * scripts. The routines parse parameter declarations from a script, start the Python engine, read
 * Grasshopper inputs, sync the component's inputs and outputs, locate installed Python runtimes
 * and release a lock. Each routine keeps its working variables outside the steps and passes them
 * to every step by reference, so a value written in one step is seen by the next. Each step does
 * one small action, then writes nextState to pick the following step, or sets exitKind and
 * exitTarget to leave the loop. A two-way branch is encoded as a 0/1 flag times an offset plus a
 * base state. The component's _scriptParams list is replaced during preparation and then indexed
 * by the parameter-sync and input-reading steps, so it must be parsed before they run.
 */
using Microsoft.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using Rhino;
using Eto.Forms;
using static Grasshopper.Kernel.GH_ParamAccess;
using static Grasshopper.Kernel.GH_ParamServer;
using static Python.Runtime.Py;
using System.Diagnostics;
using System.Threading;
using GhostWriter.Scripting;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Leaves the parse routine with exitKind 1. The step's own return value is always null, so
        /// the parsed list reaches the caller only through the result variable passed by reference.
        /// </summary>
        private static List<ScriptParameter> ParseParamsReturnStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<ScriptParameter> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object scope, ref object globals, ref object locals, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex paramRegex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string accessText, ref string description, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object token, ref string paramName, ref string paramType, ref bool isOptional, ref string defaultText, ref string comment, ref List<string> inputNames, ref object inputs, ref object outputs, ref object arguments, ref object returned, ref List<string> outputNames, ref object inputItem, ref object outputItem, ref System.Collections.IEnumerator outputEnumerator, ref object outputCurrent, ref int outputIndex, ref string outputName, ref bool isOutput, ref string docText, CodeIDEPythonComponent component) { exitKind = 1; return default; }
        /// <summary>
        /// Ends the runtime-selection routine by setting exitKind to 0 and nothing else; message,
        /// silent and runtime are neither read nor changed here.
        /// </summary>
        private static void SelectRuntimeExitStep(ref int nextState, ref int exitKind, ref int exitTarget, ref string message, bool silent, PyRuntimeInfo runtime) { exitKind = 0; }
        /// <summary>
        /// Records that a match was found by setting the shared found flag to true, then always
        /// continues at state 85.
        /// </summary>
        private static List<ScriptParameter> ParseParamsMarkFoundStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<ScriptParameter> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object scope, ref object globals, ref object locals, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex paramRegex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string accessText, ref string description, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object token, ref string paramName, ref string paramType, ref bool isOptional, ref string defaultText, ref string comment, ref List<string> inputNames, ref object inputs, ref object outputs, ref object arguments, ref object returned, ref List<string> outputNames, ref object inputItem, ref object outputItem, ref System.Collections.IEnumerator outputEnumerator, ref object outputCurrent, ref int outputIndex, ref string outputName, ref bool isOutput, ref string docText, CodeIDEPythonComponent component) { bool isFound = true; found = isFound; nextState = 85; return default; }
        /// <summary>
        /// Starts engine initialisation and keeps the task in initTask so later steps can wait on
        /// the same task rather than starting another. An already-finished task gives 1*1+229 =
        /// 230; a pending one gives 229, so the two cases take separate paths.
        /// </summary>
        private static void StartEngineInitStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Threading.Tasks.Task initTask, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component) { System.Threading.Tasks.Task pending = component.EnsurePythonEngineAsync(); initTask = pending; int next = (initTask.IsCompleted ? 1 : 0) * 1 + 229; nextState = next; }
        /// <summary>
        /// Reads one tree-access input. The script parameter's type name is mapped to a goo type,
        /// and an empty GH_Structure of that goo type is built by reflection. The first
        /// IGH_DataAccess method accepted by the cached IsDataTreeGetter filter is closed over the
        /// goo type and invoked with (inputIndex, tree). The filter delegate is created on first
        /// use and stored in a static field, so later calls reuse it. Reflection writes an out or
        /// ref argument back into the argument array, so the filled tree is taken from treeArgs[1]
        /// rather than from the local. The getter's bool result is discarded, so the tree is stored
        /// even when the read reports failure.
        /// </summary>
        private static void ReadInputTreeStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object listValue, ref MethodInfo itemGetter, ref object[] itemArgs, ref MethodInfo listGetter, ref object listResult, ref Type treeType, ref object treeValue, ref MethodInfo treeGetter, ref object[] treeArgs, ref GILState gil, ref List<PyObject> pyInputs, ref PyDict pyKwargs, ref int pyIndex, ref bool succeeded, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyOutputs, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { System.Type gooType = GhostWriter.Scripting.ParamTypeMap.GetGooType(component._scriptParams[paramIndex].Type); treeType = gooType; object tree = System.Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new System.Type[] { treeType })); treeValue = tree; System.Reflection.MethodInfo getter = System.Linq.Enumerable.FirstOrDefault((System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>)typeof(IGH_DataAccess).GetMethods(), (System.Func<System.Reflection.MethodInfo, bool>)(CodeIDEPythonComponent.CachedLambdas.DataTreeGetterFilter ?? (CodeIDEPythonComponent.CachedLambdas.DataTreeGetterFilter = new System.Func<System.Reflection.MethodInfo, bool>(CodeIDEPythonComponent.CachedLambdas.Instance.IsDataTreeGetter)))).MakeGenericMethod(new System.Type[] { treeType }); treeGetter = getter; object[] args = new object[] { (object)inputIndex, treeValue }; treeArgs = args; _ = (bool)treeGetter.Invoke((object)dataAccess, treeArgs); inputValues[inputIndex] = treeArgs[1]; int nextInput = inputIndex + 1; inputIndex = nextInput; int nextParam = paramIndex + 1; paramIndex = nextParam; int next = (paramIndex < component._scriptParams.Count ? 1 : 0) * -12 + 262; nextState = next; }
        /// <summary>
        /// Branches on whether the shared ParamPattern regex has been set. A null pattern gives
        /// branch 0 and state 156, and an existing one gives state 157.
        /// </summary>
        private static List<ScriptParameter> ParseParamsCheckPatternStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<ScriptParameter> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object scope, ref object globals, ref object locals, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex paramRegex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string accessText, ref string description, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object token, ref string paramName, ref string paramType, ref bool isOptional, ref string defaultText, ref string comment, ref List<string> inputNames, ref object inputs, ref object outputs, ref object arguments, ref object returned, ref List<string> outputNames, ref object inputItem, ref object outputItem, ref System.Collections.IEnumerator outputEnumerator, ref object outputCurrent, ref int outputIndex, ref string outputName, ref bool isOutput, ref string docText, CodeIDEPythonComponent component) { int branch; if (CodeIDEPythonComponent.ScriptPatterns.ParamPattern == null) branch = 0; else { branch = 1; } int next = branch * 1 + 156; nextState = next; return default; }
        /// <summary>
        /// Leaves the parse routine with exitKind 5 and exitTarget 148, so the caller continues
        /// from state 148. The step returns null; any parsed list stays in the result variable.
        /// </summary>
        private static List<ScriptParameter> ParseParamsLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<ScriptParameter> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object scope, ref object globals, ref object locals, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex paramRegex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string accessText, ref string description, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object token, ref string paramName, ref string paramType, ref bool isOptional, ref string defaultText, ref string comment, ref List<string> inputNames, ref object inputs, ref object outputs, ref object arguments, ref object returned, ref List<string> outputNames, ref object inputItem, ref object outputItem, ref System.Collections.IEnumerator outputEnumerator, ref object outputCurrent, ref int outputIndex, ref string outputName, ref bool isOutput, ref string docText, CodeIDEPythonComponent component) { exitKind = 5; exitTarget = 148; return default; }
        /// <summary>
        /// The cast to object makes this a plain reference test that no operator overload on
        /// GILState can change. A held GIL state goes to 491, and a null one goes to 492.
        /// </summary>
        private static void RunScriptCheckGilStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string scriptPath, ref string scriptText, ref GILState gil, ref object lockObject, ref object state, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component) { int branch; if ((object)gil != null) branch = 0; else { branch = 1;} int next = branch * 1 + 491; nextState = next; }
        /// <summary>
        /// Copies the candidate runtime into the shared result, then exits with kind 3 toward state
        /// 782. As with the other exit steps, the value travels through the ref variable and the
        /// step itself returns null.
        /// </summary>
        private static PyRuntimeInfo DetectRuntimeReturnStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref Process process, ref string output, ref string version, ref PyRuntimeInfo result, ref string[] outputLines, ref PyRuntimeInfo candidate, ref string dllName, ref string homePath, ref Exception caught, ref string line, string executable, bool requireDll, bool quiet) { PyRuntimeInfo detected = candidate; result = detected; exitKind = 3; exitTarget = 782; return default; }
        /// <summary>
        /// Calls UpdateScript on the component, then finishes the routine with exitKind 0.
        /// </summary>
        private static void UpdateScriptStep(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component) { component.UpdateScript(); exitKind = 0; }
        /// <summary>
        /// Runs EnsureScriptFiles before ParseScriptParams, then replaces _scriptParams with the
        /// freshly parsed list. The input and parameter-sync steps index this list, so it has to be
        /// current before they run. An initialised engine leads to state 481 and an uninitialised
        /// one to 480.
        /// </summary>
        private static void RunScriptPrepareStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string scriptPath, ref string scriptText, ref GILState gil, ref object lockObject, ref object state, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component) { component.EnsureScriptFiles(); component._scriptParams = component.ParseScriptParams(); int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 480; nextState = next; }
        /// <summary>
        /// Unlike most steps, this one returns its result directly: it hands back the shared value
        /// string and ends the routine with exitKind 0.
        /// </summary>
        private static string ReadStringReturnStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref uint size, ref uint length, ref nint buffer, ref string path, ref string name, ref object lockObject, ref string value) { string text = value; exitKind = 0; return text; }
        /// <summary>
        /// Moves to the next entry and loops while one remains. With three entries, entryIndex
        /// going from 1 to 2 gives 1*-10+760 = 750 and stays in the loop; going from 2 to 3 gives
        /// 760 and leaves.
        /// </summary>
        private static List<string> ListPathsNextStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref string pathText, ref List<string> paths, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component) { int nextIndex = entryIndex + 1; entryIndex = nextIndex; int next = (entryIndex < entries.Length ? 1 : 0) * -10 + 760; nextState = next; return default; }
        /// <summary>
        /// Leaves the Python search with exitKind 4 and target 681; the found path, if any, stays
        /// in the shared found variable.
        /// </summary>
        private static string FindPythonLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string pathVariable, ref string found, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string directory, ref string[] entries, ref int entryIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string executable) { exitKind = 4; exitTarget = 681; return default; }
        /// <summary>
        /// Stores the current process object so the module scan that follows can enumerate the
        /// modules loaded into it, then always moves to state 625.
        /// </summary>
        private static string ProcessModuleScanStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string moduleName, ref string modulePath, ref string result, ref IDisposable disposable) { Process current = System.Diagnostics.Process.GetCurrentProcess(); process = current; nextState = 625; return default; }
        /// <summary>
        /// Does the same as the plain module scan but for the version-aware scan, which also fills
        /// major, minor and version; it always moves to state 684.
        /// </summary>
        private static string ProcessModuleVersionScanStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string moduleName, ref string modulePath, ref string major, ref string minor, ref string version, ref string result, ref IDisposable disposable) { Process current = System.Diagnostics.Process.GetCurrentProcess(); process = current; nextState = 684; return default; }
        /// <summary>
        /// Ends the runtime-choice routine with exitKind 0 and changes no shared variable.
        /// </summary>
        private static void ChooseRuntimeExitStep(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.RuntimeChoice choice, ref object lockObject, CodeIDEPythonComponent component) { exitKind = 0; }
        /// <summary>
        /// Splits on the current script parameter's direction. An output parameter gives 1*6+206 =
        /// 212, and an input parameter gives 206.
        /// </summary>
        private static void SyncParamsCheckOutputStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param replacedInput, ref IGH_Param addedInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param replacedOutput, ref IGH_Param addedOutput, ref object lockObject, CodeIDEPythonComponent component) { int next = (component._scriptParams[paramIndex].IsOutput ? 1 : 0) * 6 + 206; nextState = next; }
        /// <summary>
        /// Releases the monitor on lockObject and leaves with exitKind 1. Monitor.Exit throws
        /// SynchronizationLockException when the calling thread does not own the lock, so this step
        /// must only be reached on paths where the lock was acquired. The lockTaken flag is not
        /// cleared here.
        /// </summary>
        private static System.Threading.Tasks.Task ReleaseLockStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task pending, CodeIDEPythonComponent component) { System.Threading.Monitor.Exit(lockObject); exitKind = 1; return default; }
        /// <summary>
        /// Appends the detected runtime and advances the path enumerator. List&lt;T&gt;.Enumerator
        /// is a struct, so it is passed by reference; a copy would not advance the caller's
        /// position. Another path gives 583, and the end of the list gives 587.
        /// </summary>
        private static List<PyRuntimeInfo> CollectRuntimeStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref bool searched, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string executable, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component) { runtimes.Add(runtime); int next = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 587; nextState = next; return default; }
        /// <summary>
        /// Applies the same loop condition as the increment step but without advancing, which makes
        /// it the entry test. An empty entries array goes straight to 760, so the loop body never
        /// runs.
        /// </summary>
        private static List<string> ListPathsCheckStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref string pathText, ref List<string> paths, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component) { int next = (entryIndex < entries.Length ? 1 : 0) * -10 + 760; nextState = next; return default; }
        /// <summary>
        /// Leaves the input-reading routine with exitKind 5 and target 300.
        /// </summary>
        private static void ReadInputsLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object listValue, ref MethodInfo itemGetter, ref object[] itemArgs, ref MethodInfo listGetter, ref object listResult, ref Type treeType, ref object treeValue, ref MethodInfo treeGetter, ref object[] treeArgs, ref GILState gil, ref List<PyObject> pyInputs, ref PyDict pyKwargs, ref int pyIndex, ref bool succeeded, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyOutputs, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { exitKind = 5; exitTarget = 300; }
        /// <summary>
        /// The non-generic IEnumerator interface does not include IDisposable, so disposal depends
        /// on this runtime test. A disposable enumerator is kept in disposable and leads to 173;
        /// otherwise disposable is set to null and the step goes to 174.
        /// </summary>
        private static List<ScriptParameter> ParseParamsDisposeEnumeratorStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<ScriptParameter> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object scope, ref object globals, ref object locals, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex paramRegex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string accessText, ref string description, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object token, ref string paramName, ref string paramType, ref bool isOptional, ref string defaultText, ref string comment, ref List<string> inputNames, ref object inputs, ref object outputs, ref object arguments, ref object returned, ref List<string> outputNames, ref object inputItem, ref object outputItem, ref System.Collections.IEnumerator outputEnumerator, ref object outputCurrent, ref int outputIndex, ref string outputName, ref bool isOutput, ref string docText, CodeIDEPythonComponent component) { IDisposable enumeratorDisposable = outputEnumerator as IDisposable; disposable = enumeratorDisposable; int branch; if (disposable != null) branch = 0; else { branch = 1; } int next = branch * 1 + 173; nextState = next; return default; }
        /// <summary>
        /// Before drawing, checks whether the Python engine is running. Initialised leads to 446
        /// and not initialised leads to 445, so no Python call is attempted without an engine.
        /// </summary>
        private static bool DrawPreviewCheckEngineStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args) { int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 445; nextState = next; return default; }
        /// <summary>
        /// Creates a fresh selection-state object holding the requested mode, so steps that read
        /// closure see the mode for this call only. It then asks the component for every Python
        /// runtime it can find. Zero results go to 591, and one or more go to 592.
        /// </summary>
        private static CodeIDEPythonComponent.RuntimeChoice ChooseRuntimeStartStep(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.RuntimeSelectionClosure closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref string message, CodeIDEPythonComponent.RuntimeSelectionMode mode, CodeIDEPythonComponent component) { CodeIDEPythonComponent.RuntimeSelectionClosure state = new CodeIDEPythonComponent.RuntimeSelectionClosure(); closure = state; closure.Mode = mode; List<CodeIDEPythonComponent.PyRuntimeInfo> found = component.FindPythonRuntimes(); runtimes = found; int branch; if (runtimes.Count == 0) branch = 0; else { branch = 1;} int next = branch * 1 + 591; nextState = next; return default; }
        /// <summary>
        /// Leaves the output-setting routine with exitKind 5 and target 320.
        /// </summary>
        private static void SetOutputLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex) { exitKind = 5; exitTarget = 320; }
        /// <summary>
        /// The flag is the constant 1, so branch is always 0 and this step always continues at 719;
        /// state 720 is never chosen from here.
        /// </summary>
        private static List<string> SearchPathsBranchStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> paths, ref bool found, ref string root, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string directory, ref string executable, ref string version) { int always = 1; int branch; if (always != 0) branch = 0; else { branch = 1;} int next = branch * 1 + 719; nextState = next; return default; }
        /// <summary>
        /// Advances to the next script parameter in the output pass. With four parameters, moving
        /// from index 2 to 3 gives 1*-9+224 = 215 and continues; moving to 4 gives 224 and ends the
        /// pass.
        /// </summary>
        private static void SyncParamsNextOutputStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param replacedInput, ref IGH_Param addedInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param replacedOutput, ref IGH_Param addedOutput, ref object lockObject, CodeIDEPythonComponent component) { int nextIndex = outputParamIndex + 1; outputParamIndex = nextIndex; int next = (outputParamIndex < component._scriptParams.Count ? 1 : 0) * -9 + 224; nextState = next; }
        /// <summary>
        /// Branches on whether the candidate has a version DLL name. A null or empty VersionDll
        /// gives 1*7+771 = 778, and a present one gives 771.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DetectRuntimeCheckDllStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref Process process, ref string output, ref string version, ref PyRuntimeInfo result, ref string[] outputLines, ref PyRuntimeInfo candidate, ref string dllName, ref string homePath, ref Exception caught, ref string line, string executable, bool requireDll, bool quiet) { int next = (string.IsNullOrEmpty(candidate.VersionDll) ? 1 : 0) * 7 + 771; nextState = next; return default; }
        /// <summary>
        /// Loop test over directory entries. While entries remain, 1*-21+676 = 655 and the loop
        /// continues; past the end, 676.
        /// </summary>
        private static string FindPythonCheckIndexStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string pathVariable, ref string found, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string directory, ref string[] entries, ref int entryIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string executable) { int next = (entryIndex < entries.Length ? 1 : 0) * -21 + 676; nextState = next; return default; }
        /// <summary>
        /// Appends a new input of the mapped parameter type, which Activator.CreateInstance builds
        /// with its public parameterless constructor. The script name fills both Name and NickName,
        /// and access and optional come from the script parameter. Both indices advance because the
        /// Grasshopper input list and _scriptParams are counted separately. More parameters lead to
        /// 205, and none lead to 214.
        /// </summary>
        private static void SyncParamsAddInputStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param replacedInput, ref IGH_Param addedInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param replacedOutput, ref IGH_Param addedOutput, ref object lockObject, CodeIDEPythonComponent component) { IGH_Param created = (IGH_Param)Activator.CreateInstance(inputType); addedInput = created; ((IGH_InstanceDescription)addedInput).Name = component._scriptParams[paramIndex].Name; ((IGH_InstanceDescription)addedInput).NickName = component._scriptParams[paramIndex].Name; ((IGH_InstanceDescription)addedInput).Description = component._scriptParams[paramIndex].Description; addedInput.Access = component._scriptParams[paramIndex].Access; addedInput.Optional = component._scriptParams[paramIndex].IsOptional; component.Params.RegisterInputParam(addedInput); int nextInput = inputIndex + 1; inputIndex = nextInput; int nextParam = paramIndex + 1; paramIndex = nextParam; int next = (paramIndex < component._scriptParams.Count ? 1 : 0) * -9 + 214; nextState = next; }
        /// <summary>
        /// Branches on the static Python context shared by every component instance. No context yet
        /// gives 234, and an existing one gives 1*5+234 = 239.
        /// </summary>
        private static void RunAsyncCheckContextStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Threading.Tasks.Task initTask, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component) { int branch; if (_pythonContext == (PyObject)null) branch = 0; else { branch = 1;} int next = branch * 5 + 234; nextState = next; }
        /// <summary>
        /// Replaces the existing input at inputIndex in place. The old parameter is unregistered
        /// with isolation requested, and a new one of the mapped type is registered at the same
        /// index, so input order is kept but connections of the old parameter are not carried over.
        /// Unlike the add step, neither index advances here before moving to state 211.
        /// </summary>
        private static void SyncParamsReplaceInputStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param replacedInput, ref IGH_Param addedInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param replacedOutput, ref IGH_Param addedOutput, ref object lockObject, CodeIDEPythonComponent component) { component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true); IGH_Param created = (IGH_Param)Activator.CreateInstance(inputType); replacedInput = created; ((IGH_InstanceDescription)replacedInput).Name = component._scriptParams[paramIndex].Name; ((IGH_InstanceDescription)replacedInput).NickName = component._scriptParams[paramIndex].Name; ((IGH_InstanceDescription)replacedInput).Description = component._scriptParams[paramIndex].Description; replacedInput.Access = component._scriptParams[paramIndex].Access; replacedInput.Optional = component._scriptParams[paramIndex].IsOptional; component.Params.RegisterInputParam(replacedInput, inputIndex); nextState = 211; }
    }
}
