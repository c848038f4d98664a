/*
 * Splits several routines of a Python-backed Grasshopper component into small static step methods.
 * The routines cover parameter parsing, import checks, solving, runtime lookup, engine setup,
 * process runs, path search and message display. Each step receives all of its routine's working
 * values by ref, so a value written in one step is seen by the next. A step does one action or one
 * test, then either writes the next step number into state or sets exitKind, sometimes with
 * resumeAt, for the calling loop to act on. Two-way branches are arithmetic: a 0/1 flag times an
 * offset, plus a base step number. Every step returns its type's default value, so real results
 * travel only through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;

using Rhino;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;

using Eto.Drawing;

using Python.Runtime;
using NuGet.Common;


namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Exit step of the parameter-parsing routine. It touches none of the parsing values and
    /// returns an empty default. It only records exitKind 4 with resumeAt 138, which leaves the
    /// choice of where to go next to the calling loop.
    /// </summary>
    private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ParseParametersLeave(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref System.Collections.IEnumerator iterator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownParams, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names, ref object value12, ref object current, ref System.Collections.IEnumerator itemIterator, ref object value13, ref int nameIndex, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
    {
        // Exit code 4 is also used by other exit steps here. Each pairs it with its own resumeAt
        // value, so the two fields must be set together.
        exitKind = 4;
        resumeAt = 138;
        return default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
    }

    /// <summary>
    /// Pure jump inside the import check: state becomes 596 and none of the shared values change.
    /// </summary>
    private static bool CheckImportsContinue(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref string text2, ref HashSet<string> set, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref System.Collections.IEnumerator iterator2, ref object value6, ref string text3, ref IDisposable enumeratorScope, ref int number, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
    {
        state = 596;
        return default(bool);
    }

    /// <summary>
    /// Solve-routine exit step. It records exitKind 4 and resume step 291 and writes no results to
    /// access or to the Python objects.
    /// </summary>
    private static void SolveLeaveToResults(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object value1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref object[] args1, ref int number1, ref int number2, ref object value2, ref System.Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref System.Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple results, ref int count, ref int index, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        exitKind = 4;
        resumeAt = 291;
    }

    /// <summary>
    /// Looks up a native string: it obtains a handle and branches on whether the handle is valid.
    /// </summary>
    private static string ReadNativeStringCheckHandle(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref uint code1, ref uint code2, ref IntPtr handle, ref string text1, ref string text2, ref object value, ref string text3)
    {
        // The handle is stored in the shared ref so the step chosen next can use it without
        // calling again.
        IntPtr result = WindowsDeviceGroupProgIdRedirectionSection(code2);
        handle = result;
        // A zero handle gives 1*8+352 = 360, and any other handle gives 352, so failure and
        // success continue at different steps.
        int next = (handle == IntPtr.Zero ? 1 : 0) * 8 + 352;
        state = next;
        return default(string);
    }

    /// <summary>
    /// Supplies an already-finished task: callers must read it from the task ref, because the
    /// method itself returns the default null.
    /// </summary>
    private static Task StartCompleted(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object value, ref bool flag, ref Task task, CodeIDEPythonComponent component)
    {
        Task completed = Task.CompletedTask;
        task = completed;
        // Exit code 3 with resume step 321. The same code appears in SolveReturn and
        // CollectNamesLeave.
        exitKind = 3;
        resumeAt = 321;
        return default(Task);
    }

    /// <summary>
    /// Extension test for script files, driven by the extensions set built earlier in the routine.
    /// </summary>
    private static bool IsScriptFileCheckExtension(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref object value, ref HashSet<string> extensions, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound options, ref IEnumerator<string> iterator, ref string path, ref string extension, ref bool flag, CodeIDEPythonComponent component)
    {
        // Path.GetExtension keeps the leading dot, so "run.py" yields ".py", and a path without an
        // extension yields "". The lookup below therefore needs set entries that include the dot.
        extension = Path.GetExtension(path);
        // Contains uses the comparer the set was built with. A hit gives 683 and a miss gives 682.
        int next = (extensions.Contains(extension) ? 1 : 0) * 1 + 682;
        state = next;
        return default(bool);
    }

    /// <summary>
    /// Parameter-parsing step that only jumps to 179. No shared value is read or written.
    /// </summary>
    private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ParseParametersContinue(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref System.Collections.IEnumerator iterator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownParams, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names, ref object value12, ref object current, ref System.Collections.IEnumerator itemIterator, ref object value13, ref int nameIndex, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
    {
        state = 179;
        return default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
    }

    /// <summary>
    /// Final cleanup for the process run. After this step the process object must not be used by
    /// any later step.
    /// </summary>
    private static string RunProcessDisposeProcess(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object value, ref Regex regex, ref System.Collections.IEnumerator matchIterator, ref string text1, ref string text2, ref string text3, ref IDisposable matchScope)
    {
        ((IDisposable)process).Dispose();
        // Exit code 5 is shared with RunProcessDisposeMatches and FindPathLeave.
        exitKind = 5;
        return default(string);
    }

    /// <summary>
    /// Checks the candidate path before it is used. string.IsNullOrEmpty counts null and "" alike,
    /// giving 393. Any other string, including whitespace, gives 391.
    /// </summary>
    private static string FindPathCheckEmpty(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> candidates, ref string text1, ref string path, ref object value, ref string text2, ref List<string>.Enumerator candidateIterator, ref string text3, ref string[] parts, ref int number, ref string text4, ref IEnumerator<string> iterator1, ref string text5, ref IEnumerator<string> iterator2, ref string text6, ref string text7)
    {
        int next = (string.IsNullOrEmpty(path) ? 1 : 0) * 2 + 391;
        state = next;
        return default(string);
    }

    /// <summary>
    /// Cleanup for the import check's enumeration. It must run once, after the loop over the items
    /// is done.
    /// </summary>
    private static bool CheckImportsDisposeEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref string text2, ref HashSet<string> set, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref System.Collections.IEnumerator iterator2, ref object value6, ref string text3, ref IDisposable enumeratorScope, ref int number, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
    {
        enumeratorScope.Dispose();
        // Exit code 4 is also set by CheckImportsReleaseGil, the other cleanup step of this
        // routine.
        exitKind = 4;
        return default(bool);
    }

    /// <summary>
    /// Decides whether the parameter at index is an output. index must lie within
    /// component.SetFaultPtr, or the indexer throws.
    /// </summary>
    private static void UpdateParamsCheckOutput(ref int state, ref int exitKind, ref int resumeAt, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref int count, ref int index, ref System.Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int number1, ref int number2, ref System.Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value, CodeIDEPythonComponent component)
    {
        // An output gives 1*6+196 = 202, and anything else gives 196.
        int next = (component.SetFaultPtr[index].IsOutput ? 1 : 0) * 6 + 196;
        state = next;
    }

    /// <summary>
    /// Advances the loop over candidates. List&lt;string&gt;.Enumerator is a struct, so it is
    /// passed by ref so that the advanced position survives between steps.
    /// </summary>
    private static string FindPathMoveNext(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> candidates, ref string text1, ref string path, ref object value, ref string text2, ref List<string>.Enumerator candidateIterator, ref string text3, ref string[] parts, ref int number, ref string text4, ref IEnumerator<string> iterator1, ref string text5, ref IEnumerator<string> iterator2, ref string text6, ref string text7)
    {
        // When another item exists, -24+419 = 395 jumps back to an earlier step. When the list is
        // exhausted, the result is 419. Changing the list during the loop makes MoveNext throw
        // InvalidOperationException.
        int next = (candidateIterator.MoveNext() ? 1 : 0) * -24 + 419;
        state = next;
        return default(string);
    }

    /// <summary>
    /// Version query: it first checks whether runtime information has been resolved.
    /// </summary>
    private static string QueryVersionCheckRuntime(ref int state, ref int exitKind, ref int resumeAt, ref object value, ref string directory, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string text1, ref string text2, CodeIDEPythonComponent component)
    {
        // pyRuntimeInfo is a static field, so its value is shared by every component instance.
        int missing;
        if (pyRuntimeInfo != null) missing = 0; else {
            missing = 1; }
        // A missing runtime gives 1+609 = 610, and a resolved one gives 609.
        int next = missing * 1 + 609;
        state = next;
        return default(string);
    }

    /// <summary>
    /// Finds the folder of the component's script file.
    /// </summary>
    private static string QueryVersionGetScriptDirectory(ref int state, ref int exitKind, ref int resumeAt, ref object value, ref string directory, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string text1, ref string text2, CodeIDEPythonComponent component)
    {
        // Path.GetDirectoryName returns null for a root path, for example "C:\\". It returns ""
        // for a bare file name.
        directory = Path.GetDirectoryName(component.GetScriptFilePath());
        // null, "" and blank text all give 613. A usable folder gives 612.
        int next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 612;
        state = next;
        return default(string);
    }

    /// <summary>
    /// Exit step of name collection. It records exitKind 3 and resume step 474, and the names list
    /// keeps whatever was added so far.
    /// </summary>
    private static List<string> CollectNamesLeave(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> names, ref object value, ref IEnumerator<string> iterator, ref string name, ref string text, string source)
    {
        exitKind = 3;
        resumeAt = 474;
        return default(List<string>);
    }

    /// <summary>
    /// Finds the folder of path before the process run.
    /// </summary>
    private static string RunProcessCheckDirectory(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object value, ref Regex regex, ref System.Collections.IEnumerator matchIterator, ref string path, ref string text1, ref string directory, ref string text2, ref string text3, ref string text4, ref IDisposable matchScope)
    {
        // A bare file name such as "tool.exe" gives "", which is not null and so goes on to 431.
        // Only a null result leads to the other branch.
        directory = Path.GetDirectoryName(path);
        int missing;
        if ((object)directory != null) missing = 0; else {
            missing = 1; }
        // A null directory gives 1*4+431 = 435, and any string gives 431.
        int next = missing * 4 + 431;
        state = next;
        return default(string);
    }

    /// <summary>
    /// Starts the walk over the stored runtime messages, which are level and text pairs.
    /// </summary>
    private static void ShowMessagesBegin(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageIterator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
    {
        // The struct enumerator is copied into the messageIterator ref. Later steps must advance
        // that ref, not a new copy, or the walk restarts.
        List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages = component.persistCompMsg.GetEnumerator();
        messageIterator = messages;
        // Continues at 293, which begins the message loop.
        state = 293;
    }

    /// <summary>
    /// Final step of the solve routine. It sets exit code 3 with no resume step and writes nothing
    /// back.
    /// </summary>
    private static void SolveReturn(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object value1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref object[] args1, ref int number1, ref int number2, ref object value2, ref System.Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref System.Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple results, ref int count, ref int index, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        exitKind = 3;
    }

    /// <summary>
    /// Releases the Python global interpreter lock held through the GILState.
    /// </summary>
    private static bool CheckImportsReleaseGil(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref string text2, ref HashSet<string> set, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref System.Collections.IEnumerator iterator2, ref object value6, ref string text3, ref IDisposable enumeratorScope, ref int number, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
    {
        ((IDisposable)gil).Dispose();
        // After this exit, no Python objects may be touched until the lock is taken again.
        exitKind = 4;
        return default(bool);
    }

    /// <summary>
    /// Solve-routine exit step like SolveLeaveToResults, but it resumes at 288 instead of 291.
    /// </summary>
    private static void SolveLeaveToOutputs(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object value1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref object[] args1, ref int number1, ref int number2, ref object value2, ref System.Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref System.Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple results, ref int count, ref int index, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        exitKind = 4;
        resumeAt = 288;
    }

    /// <summary>
    /// Negative outcome of the script-file test.
    /// </summary>
    private static bool IsScriptFileReturnFalse(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref object value, ref HashSet<string> extensions, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound options, ref IEnumerator<string> iterator, ref string path, ref string extension, ref bool flag, CodeIDEPythonComponent component)
    {
        bool isScript = false;
        // exitKind 0 marks a plain return, and the false result is the returned value itself. Here
        // it coincides with the default value.
        exitKind = 0;
        return isScript;
    }

    /// <summary>
    /// Cleanup for the regex match enumeration in the process run. It runs separately from the
    /// process disposal, and both set exit code 5.
    /// </summary>
    private static string RunProcessDisposeMatches(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object value, ref Regex regex, ref System.Collections.IEnumerator matchIterator, ref string text1, ref string text2, ref string text3, ref IDisposable matchScope)
    {
        matchScope.Dispose();
        exitKind = 5;
        return default(string);
    }

    /// <summary>
    /// Advances the loop over the parsed items. The non-generic IEnumerator yields object, which is
    /// why later steps test current dynamically.
    /// </summary>
    private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ParseParametersMoveNext(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref System.Collections.IEnumerator iterator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownParams, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names, ref object value12, ref object current, ref System.Collections.IEnumerator itemIterator, ref object value13, ref int nameIndex, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
    {
        // Another item gives -4+161 = 157, which loops back. The end of the items gives 161.
        int next = (itemIterator.MoveNext() ? 1 : 0) * -4 + 161;
        state = next;
        return default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
    }

    /// <summary>
    /// Exit step of the path search, with exit code 5 and resume step 416. path keeps its value for
    /// the resumed step.
    /// </summary>
    private static string FindPathLeave(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> candidates, ref string text1, ref string path, ref object value, ref string text2, ref List<string>.Enumerator candidateIterator, ref string text3, ref string[] parts, ref int number, ref string text4, ref IEnumerator<string> iterator1, ref string text5, ref IEnumerator<string> iterator2, ref string text6, ref string text7)
    {
        exitKind = 5;
        resumeAt = 416;
        return default(string);
    }

    /// <summary>
    /// Engine setup. It needs pyRuntimeInfo to be non-null, because both lines dereference it.
    /// </summary>
    private static void InitEngineSetHome(ref int state, ref int exitKind, ref int resumeAt, ref object value, ref string text, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData closure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
        // PythonHome is read when the Python engine starts, so this step has to come before
        // initialization.
        PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
        // An empty or null SysPath gives 343, and any value gives 342, so a search path is applied
        // only when one exists.
        int next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342;
        state = next;
    }

    /// <summary>
    /// Takes one element of the results tuple through the PyObject indexer. index must be below the
    /// tuple length, and the GIL must be held.
    /// </summary>
    private static void SolveTakeResult(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object value1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list1, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref object[] args1, ref int number1, ref int number2, ref object value2, ref System.Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref System.Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple results, ref int count, ref int index, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        item = ((PyObject)results)[index];
        // Continues at 267, where the fetched item is handled.
        state = 267;
    }

    /// <summary>
    /// Skips duplicate names while collecting. List.Contains compares ordinally and
    /// case-sensitively, and it scans the whole list on each call.
    /// </summary>
    private static List<string> CollectNamesCheckKnown(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> names, ref object value, ref IEnumerator<string> iterator, ref string name, ref string text, string source)
    {
        // A name already present gives 464, and a new name gives 463.
        int next = (names.Contains(name) ? 1 : 0) * 1 + 463;
        state = next;
        return default(List<string>);
    }

    /// <summary>
    /// Error path of the async run: it checks whether a GIL state exists before releasing it.
    /// </summary>
    private static void RunAsyncCheckGil(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Task task, ref object value, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string text, CodeIDEPythonComponent component)
    {
        int missing;
        if ((object)gil != null) missing = 0; else {
            missing = 1; }
        // A missing GIL state gives 226, and an existing one gives 225. A null state is therefore
        // never disposed.
        int next = missing * 1 + 225;
        state = next;
    }

    /// <summary>
    /// Skips empty entries in the parsed items.
    /// </summary>
    private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ParseParametersCheckNull(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref System.Collections.IEnumerator iterator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownParams, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names, ref object value12, ref object current, ref System.Collections.IEnumerator itemIterator, ref object value13, ref int nameIndex, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
    {
        // current is compared through dynamic, so the comparison is bound at run time. A null
        // gives 1*18+150 = 168, and anything else gives 150.
        int next = (((dynamic)current == null) ? 1 : 0) * 18 + 150;
        state = next;
        return default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
    }

    /// <summary>
    /// Plain return at the end of error reporting: exit code 0 and no other change.
    /// </summary>
    private static void ReportErrorReturn(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object value, ref string text1, ref string text2, ref Exception caught, CodeIDEPythonComponent component)
    {
        exitKind = 0;
    }

    /// <summary>
    /// Exit step of the runtime search. It records exitKind 4 and resume step 503, and the found
    /// list and info values keep their current contents.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeLeave(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref bool flag, ref List<string> candidates, ref string text1, ref object value, ref string[] parts, ref int number, ref string text2, ref string text3, ref List<string> list1, ref List<string> found, ref IEnumerator<string> candidateIterator, ref string text4, ref string text5, ref CodeIDEPythonComponent.PyRuntimeInfo info1, ref string text6, ref CodeIDEPythonComponent.PyRuntimeInfo info2, string hint, CodeIDEPythonComponent component)
    {
        exitKind = 4;
        resumeAt = 503;
        return default(CodeIDEPythonComponent.PyRuntimeInfo);
    }

    /// <summary>
    /// Chooses between the embedded and the installed runtime setup.
    /// </summary>
    private static void InitEngineCheckEmbedded(ref int state, ref int exitKind, ref int resumeAt, ref object value, ref string text, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData closure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
        int notEmbedded;
        if (pyRuntimeInfo.IsEmbedded) notEmbedded = 0; else {
            notEmbedded = 1; }
        // The flag is inverted: embedded gives 347, and not embedded gives 348.
        int next = notEmbedded * 1 + 347;
        state = next;
    }

    /// <summary>
    /// Begins the scan over candidate runtime locations.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeBeginScan(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref bool flag, ref List<string> candidates, ref string text1, ref object value, ref string[] parts, ref int number, ref string text2, ref string text3, ref List<string> list1, ref List<string> found, ref IEnumerator<string> candidateIterator, ref string text4, ref string text5, ref CodeIDEPythonComponent.PyRuntimeInfo info1, ref string text6, ref CodeIDEPythonComponent.PyRuntimeInfo info2, string hint, CodeIDEPythonComponent component)
    {
        // A new list each scan, so results from an earlier scan do not carry over into found.
        List<string> newList = new List<string>();
        found = newList;
        // The filter delegate is created on first use and cached in a static field by the ??
        // assignment. Distinct then drops repeated paths and keeps the first occurrence in order,
        // comparing strings ordinally and case-sensitively.
        IEnumerator<string> distinctCandidates = candidates.Where(CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.ComponentGuaranteesOptionsremoveEventSourceCreated ?? (CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.ComponentGuaranteesOptionsremoveEventSourceCreated = new Func<string, bool>(CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.TimeSpanResultBadData.BindTypeTemplates))).Distinct().GetEnumerator();
        candidateIterator = distinctCandidates;
        // Continues at 492, the step that advances candidateIterator.
        state = 492;
        return default(CodeIDEPythonComponent.PyRuntimeInfo);
    }

    /// <summary>
    /// Checks whether the current name is one of the known parameters.
    /// </summary>
    private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ParseParametersCheckKnown(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref System.Collections.IEnumerator iterator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref System.Collections.IEnumerator iterator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownParams, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names, ref object value12, ref object current, ref System.Collections.IEnumerator itemIterator, ref object value13, ref int nameIndex, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
    {
        int unknown;
        // nameIndex must lie within names. A null name makes Dictionary.ContainsKey throw
        // ArgumentNullException.
        if (knownParams.ContainsKey(names[nameIndex])) unknown = 0; else {
            unknown = 1; }
        // A known name gives 176, and an unknown name gives 1+176 = 177.
        int next = unknown * 1 + 176;
        state = next;
        return default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
    }


    }
}
