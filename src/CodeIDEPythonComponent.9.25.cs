/*
 * Static step methods for a Grasshopper component that runs Python scripts through Python.NET,
 * each doing one small piece of a longer sequence. The sequences cover reading a script file,
 * scanning its imports, registering component parameters, solving, previewing, and finding Python
 * runtimes among process modules and candidate paths. Every step receives that sequence's working
 * variables by ref, so values set in one step, such as a GIL state, an enumerator or a loop index,
 * are read by later steps. A step ends by writing nextState to choose the step that follows, or by
 * writing exitKind, sometimes with resumeState, to leave the sequence. Steps with the same
 * parameter list belong to the same sequence.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test for the parse sequence: compares index5 against index2 and picks one of two
        /// states, leaving every other variable untouched.
        /// </summary>
        private static List<ScriptParameter> CheckParseLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator, ref object value4, ref object value5, ref string text1, ref Dictionary<string, (string, string)> references, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> references2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator enumerator3, ref object value13, ref int index6, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // index5 is the running position and index2 the bound. Once index5 reaches index2, for
            // example both 4, the loop-exit state is chosen.
            nextState = index5 < index2 ? 92 : 102;
            // The returned list is only meaningful on the exit step, so intermediate steps return
            // null.
            return default;
        }

        /// <summary>
        /// Loads the script file named by scriptPath into a single string and takes the Python GIL
        /// before the parse steps call into Python.
        /// </summary>
        private static List<ScriptParameter> ReadScriptSource(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator, ref object value4, ref object value5, ref string text1, ref Dictionary<string, (string, string)> references, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> references2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator enumerator3, ref object value13, ref int index6, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // ReadAllLines removes every line terminator, whether CRLF or LF, so the join below
            // produces uniform '\n' endings.
            lines = File.ReadAllLines(scriptPath);
            char[] newLine = { '\n' };
            // The separator array is also kept in the shared state, so later steps can read the
            // same separator.
            separator = newLine;
            // Example: a file holding "a\r\nb\r\n" gives lines ["a","b"] and source "a\nb". The
            // trailing line break is not kept.
            source = string.Join(new string(newLine), lines);
            // Py.GIL acquires the interpreter lock. The returned state must stay in the shared
            // variables until a later step disposes it, and every Python call in between depends
            // on holding it.
            gil = Py.GIL();
            nextState = 55;
            return default;
        }

        /// <summary>
        /// Final step of a script-load sequence: passes the collected source text to the component
        /// and ends the sequence.
        /// </summary>
        private static void ApplyScriptSource(ref int nextState, ref int exitKind, ref int resumeState, ref string text, ref bool flag, ref string source, CodeIDEPythonComponent component)
        {
            // UpdateScript receives the text exactly as the preceding steps built it. No trimming
            // or validation happens here.
            component.UpdateScript(source);
            // exitKind 0 is the plain completion used by the single-step exits throughout this
            // file.
            exitKind = 0;
        }

        /// <summary>
        /// Starts the import scan: reads the whole file, prepares an empty name set, and takes the
        /// GIL before any Python call.
        /// </summary>
        private static bool BeginImportScan(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string filePath, ref string content, ref HashSet<string> names, ref Py.GILState gil, ref object separator, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator, ref object current, ref IEnumerator enumerator2, ref object value5, ref string text1, ref IDisposable disposable, ref int count, ref string text2, ref bool changed, ref string joined, CodeIDEPythonComponent component)
        {
            // ReadAllText keeps the original line endings, unlike the line-based read in
            // ReadScriptSource.
            content = File.ReadAllText(filePath);
            // Ordinal comparison makes the set case-sensitive, so "Numpy" and "numpy" are stored
            // as two entries.
            names = new HashSet<string>(StringComparer.Ordinal);
            gil = Py.GIL();
            nextState = 340;
            return default;
        }

        /// <summary>
        /// Closing step of a solve: runs the base class's after-solve work, then completes with
        /// exitKind 0.
        /// </summary>
        private static void FinishSolve(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).AfterSolveInstance();
            exitKind = 0;
        }

        /// <summary>
        /// Reads the file path of the current process module in the module-scan loop and skips
        /// modules that report no path.
        /// </summary>
        private static string ReadModulePath(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object value1, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            // The non-generic enumerator yields object, so Current is cast to ProcessModule. The
            // cast throws if the collection holds anything else.
            modulePath = ((ProcessModule)modules.Current).FileName;
            // A null or empty FileName sends the loop to the state that moves on to the next
            // module without examining the path.
            nextState = string.IsNullOrEmpty(modulePath) ? 693 : 687;
            return default;
        }

        /// <summary>
        /// Releases the Python object held in pyObject and ends its sequence with a null result.
        /// </summary>
        private static PyObject DisposePythonObject(ref int nextState, ref int exitKind, ref int resumeState, ref PyObject pyObject, PyModule module, string name)
        {
            // Disposing drops the .NET handle's reference to the Python object. The variable
            // itself is left as it is, so it must not be used afterward.
            pyObject.Dispose();
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Branches the runtime-menu sequence on whether any runtimes were found, so an empty list
        /// can be handled on its own path instead of building an empty set of menu items.
        /// </summary>
        private static void CheckRuntimeMenuItems(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object value1, ref ToolStripMenuItem menuItem1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem2, ref ToolStripMenuItem menuItem3, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuState menuState, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            nextState = runtimes.Count == 0 ? 42 : 43;
        }

        /// <summary>
        /// Exit step for setting a variable: it changes nothing and only marks completion.
        /// </summary>
        private static void ExitSetVariable(ref int nextState, ref int exitKind, ref int resumeState, string name, Dictionary<string, object> variables, string text)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Leaves the module search with exitKind 4 and records 704 as the state to continue from.
        /// </summary>
        private static string ContinueModuleSearch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object value1, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            exitKind = 4;
            resumeState = 704;
            return default;
        }

        /// <summary>
        /// Leaves the path search with exitKind 1 and resumes at 746. ContinuePathSearchAfterMatch
        /// does the same but resumes at 740, so the two differ only in where control returns.
        /// </summary>
        private static List<string> ContinuePathSearch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string text1, ref object value1, ref IEnumerator<string> entries, ref string text2, ref string text3, ref string candidate)
        {
            exitKind = 1;
            resumeState = 746;
            return default;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt; enumerator used to walk lines and ends with exitKind 1,
        /// returning null.
        /// </summary>
        private static string DisposeLineEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref string text1, ref string text2, ref object value1, ref string text3, ref List<string>.Enumerator lineEnumerator, ref string text4, ref string[] parts, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
        {
            // List<T>.Enumerator is a struct. Disposing it through the ref acts on the shared copy
            // that the loop advanced.
            lineEnumerator.Dispose();
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Builds one Grasshopper input parameter for the script parameter at inputIndex, registers
        /// it, and loops until all script parameters have been visited.
        /// </summary>
        private static void RegisterNextInput(ref int nextState, ref int exitKind, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int registeredInputs, ref int inputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int registeredOutputs, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object value, CodeIDEPythonComponent component)
        {
            // inputType must be a concrete IGH_Param type with a public parameterless constructor,
            // or CreateInstance throws and no parameter is registered.
            newInput = (IGH_Param)Activator.CreateInstance(inputType);
            // Name and NickName both take the script parameter's name, so the component shows the
            // same text in either display mode.
            newInput.Name = component.ScriptParameters[inputIndex].Name;
            newInput.NickName = component.ScriptParameters[inputIndex].Name;
            newInput.Description = component.ScriptParameters[inputIndex].Description;
            // Access and Optional are copied from the script parameter, which carries whether the
            // input takes an item, a list or a tree, and whether it may be left empty.
            newInput.Access = component.ScriptParameters[inputIndex].Access;
            newInput.Optional = component.ScriptParameters[inputIndex].IsOptional;
            // Registration appends the parameter after any inputs the component already has.
            // Repeating this sequence without removing earlier parameters adds duplicates.
            component.Params.RegisterInputParam(newInput);
            // registeredInputs counts only parameters created here, separately from inputIndex,
            // which walks the script parameter list.
            registeredInputs++;
            inputIndex++;
            // With three script parameters, inputIndex moves 0→1→2→3. The first two passes loop
            // back to 205, and the third pass ends the loop at 214.
            nextState = inputIndex < component.ScriptParameters.Count ? 205 : 214;
        }

        /// <summary>
        /// Disposes the module enumerator through its IDisposable view and leaves with exitKind 3.
        /// </summary>
        private static string DisposeModuleEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object value1, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            disposable.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Normalizes one candidate path string and branches on whether a file exists there.
        /// </summary>
        private static List<string> CheckCandidatePath(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string text1, ref object value1, ref IEnumerator<string> entries, ref string text2, ref string text3, ref string candidate)
        {
            // Trim runs before removing quotes, so a value such as  "python.exe"  with surrounding
            // spaces becomes python.exe. Whitespace inside the quotes is kept.
            candidate = candidate.Trim().Trim('"');
            // File.Exists returns false rather than throwing for empty, malformed or inaccessible
            // paths, so bad candidates simply take the not-found branch.
            nextState = File.Exists(candidate) ? 712 : 721;
            return default;
        }

        /// <summary>
        /// Entry step of the package scan. It only moves on to the first scan state.
        /// </summary>
        private static List<string> EnterPackageScan(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object value1, ref string text1, ref List<string> packages, ref HashSet<string> seen, ref string[] parts, ref int index, ref string text2, ref List<string>.Enumerator packageEnumerator, ref string text3, CodeIDEPythonComponent component)
        {
            nextState = 755;
            return default;
        }

        /// <summary>
        /// Ends the import check with exitKind 3 and returns false.
        /// </summary>
        private static bool ExitImportCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string text1, ref object value1, ref HashSet<string> names, ref ImportEntry entry, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Releases the non-generic enumerator used by the parse loop, the way a foreach over
        /// IEnumerator does.
        /// </summary>
        private static List<ScriptParameter> ReleaseParseEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator, ref object value4, ref object value5, ref string text1, ref Dictionary<string, (string, string)> references, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> references2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator enumerator3, ref object value13, ref int index6, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as cast may give
            // null, and only a non-null result leads to the dispose step.
            disposable = enumerator as IDisposable;
            nextState = disposable != null ? 192 : 193;
            return default;
        }

        /// <summary>
        /// Guards preview drawing: the branch depends on whether the Python engine has been
        /// initialized, so no Python call is tried without a running engine.
        /// </summary>
        private static bool CheckEngineForPreview(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            nextState = PythonEngine.IsInitialized ? 446 : 445;
            return default;
        }

        /// <summary>
        /// Turns the collected import names into one sorted, newline-separated string and marks the
        /// result as changed.
        /// </summary>
        private static bool JoinImportNames(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string filePath, ref string content, ref HashSet<string> names, ref Py.GILState gil, ref object separator, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator, ref object current, ref IEnumerator enumerator2, ref object value5, ref string text1, ref IDisposable disposable, ref int count, ref string text2, ref bool changed, ref string joined, CodeIDEPythonComponent component)
        {
            char[] newLine = { '\n' };
            separator = newLine;
            // Ordinal ordering sorts by character code, so the set {"numpy","Json","abc"} becomes
            // "Json\nabc\nnumpy", with uppercase first. The order is the same on every run,
            // whatever order the set holds the names in.
            joined = string.Join(new string(newLine), names.OrderBy(name => name, StringComparer.Ordinal));
            // changed is set on every pass through this step, whether or not the joined text
            // differs from any earlier value.
            changed = true;
            // exitKind 4 with resumeState 383 leaves this part of the scan and names where to
            // continue.
            exitKind = 4;
            resumeState = 383;
            return default;
        }

        private static List<string> ContinuePathSearchAfterMatch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string text1, ref object value1, ref IEnumerator<string> entries, ref string text2, ref string text3, ref string candidate)
        {
            exitKind = 1;
            resumeState = 740;
            return default;
        }

        /// <summary>
        /// Entry step of the runtime scan. It only moves on to the first scan state.
        /// </summary>
        private static List<PyRuntimeInfo> EnterRuntimeScan(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string text1, ref string text2, ref PyRuntimeInfo runtime, ref string text3, CodeIDEPythonComponent component)
        {
            nextState = 586;
            return default;
        }

        /// <summary>
        /// Draws the preview through the component's Python preview function and returns whether
        /// drawing took place.
        /// </summary>
        private static bool DrawPreview(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // PreviewFunction is read from the component at call time, so the function current at
            // that moment is used.
            bool drawn = component.DrawPythonPreview(component.PreviewFunction, args);
            exitKind = 0;
            return drawn;
        }

        /// <summary>
        /// Version gate for a runtime: anything older than Python 3.7 takes the rejection branch.
        /// </summary>
        private static bool CheckMinimumVersion(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref Version version, ref Version otherVersion, ref string text, PyRuntimeInfo runtime)
        {
            // new Version(3,7) has no build part, so 3.6.9 is less and branches to 790, while 3.7
            // and 3.7.2 are not less and go on to 789.
            nextState = version < new Version(3, 7) ? 790 : 789;
            return default;
        }

        /// <summary>
        /// Ends the parse sequence with exitKind 5. The parameter list is not returned from this
        /// step.
        /// </summary>
        private static List<ScriptParameter> ExitParse(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator, ref object value4, ref object value5, ref string text1, ref Dictionary<string, (string, string)> references, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> references2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator enumerator3, ref object value13, ref int index6, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            return default;
        }

        /// <summary>
        /// Reads the current item of the import enumerator into the shared state for the following
        /// step.
        /// </summary>
        private static bool ReadImportItem(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string filePath, ref string content, ref HashSet<string> names, ref Py.GILState gil, ref object separator, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator, ref object current, ref IEnumerator enumerator2, ref object value5, ref string text1, ref IDisposable disposable, ref int count, ref string text2, ref bool changed, ref string joined, CodeIDEPythonComponent component)
        {
            current = enumerator.Current;
            nextState = 348;
            return default;
        }

        /// <summary>
        /// Accepts the runtime under test and ends the check with a true result.
        /// </summary>
        private static bool AcceptRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref Version version, ref Version otherVersion, ref string text, PyRuntimeInfo runtime)
        {
            bool accepted = true;
            exitKind = 0;
            return accepted;
        }

        /// <summary>
        /// Moves to the next script parameter while collecting input values, looping back until
        /// every parameter has been seen.
        /// </summary>
        private static void AdvanceInputIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object value2, ref Type type2, ref object target2, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int count, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int index1, ref int index2, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            inputIndex++;
            // With two script parameters, the index goes from 0 to 1 and loops, then from 1 to 2
            // and leaves for 262.
            nextState = inputIndex < component.ScriptParameters.Count ? 250 : 262;
        }

        /// <summary>
        /// Disposes one Python item taken from a result, releasing its reference, then leaves with
        /// exitKind 4.
        /// </summary>
        private static void DisposeResultItem(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object value2, ref Type type2, ref object target2, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int count, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int index1, ref int index2, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            item.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Takes the engine lock, then branches on whether the Python engine is initialized.
        /// </summary>
        private static Task EnterEngineLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // This Monitor.Enter overload sets lockTaken to true only once the lock is held, so
            // the step that releases it can check the flag and avoid calling Exit on a lock it
            // never took.
            Monitor.Enter(lockObject, ref lockTaken);
            // The engine check runs while the lock is held, so another thread using the same lock
            // object cannot start or stop the engine between the check and the work that follows.
            nextState = PythonEngine.IsInitialized ? 547 : 549;
            return default;
        }

        /// <summary>
        /// Branches on whether a runtime has been selected before any process is started to query
        /// it.
        /// </summary>
        private static string CheckSelectedRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref string text1, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            nextState = pyRuntimeInfo != null ? 385 : 386;
            return default;
        }

        /// <summary>
        /// Exit step of the per-line import check.
        /// </summary>
        private static void ExitLineCheck(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string line, HashSet<string> names)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Continues the parse sequence at state 124.
        /// </summary>
        private static List<ScriptParameter> ContinueParseCall(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator, ref object value4, ref object value5, ref string text1, ref Dictionary<string, (string, string)> references, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> references2, ref bool flag1, ref string[] parts, ref int index1, ref string text5, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator enumerator3, ref object value13, ref int index6, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            nextState = 124;
            return default;
        }

        /// <summary>
        /// Blank-line test for the per-line check: empty strings, null and lines of only whitespace
        /// all take the same branch.
        /// </summary>
        private static void CheckBlankLine(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string line, HashSet<string> names)
        {
            nextState = string.IsNullOrWhiteSpace(line) ? 329 : 330;
        }

        /// <summary>
        /// Builds the full path of the runtime's library file and branches on whether the path in
        /// checkedPath exists.
        /// </summary>
        private static PyRuntimeInfo CombineRuntimeLibraryPath(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object value, ref Process process, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime1, ref string[] parts, ref PyRuntimeInfo runtime, ref string checkedPath, ref string libraryPath, ref Exception failure, ref string text3, string pythonPath, bool flag1, bool flag2)
        {
            // The library file name from the runtime info is combined with its library folder.
            // Path.Combine returns the file name alone when VersionDll is rooted, and throws when
            // either part is null.
            libraryPath = Path.Combine(runtime.PythonLib, runtime.VersionDll);
            nextState = File.Exists(checkedPath) ? 774 : 775;
            return default;
        }

        /// <summary>
        /// Completes the current sequence with exitKind 0.
        /// </summary>
        private static void ExitStep(ref int nextState, ref int exitKind, ref int resumeState)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Opening step of a solve: runs the base class's before-solve work, then leaves with
        /// exitKind 4 and resumes at 246.
        /// </summary>
        private static void StartSolve(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure1, ref Exception failure2, ref string message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            exitKind = 4;
            resumeState = 246;
        }

        /// <summary>
        /// Ends the process check with exitKind 3 and resumes at 327.
        /// </summary>
        private static void ExitProcessCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception error, Process process)
        {
            exitKind = 3;
            resumeState = 327;
        }

        /// <summary>
        /// Moves to the next script parameter in the output-registration loop, the counterpart of
        /// the input loop in RegisterNextInput.
        /// </summary>
        private static void AdvanceOutputIndex(ref int nextState, ref int exitKind, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int registeredInputs, ref int inputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int registeredOutputs, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object value, CodeIDEPythonComponent component)
        {
            outputIndex++;
            // As with the inputs, reaching ScriptParameters.Count, for example an index of 3 with
            // three parameters, ends the loop at 224.
            nextState = outputIndex < component.ScriptParameters.Count ? 215 : 224;
        }

        /// <summary>
        /// Leaves the solve sequence with exitKind 5 and records 300 as the resume state.
        /// </summary>
        private static void ExitSolveInstance(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object value2, ref Type type2, ref object target2, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int count, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int index1, ref int index2, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 5;
            resumeState = 300;
        }
    }
}
