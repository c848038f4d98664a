/*
 * Holds single-step routines for a Grasshopper component that runs Python code. Each step does one
 * small piece of work and then either names the next step by writing nextBlock, or leaves its
 * routine by setting exitKind and usually exitBlock. Steps of one routine (Parse, Solve, Scan,
 * Read, Menu, SyncParams) share an identical ref parameter list, so that routine's locals live in
 * those ref variables and each step reads and writes them. Other state lives on the component
 * instance and in static fields such as backgroundTask and pyRuntimeInfo. Branches are picked
 * arithmetically: a condition becomes 0 or 1, then is scaled and offset into a block number.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Rhino;
using GhostWriter.src;
using Python.Runtime;
using GhostWriter.ResolvePerform;
using VariableInfo = GhostWriter.src.ScriptParser.VariableInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the Scan routine that tests whether the segment loop over segments still has an
        /// element at segmentIndex.
        /// </summary>
        private static string ScanCheckSegmentIndex(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<string> items, ref string first, ref string second, ref object boxed, ref string current, ref List<string>.Enumerator itemEnumerator, ref string element, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> enumeratorA, ref string valueA, ref IEnumerator<string> enumeratorB, ref string valueB, ref string result)
        {
            // True yields 1 * -21 + 619 = 598 and false yields 619, so a remaining segment leads
            // to block 598 and an exhausted array leads to 619; a zero-length segments array goes
            // straight to 619.
            nextBlock = (segmentIndex < segments.Length ? 1 : 0) * -21 + 619;
            return default;
        }

        /// <summary>
        /// Step of the Read routine that turns the saved byte payload into a SavedState and
        /// branches on whether that produced an object.
        /// </summary>
        private static bool ReadDeserializeState(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref byte[] data, ref SavedState state, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Malformed JSON makes JsonSerializer throw here rather than return; only a payload
            // that is the JSON literal null gives a null state.
            state = JsonSerializer.Deserialize<SavedState>(data);
            // A non-null state leads to block 442 and a null state to 443, so both outcomes of the
            // deserialization are handled on separate paths.
            nextBlock = (state != null ? 0 : 1) * 1 + 442;
            return default;
        }

        /// <summary>
        /// Step that hands back the background task already stored in the static field instead of
        /// starting a new one.
        /// </summary>
        private static Task InitTaskReuseExisting(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            // backgroundTask is static, so every component instance shares the single task held
            // there.
            task = backgroundTask;
            // This exit pair matches the one in InitTaskStartNew, so the reuse path and the start
            // path leave the routine at the same place.
            exitKind = 2;
            exitBlock = 499;
            return default;
        }

        /// <summary>
        /// Step of the Parse routine that reads one entry by key from a Python-side object through
        /// a dynamic call site.
        /// </summary>
        private static List<VariableInfo> ParseInvokeLookup(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<VariableInfo> result, ref string code, ref string[] lines, ref object boxed, ref string key, ref Py.GILState gil, ref object target, ref object objA, ref object value, ref System.Collections.IEnumerator enumeratorA, ref object objB, ref object objC, ref string text, ref Dictionary<string, (string type, string var)> mapA, ref Regex regex, ref System.Collections.IEnumerator enumeratorB, ref string textA, ref string textB, ref string textC, ref IDisposable disposable, ref Dictionary<string, (string type, string var)> mapB, ref bool flagA, ref string[] partsA, ref int indexA, ref string textD, ref Match match, ref int intA, ref int intB, ref int intC, ref int intD, ref object objD, ref string textE, ref string textF, ref bool flagB, ref string textG, ref string textH, ref List<string> listA, ref object objE, ref object objF, ref object objG, ref object objH, ref List<string> names, ref object objI, ref object objJ, ref System.Collections.IEnumerator enumeratorC, ref object objK, ref int intE, ref string textI, ref bool flagC, ref string textJ, CodeIDEPythonComponent component)
        {
            // A CallSite's Target delegate takes the site itself as its first argument, followed
            // by the operands target and key; the looked-up entry lands in value.
            value = DynamicSites.LookupSite.Target((CallSite) DynamicSites.LookupSite, target, key);
            // A null LookupGuardSite leads to block 58 and an existing one to 59.
            nextBlock = (DynamicSites.LookupGuardSite == null ? 0 : 1) * 1 + 58;
            return default;
        }

        /// <summary>
        /// Step that publishes the value found while reading process output as the routine's
        /// result.
        /// </summary>
        private static string ProcessSetResult(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref Process process, ref object boxed, ref Regex regex, ref System.Collections.IEnumerator enumerator, ref string line, ref string output, ref string errorText, ref string found, ref string result, ref string text, ref IDisposable disposable)
        {
            // found is copied into result before leaving, so result holds the found value when
            // exitKind 4 hands control to block 648.
            string value = found;
            result = value;
            exitKind = 4;
            exitBlock = 648;
            return default;
        }

        /// <summary>
        /// Solve step that chooses how the current input is read, based on that input variable's
        /// declared access mode.
        /// </summary>
        private static void SolveCheckAccess(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref List<VariableInfo> inputs, ref List<VariableInfo> outputs, ref object[] values, ref int inputIndex, ref int slot, ref object obj, ref Type typeA, ref object objA, ref MethodInfo methodA, ref object[] argsA, ref MethodInfo methodB, ref object objB, ref Type gooType, ref object tree, ref MethodInfo getTree, ref object[] args, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int count, ref bool flag, ref PyTuple tupleA, ref PyObject pyResult, ref PyTuple tupleB, ref int outputCount, ref int outputIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A tree input gives (1 + -1) * -1 + 258 = 258; any other access gives (0 + -1) * -1 +
            // 258 = 259, so only tree access takes block 258.
            nextBlock = ((component.inputVariables[inputIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 258;
        }

        /// <summary>
        /// Step of runtime probing that branches on the condition argument passed in by its caller.
        /// </summary>
        private static PyRuntimeInfo ProbeRuntimeCheckCondition(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo parsed, ref string versionText, ref string path, ref Exception error, ref string text, string executable, bool condition, bool otherCondition)
        {
            // condition true leads to block 722 and false to 723.
            nextBlock = ((condition ? 0 : 1) * 1 + 722);
            return default;
        }

        /// <summary>
        /// Scan step that checks whether enumeratorA was obtained before it is walked.
        /// </summary>
        private static string ScanCheckSecondEnumerator(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<string> items, ref string first, ref string second, ref object boxed, ref string current, ref List<string>.Enumerator itemEnumerator, ref string element, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> enumeratorA, ref string valueA, ref IEnumerator<string> enumeratorB, ref string valueB, ref string result)
        {
            // A non-null enumeratorA leads to block 615 and a null one to 616, so only the
            // non-null path reaches 615.
            nextBlock = ((enumeratorA != null ? 0 : 1) * 1 + 615);
            return default;
        }

        /// <summary>
        /// Parse step that branches on whether the shared enumeration call site exists yet.
        /// </summary>
        private static List<VariableInfo> ParseCheckEnumerateSite(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<VariableInfo> result, ref string code, ref string[] lines, ref object boxed, ref string key, ref Py.GILState gil, ref object target, ref object objA, ref object value, ref System.Collections.IEnumerator enumeratorA, ref object objB, ref object objC, ref string text, ref Dictionary<string, (string type, string var)> mapA, ref Regex regex, ref System.Collections.IEnumerator enumeratorB, ref string textA, ref string textB, ref string textC, ref IDisposable disposable, ref Dictionary<string, (string type, string var)> mapB, ref bool flagA, ref string[] partsA, ref int indexA, ref string textD, ref Match match, ref int intA, ref int intB, ref int intC, ref int intD, ref object objD, ref string textE, ref string textF, ref bool flagB, ref string textG, ref string textH, ref List<string> listA, ref object objE, ref object objF, ref object objG, ref object objH, ref List<string> names, ref object objI, ref object objJ, ref System.Collections.IEnumerator enumeratorC, ref object objK, ref int intE, ref string textI, ref bool flagC, ref string textJ, CodeIDEPythonComponent component)
        {
            // A null EnumerateSite leads to block 143 and an existing one to 144.
            nextBlock = (DynamicSites.EnumerateSite == null ? 0 : 1) * 1 + 143;
            return default;
        }

        /// <summary>
        /// Parse step that branches the same way on the element call site.
        /// </summary>
        private static List<VariableInfo> ParseCheckElementSite(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<VariableInfo> result, ref string code, ref string[] lines, ref object boxed, ref string key, ref Py.GILState gil, ref object target, ref object objA, ref object value, ref System.Collections.IEnumerator enumeratorA, ref object objB, ref object objC, ref string text, ref Dictionary<string, (string type, string var)> mapA, ref Regex regex, ref System.Collections.IEnumerator enumeratorB, ref string textA, ref string textB, ref string textC, ref IDisposable disposable, ref Dictionary<string, (string type, string var)> mapB, ref bool flagA, ref string[] partsA, ref int indexA, ref string textD, ref Match match, ref int intA, ref int intB, ref int intC, ref int intD, ref object objD, ref string textE, ref string textF, ref bool flagB, ref string textG, ref string textH, ref List<string> listA, ref object objE, ref object objF, ref object objG, ref object objH, ref List<string> names, ref object objI, ref object objJ, ref System.Collections.IEnumerator enumeratorC, ref object objK, ref int intE, ref string textI, ref bool flagC, ref string textJ, CodeIDEPythonComponent component)
        {
            // A null ElementSite leads to block 164 and an existing one to 165.
            nextBlock = (DynamicSites.ElementSite == null ? 0 : 1) * 1 + 164;
            return default;
        }

        /// <summary>
        /// SyncParams step that compares the current Grasshopper input parameter's class with the
        /// type wanted for it.
        /// </summary>
        private static void SyncParamsCheckInputType(ref int nextBlock, ref int exitKind, ref int exitBlock, ref List<VariableInfo> inputs, ref List<VariableInfo> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object boxed, CodeIDEPythonComponent component)
        {
            // The comparison uses GetType equality, so a subclass of inputType counts as a
            // mismatch; a match goes to block 209 and a mismatch to 208.
            nextBlock = ((((object) component.Params.Input[inputIndex]).GetType() == inputType ? 1 : 0) * 1 + 208);
        }

        /// <summary>
        /// Read step that leaves the Read routine.
        /// </summary>
        private static bool ReadLeave(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref byte[] data, ref SavedState state, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // exitKind 4 with exitBlock 449 sends control out to block 449 rather than to a next
            // step.
            exitKind = 4;
            exitBlock = 449;
            return default;
        }

        /// <summary>
        /// Step that calls the component's CollectOutput and then ends with exitKind 0.
        /// </summary>
        private static void RunCollectOutput(ref int nextBlock, ref int exitKind, ref int exitBlock, CodeIDEPythonComponent component)
        {
            component.CollectOutput();
            exitKind = 0;
        }

        /// <summary>
        /// Solve step that advances the output loop and tests whether another output remains.
        /// </summary>
        private static void SolveNextOutput(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref List<VariableInfo> inputs, ref List<VariableInfo> outputs, ref object[] values, ref int inputIndex, ref int slot, ref object obj, ref Type typeA, ref object objA, ref MethodInfo methodA, ref object[] argsA, ref MethodInfo methodB, ref object objB, ref Type gooType, ref object tree, ref MethodInfo getTree, ref object[] args, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int count, ref bool flag, ref PyTuple tupleA, ref PyObject pyResult, ref PyTuple tupleB, ref int outputCount, ref int outputIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The index is incremented before the comparison. With outputCount 2, index 0 becomes
            // 1 and 1 < 2 gives block 278; the next pass makes it 2, and 2 < 2 fails, giving block
            // 285.
            nextBlock = ((++outputIndex < outputCount ? 1 : 0) * -7 + 285);
        }

        /// <summary>
        /// Solve step that reads one tree-access input into the values array. It builds a
        /// GH_Structure of the matching goo type and calls the generic GetDataTree through
        /// reflection.
        /// </summary>
        private static void SolveReadTree(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref List<VariableInfo> inputs, ref List<VariableInfo> outputs, ref object[] values, ref int inputIndex, ref int slot, ref object obj, ref Type typeA, ref object objA, ref MethodInfo methodA, ref object[] argsA, ref MethodInfo methodB, ref object objB, ref Type gooType, ref object tree, ref MethodInfo getTree, ref object[] args, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int count, ref bool flag, ref PyTuple tupleA, ref PyObject pyResult, ref PyTuple tupleB, ref int outputCount, ref int outputIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The input variable's type name is mapped to a goo class by the default GooTypeMap,
            // and that class becomes the generic argument for both the structure and the method.
            gooType = GooTypeMap.Default.Resolve(component.inputVariables[inputIndex].Type);
            // The structure is created by reflection because its element type is known only at run
            // time.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(gooType));
            // The first IGH_DataAccess method accepted by IsGetDataTreeMethod is closed over
            // gooType, so GetDataTree<T> can be called without a compile-time T.
            getTree = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(IsGetDataTreeMethod).MakeGenericMethod(gooType);
            // The array carries the parameter index (slot) and the tree argument; Invoke uses it
            // for both input and write-back.
            args = new object[2]
            {
                (object) slot,
                tree
            };
            // GetDataTree's tree parameter is an out parameter, so Invoke writes the filled
            // structure back into args[1].
            bool found = (bool) getTree.Invoke((object) access, args);
            // args[1] is read rather than tree, because only the array receives the value written
            // back by the call.
            values[slot] = args[1];
            // slot and inputIndex advance together, so the next input is read from the next
            // parameter index and stored in the next cell of values.
            ++slot;
            ++inputIndex;
            // While inputIndex < count the result is 1 * -12 + 262 = 250, looping to block 250;
            // once every input is read it is 262. For example, with three inputs, index 3 leads to
            // 262.
            nextBlock = ((inputIndex < component.inputVariables.Count ? 1 : 0) * -12 + 262);
        }

        /// <summary>
        /// Step that starts RunBackgroundSetup on the thread pool and records the task in the
        /// static field.
        /// </summary>
        private static Task InitTaskStartNew(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            // Storing the task in backgroundTask lets InitTaskReuseExisting return the same task
            // later instead of starting the setup again.
            backgroundTask = Task.Run(new Action(component.RunBackgroundSetup));
            // The local task receives the same reference, so the caller gets the task that was
            // just started.
            task = backgroundTask;
            exitKind = 2;
            exitBlock = 499;
            return default;
        }

        /// <summary>
        /// Scan step that leaves through exitKind 4 toward block 612.
        /// </summary>
        private static string ScanLeave(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<string> items, ref string first, ref string second, ref object boxed, ref string current, ref List<string>.Enumerator itemEnumerator, ref string element, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> enumeratorA, ref string valueA, ref IEnumerator<string> enumeratorB, ref string valueB, ref string result)
        {
            exitKind = 4;
            exitBlock = 612;
            return default;
        }

        /// <summary>
        /// Step that branches on whether the static pyRuntimeInfo has been filled.
        /// </summary>
        private static Dictionary<string, object> InfoCheckRuntime(ref int nextBlock, ref int exitKind, ref int exitBlock, ref System.Collections.Generic.Dictionary<string, object> result, ref object boxed)
        {
            // A null pyRuntimeInfo leads to block 4 and a filled one to block 5.
            nextBlock = ((pyRuntimeInfo == null ? 0 : 1) * 1 + 4);
            return default;
        }

        /// <summary>
        /// Step that leaves the List routine with exitKind 3, pointing at block 686.
        /// </summary>
        private static List<string> ListLeave(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<string> result, ref bool flag, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string item, ref string textA, ref string textB)
        {
            exitKind = 3;
            exitBlock = 686;
            return default;
        }

        /// <summary>
        /// SyncParams step that checks whether the component has more output parameters than parsed
        /// output variables.
        /// </summary>
        private static void SyncParamsCheckOutputCount(ref int nextBlock, ref int exitKind, ref int exitBlock, ref System.Collections.Generic.List<VariableInfo> inputs, ref List<VariableInfo> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object boxed, CodeIDEPythonComponent component)
        {
            // Surplus parameters give 1 * -2 + 204 = 202; equal or fewer give 204.
            nextBlock = ((component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 204);
        }

        /// <summary>
        /// Imports step that jumps unconditionally to block 356.
        /// </summary>
        private static bool ImportsGoToCheck(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref string code, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object objA, ref object objB, ref object objC, ref object objD, ref System.Collections.IEnumerator enumeratorA, ref object objE, ref System.Collections.IEnumerator enumeratorB, ref object objF, ref string item, ref IDisposable disposable, ref int index, ref string text, ref bool flag, ref string textB, CodeIDEPythonComponent component)
        {
            nextBlock = 356;
            return default;
        }
        /// <summary>
        /// Final step of runtime probing; it ends with exitKind 0 and changes nothing else.
        /// </summary>
        private static void ProbeRuntimeFinish(ref int nextBlock, ref int exitKind, ref int exitBlock, ref string text, bool flag, PyRuntimeInfo info)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Scan step that ends with exitKind 3 and no exitBlock, returning the default value.
        /// </summary>
        private static string ScanFinish(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<string> items, ref string first, ref string second, ref object boxed, ref string current, ref List<string>.Enumerator itemEnumerator, ref string element, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> enumeratorA, ref string valueA, ref IEnumerator<string> enumeratorB, ref string valueB, ref string result)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Menu step that leaves with exitKind 3 toward block 49.
        /// </summary>
        private static void MenuLeave(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem itemA, ref ToolStripMenuItem itemB, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuState menuState, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            exitKind = 3;
            exitBlock = 49;
        }

        /// <summary>
        /// Scan step that returns the accumulated result as the real return value, paired with
        /// exitKind 0.
        /// </summary>
        private static string ScanReturnResult(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<string> items, ref string first, ref string second, ref object boxed, ref string current, ref List<string>.Enumerator itemEnumerator, ref string element, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> enumeratorA, ref string valueA, ref IEnumerator<string> enumeratorB, ref string valueB, ref string result)
        {
            string str = result;
            exitKind = 0;
            return str;
        }

        /// <summary>
        /// Step that tests a runtime's parsed version against 3.7 as the minimum.
        /// </summary>
        private static bool RuntimeCheckMinimumVersion(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object boxed, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo info)
        {
            // Version compares its parts numerically. 3.6 is below 3.7 and goes to block 733,
            // while 3.10 is above it and goes to 732, whereas a string comparison would rank 3.10
            // below 3.7.
            nextBlock = ((version < new Version(3, 7) ? 1 : 0) * 1 + 732);
            return default;
        }

        /// <summary>
        /// Resolve step that ends with exitKind 4, leaving the exit block unchanged.
        /// </summary>
        private static bool ResolveLeave(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref string text, ref object boxed, ref HashSet<string> names, ref ResolveContext context, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string item, ref string name, ref bool found, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Menu step that advances the runtime enumerator and tests whether another runtime is
        /// available.
        /// </summary>
        private static void MenuNextRuntime(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem itemA, ref ToolStripMenuItem itemB, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuState menuState, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // List<T>.Enumerator is a struct, and it is passed by ref so MoveNext advances the
            // caller's copy. True gives 1 * -2 + 47 = 45 and false gives 47.
            nextBlock = ((runtimeEnumerator.MoveNext() ? 1 : 0) * -2 + 47);
        }

        /// <summary>
        /// Parse step that disposes the held enumerator or resource and leaves with exitKind 1.
        /// </summary>
        private static List<VariableInfo> ParseDisposeEnumerator(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<VariableInfo> result, ref string code, ref string[] lines, ref object boxed, ref string key, ref Py.GILState gil, ref object target, ref object objA, ref object value, ref System.Collections.IEnumerator enumeratorA, ref object objB, ref object objC, ref string text, ref Dictionary<string, (string type, string var)> mapA, ref Regex regex, ref System.Collections.IEnumerator enumeratorB, ref string textA, ref string textB, ref string textC, ref IDisposable disposable, ref Dictionary<string, (string type, string var)> mapB, ref bool flagA, ref string[] partsA, ref int indexA, ref string textD, ref Match match, ref int intA, ref int intB, ref int intC, ref int intD, ref object objD, ref string textE, ref string textF, ref bool flagB, ref string textG, ref string textH, ref List<string> listA, ref object objE, ref object objF, ref object objG, ref object objH, ref List<string> names, ref object objI, ref object objJ, ref System.Collections.IEnumerator enumeratorC, ref object objK, ref int intE, ref string textI, ref bool flagC, ref string textJ, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// An exited process leads to block 325 and a still-running one to 324.
        /// </summary>
        private static void ProcessCheckExited(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, Process process) => nextBlock = ((process.HasExited ? 1 : 0) * 1 + 324);

        /// <summary>
        /// Read step that completes the read by calling the base class's Read and returns its
        /// result with exitKind 0.
        /// </summary>
        private static bool ReadCallBase(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref byte[] data, ref SavedState state, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A static method cannot use base, so the call goes through the instance helper
            // ReadThroughBase.
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Instance wrapper that exposes base.Read to the static Read steps.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Messages step that disposes the message enumerator it received by ref and ends with
        /// exitKind 3.
        /// </summary>
        private static void MessagesDisposeEnumerator(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // The enumerator is a struct passed by ref, so this disposes the same instance the
            // loop advanced.
            messageEnumerator.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Solve step that jumps unconditionally to block 263.
        /// </summary>
        private static void SolveGoToCollect(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref object boxed, ref List<VariableInfo> inputs, ref List<VariableInfo> outputs, ref object[] values, ref int inputIndex, ref int slot, ref object obj, ref Type typeA, ref object objA, ref MethodInfo methodA, ref object[] argsA, ref MethodInfo methodB, ref object objB, ref Type gooType, ref object tree, ref MethodInfo getTree, ref object[] args, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int count, ref bool flag, ref PyTuple tupleA, ref PyObject pyResult, ref PyTuple tupleB, ref int outputCount, ref int outputIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) => nextBlock = 263;

        /// <summary>
        /// Step that tests whether the current candidate path names an existing file.
        /// </summary>
        private static void PathsCheckCandidateExists(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object boxed, ref string textA, ref string textB, ref string textC, ref string textD, ref string textE, ref string textF, ref string textG, ref string textH, ref string candidatePath, ref string textI, ref string textJ, ref string textK, ref string textL, ref string textM, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string textN, ref string textO, ref string textP, ref string textQ, string firstArg, string secondArg, CodeIDEPythonComponent component)
        {
            // File.Exists returns false instead of throwing for null, empty or inaccessible paths;
            // an existing file leads to block 31 and anything else to 30.
            nextBlock = ((System.IO.File.Exists(candidatePath) ? 1 : 0) * 1 + 30);
        }

        /// <summary>
        /// Parse step that starts an empty names list and then branches on whether the names call
        /// site exists.
        /// </summary>
        private static List<VariableInfo> ParseCreateNameList(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception caught, ref List<VariableInfo> result, ref string code, ref string[] lines, ref object boxed, ref string key, ref Py.GILState gil, ref object target, ref object objA, ref object value, ref System.Collections.IEnumerator enumeratorA, ref object objB, ref object objC, ref string text, ref Dictionary<string, (string type, string var)> mapA, ref Regex regex, ref System.Collections.IEnumerator enumeratorB, ref string textA, ref string textB, ref string textC, ref IDisposable disposable, ref Dictionary<string, (string type, string var)> mapB, ref bool flagA, ref string[] partsA, ref int indexA, ref string textD, ref Match match, ref int intA, ref int intB, ref int intC, ref int intD, ref object objD, ref string textE, ref string textF, ref bool flagB, ref string textG, ref string textH, ref List<string> listA, ref object objE, ref object objF, ref object objG, ref object objH, ref List<string> names, ref object objI, ref object objJ, ref System.Collections.IEnumerator enumeratorC, ref object objK, ref int intE, ref string textI, ref bool flagC, ref string textJ, CodeIDEPythonComponent component)
        {
            // The list is created before the branch, so both following blocks begin with an empty,
            // non-null names.
            names = new List<string>();
            // A null NamesSite leads to block 149 and an existing one to 150.
            nextBlock = (DynamicSites.NamesSite == null ? 0 : 1) * 1 + 149;
            return default;
        }
    }
}
