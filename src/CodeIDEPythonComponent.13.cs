/*
 * Each static method here is one step of a longer routine of CodeIDEPythonComponent: reading saved
 * state, parsing script parameters, calling a Python function and writing its results to outputs,
 * probing a Python process, searching directories for a runtime, building a runtime menu, or
 * testing a bounding box. All working state is passed by ref, so values one step writes are still
 * there for the next step. A step either writes the number of the step to run next into next, or
 * sets exitKind, and sometimes exitTarget, to leave the routine. Two-way branches are written as
 * arithmetic: a condition becomes 0 or 1, is scaled and then offset, so one expression yields one
 * of two step numbers. Most steps return default as a placeholder; only the steps that set
 * exitKind to 0 return a real value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Python.Runtime;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Reflection;
using Rhino.Geometry;
using Eto.Drawing;
namespace GhostWriter
{
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Final step of the state-read path once a SerializedState has been built: it hands the
        /// state to the component and leaves.
        /// </summary>
        private static bool ReadStoreState(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.SerializedState state, ref System.Version version, ref int formatVersion, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Publishes the restored state on the component, where later code can read it; nothing
            // here checks state for null.
            component.RestoredState=state;
            // Leaves with exit kind 2 and target 482 instead of choosing a next step; the bool
            // return is a placeholder.
            exitKind=2;
            exitTarget=482;
return default;
        }
        /// <summary>
        /// Parameter-parsing step that takes the current item from the second enumerator, then
        /// branches on whether a dynamic call site has been created yet.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameter> ParseTakeCurrent(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<ScriptParameter> result, ref string source, ref string[] lines, ref object obj1, ref string line, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names1, ref object obj8, ref object current, ref object obj9, ref object obj10, ref System.Collections.Generic.List<string> names2, ref object obj11, ref object obj12, ref System.Collections.IEnumerator enumerator3, ref object obj13, ref int count, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // Current is only valid after MoveNext on enumerator2 has returned true, so this step
            // must run only on that branch of the loop.
            object item=enumerator2.Current;
            // The item is kept in the ref local current so the steps after this one can work on
            // it.
            current=item;
            // Goes to 117 when DynamicSites.Site1 is null and to 118 when it already exists, so
            // the path that fills the site only runs when it is still empty.
            next=(DynamicSites.Site1==null?0:1)*1+117;
return default;
        }
        /// <summary>
        /// Unwrapping step of the run routine: it moves one level into a chain of nested exceptions
        /// and decides whether to go deeper.
        /// </summary>
        private static void RunUnwrapException(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Threading.Tasks.Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception caught, ref System.Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // Precondition: inner must be non-null when this step runs, or reading InnerException
            // throws a NullReferenceException.
            inner=inner.InnerException;
            // After stepping in, the new inner is checked again. If it has no inner exception,
            // next is 219; if it does, (1 * -2) + 219 gives 217. The chain is walked down until
            // the innermost exception is reached.
            next=(inner.InnerException==null?0:1)*-2+219;
        }
        /// <summary>
        /// Leave step of the process-probe routine: it sets exit kind 3 and returns no result.
        /// </summary>
        private static string ProbeProcessExitA(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref System.IDisposable disposable)
        {
            // Exit kind 3 with no target set here; exitTarget keeps whatever an earlier step
            // wrote.
            exitKind=3;
return default;
        }
        /// <summary>
        /// Step of the setup routine that resets the component's Python scope and then leaves.
        /// </summary>
        private static void ResetPythonAndExit(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // The reset has to happen before the exit so the routine does not leave with the old
            // scope still in place.
            component.ResetPythonScope();
            // Leaves with kind 3 and target 450.
            exitKind=3;
            exitTarget=450;
        }
        /// <summary>
        /// Leave step of the bounding-box routine. It returns a placeholder, and the box and result
        /// stay in the ref locals.
        /// </summary>
        private static bool BoundsExit(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject value, ref object lockObject, ref Rhino.Geometry.BoundingBox box, ref object obj, ref bool valid, ref Rhino.Geometry.BoundingBox result, CodeIDEPythonComponent component)
        {
            // Exit kind 2 with no new target, so exitTarget keeps its previous value.
            exitKind=2;
return default;
        }
        /// <summary>
        /// Prepares the Python return value so that each element can be copied to an output in
        /// turn.
        /// </summary>
        private static void InvokeWrapResult(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object obj1, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref object[] args1, ref int index, ref int count, ref object obj2, ref System.Type type1, ref object obj3, ref System.Reflection.MethodInfo method1, ref object[] args2, ref System.Reflection.MethodInfo method2, ref object obj4, ref System.Type type2, ref object obj5, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool flag, ref PyTuple tuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // A tuple result is used as it is. Any other single value is wrapped in a one-element
            // tuple, so a function returning one value goes through the same per-output loop as
            // one returning several.
            resultTuple=PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            // Only as many items as both sides have are written. For example, 3 returned values
            // with 2 outputs gives 2, and 1 value with 4 outputs gives 1. Extra values are
            // dropped, and outputs with no value are skipped.
            resultCount=System.Math.Min((int)resultTuple.Length(),outputs.Count);
            // The loop counter starts at 0 here; InvokeCheckIndex compares it against resultCount.
            resultIndex=0;
            // Goes on to step 260 to start the output loop.
            next=260;
        }
        /// <summary>
        /// One test in a chain that looks for runtime files among seventeen candidate paths. This
        /// step tests only candidate5.
        /// </summary>
        private static void FindRuntimeCheckFile(ref int next, ref int exitKind, ref int exitTarget, ref object lockObject, ref string candidate1, ref string candidate2, ref string candidate3, ref string candidate4, ref string candidate5, ref string candidate6, ref string candidate7, ref string candidate8, ref string candidate9, ref string candidate10, ref string candidate11, ref string candidate12, ref string candidate13, ref string candidate14, ref string candidate15, ref string candidate16, ref string candidate17, string baseDirectory, string version, CodeIDEPythonComponent component)
        {
            // If candidate5 exists on disk, next is 29; if it does not, next is 28.
            next=(System.IO.File.Exists(candidate5)?1:0)*1+28;
        }
        /// <summary>
        /// Leave step of the process-probe routine with exit kind 2. The result string stays in its
        /// ref local, and the return value is a placeholder.
        /// </summary>
        private static string ProbeProcessExitB(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string errorOutput, ref string result, ref System.IDisposable disposable)
        {
            exitKind=2;
return default;
        }
        /// <summary>
        /// Leave step of the state-read routine with exit kind 2 and target 494.
        /// </summary>
        private static bool ReadExit(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.SerializedState state, ref System.Version version, ref int formatVersion, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // The bool return value is a placeholder; the exit kind and target set here decide
            // what happens next.
            exitKind=2;
            exitTarget=494;
return default;
        }
        /// <summary>
        /// Loop head over the lines of the script source: it advances enumerator1 and branches.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameter> ParseMoveNextLines(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<ScriptParameter> result, ref string source, ref string[] lines, ref object obj1, ref string line, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names1, ref object obj8, ref object current, ref object obj9, ref object obj10, ref System.Collections.Generic.List<string> names2, ref object obj11, ref object obj12, ref System.Collections.IEnumerator enumerator3, ref object obj13, ref int count, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // If MoveNext finds another item, next is (1 * -129) + 192 = 63, the loop body. If the
            // lines are used up, next is 192, the code after the loop.
            next=(enumerator1.MoveNext()?1:0)*-129+192;
return default;
        }
        /// <summary>
        /// Leave step of the path-listing routine. The collected paths stay in the ref result.
        /// </summary>
        private static System.Collections.Generic.List<string> ListPathsExitA(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<string> result, ref bool found, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
        {
            // Exit kind 4 with target 721; ListPathsExitC sets the same pair.
            exitKind=4;
            exitTarget=721;
return default;
        }
        /// <summary>
        /// Compares two strings without regard to case, stores the answer in equal, and leaves for
        /// CompareReturn to hand back.
        /// </summary>
        private static bool CompareIgnoreCase(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.StringComparison comparison, ref bool equal, string left, string right)
        {
            // OrdinalIgnoreCase compares code units without regard to culture. For example, "Lib"
            // and "lib" are equal, and the outcome does not depend on the current culture.
            equal=string.Equals(left,right,System.StringComparison.OrdinalIgnoreCase);
            // Exit kind 4 with target 789; the comparison result travels in equal, not in the
            // return value.
            exitKind=4;
            exitTarget=789;
return default;
        }
        /// <summary>
        /// Body of the directory-search loop: it takes the current search path and checks that it
        /// exists on disk.
        /// </summary>
        private static string SearchTakeDirectory(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<string> searchPaths, ref string found, ref string candidate, ref object lockObject, ref string root, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string directory, ref string[] files, ref int fileIndex, ref string file, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string entry, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string text1, ref string text2)
        {
            // List<T>.Enumerator is a mutable struct, so it is passed by ref. Otherwise MoveNext
            // in SearchMoveNext would move a copy, and Current here would not see it.
            string currentDirectory=pathEnumerator.Current;
            // Stored in directory so the steps that list this folder's files can use it.
            directory=currentDirectory;
            // An existing directory leads to 632, and a missing one to (1 * 22) + 632 = 654. Paths
            // that do not exist are skipped instead of being enumerated, which would throw.
            next=(System.IO.Directory.Exists(directory)?0:1)*22+632;
return default;
        }
        /// <summary>
        /// Step of the runtime menu builder that branches on whether any Python runtimes were
        /// found.
        /// </summary>
        private static void MenuCheckRuntimes(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object lockObject, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem autoItem, ref System.Windows.Forms.ToolStripMenuItem item, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.MenuClosure closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown dropDown)
        {
            // An empty runtimes list leads to 44 and a non-empty one to 45, so the menu has a
            // separate path for when nothing was detected.
            next=(runtimes.Count==0?0:1)*1+44;
        }
        /// <summary>
        /// Step that ends the probe routine with its real output: exit kind 0 is set together with
        /// the result string.
        /// </summary>
        private static string ProbeProcessReturn(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string errorOutput, ref string result, ref System.IDisposable disposable)
        {
            // Kind 0 is the exit that carries a value; result may still be null if no earlier step
            // assigned it.
            exitKind=0;
return result;
        }
        /// <summary>
        /// Leave step of the path-listing routine with exit kind 4 and target 724, which differs
        /// from the 721 used by ListPathsExitA and ListPathsExitC.
        /// </summary>
        private static System.Collections.Generic.List<string> ListPathsExitB(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<string> result, ref bool found, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
        {
            exitKind=4;
            exitTarget=724;
return default;
        }
        /// <summary>
        /// Checks whether the runtime's Python DLL path points to an existing file.
        /// </summary>
        private static bool CheckRuntimeDll(ref int next, ref int exitKind, ref int exitTarget, ref object lockObject, ref System.Version version1, ref System.Version version2, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // If the DLL exists, next is 775; if it does not, next is 774. File.Exists returns
            // false for a null or empty path, so a runtime with no DLL path set takes the 774
            // branch.
            next=(System.IO.File.Exists(runtime.PythonDllPath)?1:0)*1+774;
return default;
        }
        /// <summary>
        /// Unconditional jump of the parsing routine to step 191.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameter> ParseJump(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<ScriptParameter> result, ref string source, ref string[] lines, ref object obj1, ref string line, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names1, ref object obj8, ref object current, ref object obj9, ref object obj10, ref System.Collections.Generic.List<string> names2, ref object obj11, ref object obj12, ref System.Collections.IEnumerator enumerator3, ref object obj13, ref int count, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            next=191;
return default;
        }
        /// <summary>
        /// Unconditional jump of the process-probe routine to step 608.
        /// </summary>
        private static string ProbeProcessJump(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string errorOutput, ref string result, ref System.IDisposable disposable)
        {
            next=608;
return default;
        }
        /// <summary>
        /// Ends the comparison routine by returning the value that CompareIgnoreCase stored in
        /// equal.
        /// </summary>
        private static bool CompareReturn(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.StringComparison comparison, ref bool equal, string left, string right)
        {
            // Exit kind 0 marks that the return value is real, not a placeholder.
            exitKind=0;
return equal;
        }
        /// <summary>
        /// Loop head of the directory search over searchPaths.
        /// </summary>
        private static string SearchMoveNext(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<string> searchPaths, ref string found, ref string candidate, ref object lockObject, ref string root, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string directory, ref string[] files, ref int fileIndex, ref string file, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string entry, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string text1, ref string text2)
        {
            // If another path is available, next is (1 * -24) + 655 = 631; when the list runs out,
            // next is 655. The enumerator is ref, so its position carries from one pass to the
            // next.
            next=(pathEnumerator.MoveNext()?1:0)*-24+655;
return default;
        }
        /// <summary>
        /// Leave step of the path-listing routine, with the same kind 4 and target 721 as
        /// ListPathsExitA.
        /// </summary>
        private static System.Collections.Generic.List<string> ListPathsExitC(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<string> result, ref bool found, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
        {
            exitKind=4;
            exitTarget=721;
return default;
        }
        /// <summary>
        /// Single-output case: the whole Python result is written to output 0 as it is, without
        /// being unpacked into a tuple.
        /// </summary>
        private static void InvokeSetFirstOutput(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object obj1, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref object[] args1, ref int index, ref int count, ref object obj2, ref System.Type type1, ref object obj3, ref System.Reflection.MethodInfo method1, ref object[] args2, ref System.Reflection.MethodInfo method2, ref object obj4, ref System.Type type2, ref object obj5, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool flag, ref PyTuple tuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // Passes the raw PyObject, so a returned tuple reaches output 0 as one value, not
            // split across outputs.
            component.SetOutputValue(access,0,result);
            // Leaves with kind 4 and target 268, which skips the per-output loop.
            exitKind=4;
            exitTarget=268;
        }
        /// <summary>
        /// End of the setup routine: exit kind 0 and nothing returned.
        /// </summary>
        private static void SetupReturn(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref string text1, ref string text2, ref Py.GILState gil, ref object obj1, ref object obj2, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject value, ref System.Exception caught, CodeIDEPythonComponent component)
        {
            exitKind=0;
        }
        /// <summary>
        /// Releases the Python GIL held by the run routine and leaves.
        /// </summary>
        private static void RunReleaseGil(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Threading.Tasks.Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception caught, ref System.Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing the GILState releases the lock taken with Py.GIL(). It must run exactly
            // once for each acquisition, or other threads will block on Python.
            gil.Dispose();
            // Exit kind 4 with no target set here.
            exitKind=4;
        }
        /// <summary>
        /// Loop test of the output-copy loop.
        /// </summary>
        private static void InvokeCheckIndex(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object obj1, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref object[] args1, ref int index, ref int count, ref object obj2, ref System.Type type1, ref object obj3, ref System.Reflection.MethodInfo method1, ref object[] args2, ref System.Reflection.MethodInfo method2, ref object obj4, ref System.Type type2, ref object obj5, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool flag, ref PyTuple tuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // While resultIndex is below resultCount, next is (1 * -7) + 261 = 254, the loop body;
            // when it reaches the count, next is 261. With resultCount 0 the body is never
            // entered.
            next=(resultIndex<resultCount?1:0)*-7+261;
        }
        /// <summary>
        /// Format-version gate of the state-read routine.
        /// </summary>
        private static bool ReadCheckVersion(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.SerializedState state, ref System.Version version, ref int formatVersion, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // formatVersion equal to 1 leads to 481; any other value, older or newer, leads to
            // 480. Only this one format goes on to the branch at 481.
            next=(formatVersion==1?1:0)*1+480;
return default;
        }
        /// <summary>
        /// Calls the component's BeforeSolveInstance, then leaves with kind 3 and target 222.
        /// </summary>
        private static void RunBeforeSolve(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Threading.Tasks.Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception caught, ref System.Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // Runs the component's pre-solve hook before the run routine exits.
            component.BeforeSolveInstance();
            exitKind=3;
            exitTarget=222;
        }
        /// <summary>
        /// Acquires the Python GIL before the bounding-box routine touches any Python objects.
        /// </summary>
        private static bool BoundsAcquireGil(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject value, ref object lockObject, ref Rhino.Geometry.BoundingBox box, ref object obj, ref bool valid, ref Rhino.Geometry.BoundingBox result, CodeIDEPythonComponent component)
        {
            // Py.GIL() blocks until this thread holds the interpreter lock. The GILState goes into
            // the ref gil so that a later step can dispose it and release the lock.
            gil=Py.GIL();
            // Goes on to step 404.
            next=404;
return default;
        }
        /// <summary>
        /// Branches on whether the component has messages queued.
        /// </summary>
        private static void CheckPendingMessages(ref int next, ref int exitKind, ref int exitTarget, ref object lockObject, CodeIDEPythonComponent component)
        {
            // With messages queued, ((1 - 1) * -1 * 2) + 37 gives 37. With none, ((0 - 1) * -1 *
            // 2) + 37 gives 39.
            next=((component.PendingMessages.Count>0?1:0)+-1)*-1*2+37;
        }
        /// <summary>
        /// Runtime-detection step that accepts the candidate as the detected runtime and leaves
        /// through exit kind 5.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DetectStoreResult(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref string exePath, ref string dllPath, ref System.Exception caught, ref string line, string pythonExe, bool includeUser, bool probe)
        {
            CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo =candidate;
            // The answer travels in the ref result, not in the return value, which is a
            // placeholder.
            result=pyRuntimeInfo;
            // Exit kind 5 with target 760.
            exitKind=5;
            exitTarget=760;
return default;
        }
        /// <summary>
        /// Tests whether the probed process has finished.
        /// </summary>
        private static void ProcessCheckExited(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, System.Diagnostics.Process process)
        {
            // An exited process leads to 301 and a running one to 300. HasExited throws if the
            // Process was never started or is not tied to an OS process.
            next=(process.HasExited?1:0)*1+300;
        }
        /// <summary>
        /// Null check on the value that the bounding-box routine got from Python.
        /// </summary>
        private static bool BoundsCheckValue(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject value, ref object lockObject, ref Rhino.Geometry.BoundingBox box, ref object obj, ref bool valid, ref Rhino.Geometry.BoundingBox result, CodeIDEPythonComponent component)
        {
            // A non-null value leads to 410 and a null one to 411. The cast to object makes this a
            // plain reference comparison, not any == operator that PyObject may define.
            next=((object)value!=null?0:1)*1+410;
return default;
        }
        /// <summary>
        /// Sets a runtime's DLL path and embedded flag, then ends with exit kind 0.
        /// </summary>
        private static void MarkEmbedded(ref int next, ref int exitKind, ref int exitTarget, ref string dllPath, bool embedded, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // The runtime is pointed at the given DLL and marked embedded according to the
            // embedded argument.
            runtime.PythonDllPath=dllPath;
            runtime.IsEmbedded=embedded;
            // Exit kind 0 ends the routine normally; the changes are made on the runtime object
            // passed in.
            exitKind=0;
        }
        /// <summary>
        /// Branches on whether the second dynamic call site used by the parser exists yet.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameter> ParseCheckSecondSite(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<ScriptParameter> result, ref string source, ref string[] lines, ref object obj1, ref string line, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names1, ref object obj8, ref object current, ref object obj9, ref object obj10, ref System.Collections.Generic.List<string> names2, ref object obj11, ref object obj12, ref System.Collections.IEnumerator enumerator3, ref object obj13, ref int count, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // If DynamicSites.Site2 is null, next is 145, the path that creates it; once it
            // exists, next is 146.
            next=(DynamicSites.Site2==null?0:1)*1+145;
return default;
        }
        /// <summary>
        /// Branches on flag1 in the parsing routine.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameter> ParseCheckFlag(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<ScriptParameter> result, ref string source, ref string[] lines, ref object obj1, ref string line, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names1, ref object obj8, ref object current, ref object obj9, ref object obj10, ref System.Collections.Generic.List<string> names2, ref object obj11, ref object obj12, ref System.Collections.IEnumerator enumerator3, ref object obj13, ref int count, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // If flag1 is true, next is 85; if it is false, next is (1 * 2) + 85 = 87.
            next=(flag1?0:1)*2+85;
return default;
        }
        /// <summary>
        /// Checks whether the directory search has found a candidate.
        /// </summary>
        private static string SearchCheckEmpty(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<string> searchPaths, ref string found, ref string candidate, ref object lockObject, ref string root, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string directory, ref string[] files, ref int fileIndex, ref string file, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string entry, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string text1, ref string text2)
        {
            // IsNullOrEmpty treats null and "" alike: either one leads to 626, and a real
            // candidate leads to 625.
            next=(string.IsNullOrEmpty(candidate)?1:0)*1+625;
return default;
        }
        /// <summary>
        /// Loop head over the regex matches held in enumerator2.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameter> ParseMoveNextMatches(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref System.Collections.Generic.List<ScriptParameter> result, ref string source, ref string[] lines, ref object obj1, ref string line, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names1, ref object obj8, ref object current, ref object obj9, ref object obj10, ref System.Collections.Generic.List<string> names2, ref object obj11, ref object obj12, ref System.Collections.IEnumerator enumerator3, ref object obj13, ref int count, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // If there is another match, next is (1 * -4) + 120 = 116, which leads to
            // ParseTakeCurrent reading Current; when the matches run out, next is 120.
            next=(enumerator2.MoveNext()?1:0)*-4+120;
return default;
        }
        /// <summary>
        /// Loop test that walks the component's output parameters by index.
        /// </summary>
        private static void InvokeCheckOutputIndex(ref int next, ref int exitKind, ref int exitTarget, System.Exception error, ref object obj1, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref object[] args1, ref int index, ref int count, ref object obj2, ref System.Type type1, ref object obj3, ref System.Reflection.MethodInfo method1, ref object[] args2, ref System.Reflection.MethodInfo method2, ref object obj4, ref System.Type type2, ref object obj5, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool flag, ref PyTuple tuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // While index is below OutputParams.Count, next is (1 * -12) + 238 = 226, the body;
            // when index reaches the count, next is 238. With no outputs, the body never runs.
            next=(index<component.OutputParams.Count?1:0)*-12+238;
        }
    }
}
