/*
 * Splits the work of a Python-scripting component into small static step functions. Each function
 * runs one piece of a larger routine, such as reading saved data, starting the engine, choosing a
 * runtime, solving, previewing, code completion or searching files, and works on state passed in
 * by reference. No step loops or calls another step. Instead it writes the number of the step that
 * should run next into nextState, or signals a way out by setting exitKind, plus exitTarget where
 * a destination is needed. Two-way decisions become arithmetic on a 0/1 branch value, so a base
 * number and a stride pick the successor. Locks, GIL states and enumerators are stored in ref
 * slots by one step and released by another, so the steps only work correctly when run in the
 * order they are chained.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Grasshopper;
using Python.Runtime;
using System.Windows.Forms;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using System.Threading.Tasks;
using System.IO;
using System.Runtime.CompilerServices;
using NuGet.Versioning;
using static Python.Runtime.Runtime;
using static System.Environment;
using File = System.IO.File;
using Drawing = System.Drawing;
using DrawingUnit = System.Drawing.GraphicsUnit;
using PythonVariable = System.Collections.Generic.KeyValuePair<string, object>;
using static Rhino.DocObjects.RhinoObject;
using System.Text.Json;
using System.Diagnostics.Tracing;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Starts the component's asynchronous Python initialization during a read and picks the
    /// follow-up step by whether that task has already finished. The task is kept in initTask so
    /// that a later step waiting on it reaches the same instance; every other ref slot passes
    /// through untouched.
    /// </summary>
    private static bool ReadAwaitInitializationStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref byte[] data, ref ReadState state, ref System.Version version, ref int count, ref System.Threading.Tasks.Task initTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
    {
        // InitializePythonAsync is called each time this step runs, so the task comes from this
        // call rather than from whatever initTask held before.
        var task = component.InitializePythonAsync();
        initTask = task;
        int branch;
        // A task that is already complete lets the read carry on without waiting, while an
        // unfinished one must go down the waiting path.
        if (initTask.IsCompleted)
            branch = 0;
        else
        {
            branch = 1;
        }

        // Worked example: a finished task gives branch 0, so nextState is 0*7+485 = 485; a pending
        // task gives branch 1, so nextState is 1*7+485 = 492.
        int target = branch * 7 + 485;
        nextState = target;
        // The bool returned here is only the default value; what matters to the caller is
        // nextState.
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Leaves the package-listing routine by setting exitKind 4 with exitTarget 721. None of the
    /// other ref slots, including result, are read or changed here.
    /// </summary>
    private static List<string> ListPackagesLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref bool found, ref string line, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string name, ref string version, ref string entry)
    {
        exitKind = 4;
        exitTarget = 721;
        // The list returned is the default null; any collected package entries remain in the
        // result ref slot.
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Tells whether a candidate runtime is the one currently selected on the component by
    /// comparing both PythonExe paths through SamePath. It returns that answer directly and sets
    /// exitKind 0, the same way every step here that returns a real value finishes, instead of
    /// choosing a next state.
    /// </summary>
    private static bool IsSelectedRuntimeMatch(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
    {
        var same = SamePath(component.selectedRuntime.PythonExe, runtime.PythonExe);
        exitKind = 0;
        return same;
    }

    /// <summary>
    /// Copies the text slot into the result slot and leaves with exitKind 5 and exitTarget 601.
    /// Strings are immutable, so the assignment shares the same string rather than duplicating its
    /// characters. The length, capacity and native buffer slots are not touched here.
    /// </summary>
    private static string ReadNativeStringStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref uint length, ref uint capacity, ref nint buffer, ref string text, ref string value, ref object syncRoot, ref string result)
    {
        var copy = text;
        result = copy;
        exitKind = 5;
        exitTarget = 601;
        string returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Takes the Python global interpreter lock before the preview routine calls into Python, then
    /// hands on to step 423.
    /// </summary>
    private static bool DrawPreviewAcquireGilStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject function, ref Python.Runtime.PyObject result, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject target, Grasshopper.Kernel.IGH_PreviewArgs args)
    {
        // Py.GIL() waits until this thread holds the lock. The returned state is stored in gil
        // because disposing that object is what releases the lock, so a later step must dispose
        // it.
        var state = Py.GIL();
        gil = state;
        nextState = 423;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Releases the enumerator that walked the Python items of a list output and sets exitKind 3.
    /// The enumerator is a struct passed by ref, so Dispose acts on the same instance the loop
    /// advanced, not on a copy.
    /// </summary>
    private static void SetOutputListDisposeStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Python.Runtime.PyObject> items, ref System.Collections.Generic.List<object> values, ref System.Type elementType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator enumerator, ref object item, ref object value, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
    {
        enumerator.Dispose();
        exitKind = 3;
    }

    /// <summary>
    /// Builds the expected DLL path for a candidate runtime and then branches on whether the
    /// runtime's executable exists on disk.
    /// </summary>
    private static PyRuntimeInfo FindRuntimeCheckDllStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] parts, ref PyRuntimeInfo runtime, ref string exePath, ref string dllPath, ref System.Exception error, ref string version, string path, bool useCache, bool verbose)
    {
        // Path.Combine joins the runtime's library folder with its DLL file name and stores the
        // result in dllPath for later steps; if VersionDll were a rooted path, Combine would
        // return it on its own.
        var combined = Path.Combine(runtime.PythonLib, runtime.VersionDll);
        dllPath = combined;
        int branch;
        // File.Exists returns false rather than throwing for a null, empty or inaccessible path.
        // An existing file at exePath gives branch 0 and state 752; any other case gives branch 1
        // and state 753.
        if (File.Exists(exePath))
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 752;
        nextState = target;
        PyRuntimeInfo returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Releases the Python argument tuple built for the script call and sets exitKind 4 without an
    /// exitTarget. Dispose is called on argTuple directly, so the slot has to hold a tuple when
    /// this step runs.
    /// </summary>
    private static void SolveDisposeArgsStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> inputs, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object input, ref System.Type inputType, ref object data, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type listType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> args, ref Python.Runtime.PyDict kwargs, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        argTuple.Dispose();
        exitKind = 4;
    }

    /// <summary>
    /// Draws the component's stored preview object by passing component.previewObject and the
    /// viewport arguments to DrawPreview. It returns DrawPreview's answer unchanged and sets
    /// exitKind 0, so this step ends the routine.
    /// </summary>
    private static bool DrawViewportPreviewStep(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
    {
        var drawn = component.DrawPreview(component.previewObject, args);
        exitKind = 0;
        return drawn;
    }

    /// <summary>
    /// Releases the monitor held on lockObject during initialization and sets exitKind 4.
    /// </summary>
    private static Task InitializeReleaseLockStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
    {
        // Monitor.Exit throws SynchronizationLockException when the calling thread does not own
        // the lock. lockTaken is not checked here, so this step is only valid after Monitor.Enter
        // has succeeded on the same thread.
        System.Threading.Monitor.Exit(lockObject);
        exitKind = 4;
        // The returned Task is the default null and does not represent any initialization work.
        Task returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Decides whether the name-collection routine currently holds a GIL state: a non-null gil
    /// leads to 1*0+355 = 355, and a null gil leads to 356.
    /// </summary>
    private static bool CollectNamesCheckGilStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string name, ref string prefix, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object keys, ref object builtins, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator builtinEnumerator, ref object builtin, ref string text, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool added, ref string entry, CodeIDEPythonComponent component)
    {
        int branch;
        if (gil != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 355;
        nextState = target;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Finds out whether the names enumerator needs disposing. A non-generic IEnumerator does not
    /// inherit IDisposable, so only the as-cast at run time can tell.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> GetCompletionsDisposeNamesStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> completions, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object dirResult, ref System.Collections.IEnumerator namesEnumerator, ref object attrObject, ref object attrValue, ref string attrName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string functionName, ref string functionArgs, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatureCache, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int length, ref int start, ref int end, ref int position, ref object item, ref string prefix, ref string word, ref bool isMember, ref string member, ref string memberType, ref System.Collections.Generic.List<string> memberNames, ref object targetName, ref object targetObject, ref object builtins, ref object builtinValue, ref System.Collections.Generic.List<string> builtinNames, ref object builtinObject, ref object builtinItem, ref System.Collections.IEnumerator builtinEnumerator, ref object current, ref int depth, ref string name, ref bool handled, ref string documentation, CodeIDEPythonComponent component)
    {
        var asDisposable = namesEnumerator as System.IDisposable;
        disposable = asDisposable;
        int branch;
        // The cast result is kept in the shared disposable slot, which is the slot
        // GetCompletionsDisposeStep disposes. A disposable enumerator leads to 194; otherwise the
        // step goes to 195.
        if (disposable != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 194;
        nextState = target;
        System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Advances the struct list enumerator in the path-listing routine. Worked example: MoveNext
    /// returning true gives 1*-3+734 = 731, and false gives 734 once the list is exhausted. Adding
    /// to or removing from the list during this walk makes MoveNext throw
    /// InvalidOperationException.
    /// </summary>
    private static List<string> ListPathsMoveNextStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref string separator, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string path, CodeIDEPythonComponent component)
    {
        int target = (enumerator.MoveNext() ? 1 : 0) * -3 + 734;
        nextState = target;
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Checks the component's own previewFunction field, not the function ref slot. A function that
    /// is present leads to 0*2+419 = 419, and a missing one leads to 1*2+419 = 421, because the
    /// stride here is 2.
    /// </summary>
    private static bool DrawPreviewCheckFunctionStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject function, ref Python.Runtime.PyObject result, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject previewTarget, Grasshopper.Kernel.IGH_PreviewArgs args)
    {
        int branch;
        if (component.previewFunction != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 2 + 419;
        nextState = target;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Creates an empty positional-argument list and an empty keyword dictionary for one script
    /// call, then moves to 241. Because both are new on every pass, arguments gathered for an
    /// earlier solve never carry over into this one.
    /// </summary>
    private static void SolveCreateArgsStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> inputs, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object input, ref System.Type inputType, ref object data, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type listType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> args, ref Python.Runtime.PyDict kwargs, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        List<PyObject> newArgs = new();
        args = newArgs;
        PyDict newKwargs = new();
        kwargs = newKwargs;
        nextState = 241;
    }

    /// <summary>
    /// Looks at pyRuntimeInfo, a static member shared by every component instance. A cached runtime
    /// leads to 554 and no cached runtime leads to 558, because the stride here is 4.
    /// </summary>
    private static void SelectRuntimeCheckCachedStep(ref int nextState, ref int exitKind, ref int exitTarget, ref RuntimeCheckResult check, ref object syncRoot, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
        int branch;
        if (pyRuntimeInfo != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 4 + 554;
        nextState = target;
    }

    /// <summary>
    /// Branches on the exit code of the finished process: non-zero gives 375 and zero gives 376.
    /// </summary>
    private static string RunProcessCheckExitStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, ref string arguments, ref System.Diagnostics.Process started, ref System.Diagnostics.Process process, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
    {
        int branch;
        // Process.ExitCode throws InvalidOperationException while the process is still running, so
        // the wait for exit has to happen in an earlier step.
        if (process.ExitCode != 0)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 375;
        nextState = target;
        string returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Checks whether the Python engine is running before shutdown work begins: an initialized
    /// engine leads to 1*1+444 = 445, and an engine that was never started leads to 444.
    /// </summary>
    private static void ShutdownCheckEngineStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
    {
        int target = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444;
        nextState = target;
    }

    /// <summary>
    /// Loop test for the completion scan. While position is below length the step goes to 1*-10+104
    /// = 94, and once position reaches length it goes to 104.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> GetCompletionsScanLoopStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> completions, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object dirResult, ref System.Collections.IEnumerator namesEnumerator, ref object attrObject, ref object attrValue, ref string attrName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string functionName, ref string functionArgs, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatureCache, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int length, ref int start, ref int end, ref int position, ref object item, ref string prefix, ref string word, ref bool isMember, ref string member, ref string memberType, ref System.Collections.Generic.List<string> memberNames, ref object targetName, ref object targetObject, ref object builtins, ref object builtinValue, ref System.Collections.Generic.List<string> builtinNames, ref object builtinObject, ref object builtinItem, ref System.Collections.IEnumerator builtinEnumerator, ref object current, ref int depth, ref string name, ref bool handled, ref string documentation, CodeIDEPythonComponent component)
    {
        int target = (position < length ? 1 : 0) * -10 + 104;
        nextState = target;
        System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Leaves the executable search with exitKind 5 and exitTarget 680 and changes no other slot.
    /// </summary>
    private static string FindExecutablesLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string filePath, ref string fileName, ref string directory, ref string output, ref string candidate, ref string result, ref System.IDisposable disposable)
    {
        exitKind = 5;
        exitTarget = 680;
        string returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Disposes the import-name enumerator and sets exitKind 3. IEnumerator&lt;string&gt; always
    /// implements IDisposable, so, unlike the non-generic enumerators elsewhere, no cast or null
    /// test is needed before Dispose.
    /// </summary>
    private static bool CollectImportsDisposeStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string source, ref object syncRoot, ref System.Collections.Generic.HashSet<string> imports, ref Microsoft.CodeAnalysis.Completions.ImportScanner scanner, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string name, ref string module, ref bool changed, CodeIDEPythonComponent component)
    {
        enumerator.Dispose();
        exitKind = 3;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Tests one file found during the executable search against the search pattern.
    /// </summary>
    private static string FindExecutablesMatchStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string filePath, ref string fileName, ref string result, ref System.IDisposable disposable)
    {
        // Path.GetFileName drops the directory part, so the regex only ever sees the bare file
        // name, and a pattern that mentions folders cannot match anything.
        var name = Path.GetFileName(filePath);
        fileName = name;
        int branch;
        // A match leads to 607 and a miss leads to 608.
        if (pattern.IsMatch(fileName))
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 607;
        nextState = target;
        string returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Leaves path resolution with exitKind 4 and exitTarget 657. The resolved path stays in
    /// result, the same slot that ResolvePathReturnStep returns.
    /// </summary>
    private static string ResolvePathLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string name, ref string pathVariable, ref object syncRoot, ref string directory, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string candidate, ref string[] extensions, ref int index, ref string extension, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string fullPath, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string result)
    {
        exitKind = 4;
        exitTarget = 657;
        string returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Checks the component's selected runtime with CheckRuntime and records the checked runtime in
    /// the shared static pyRuntimeInfo.
    /// </summary>
    private static void SelectRuntimeValidateStep(ref int nextState, ref int exitKind, ref int exitTarget, ref RuntimeCheckResult check, ref object syncRoot, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
        RuntimeCheckResult checkResult = component.CheckRuntime(component.selectedRuntime);
        check = checkResult;
        // This assignment runs before Message is examined, so the shared value is replaced by
        // check.Runtime whether or not the check reported a message.
        pyRuntimeInfo = check.Runtime;
        int branch;
        // A non-null Message leads to 537, and a null Message leads to 538.
        if (check.Message != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 537;
        nextState = target;
    }

    /// <summary>
    /// Compares two paths for equality after turning both into absolute paths.
    /// </summary>
    private static bool SamePathCompareStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.StringComparison comparison, ref bool result, string first, string second)
    {
        StringComparison ordinal = StringComparison.Ordinal;
        comparison = ordinal;
        // GetFullPath resolves relative segments, so "C:\py\..\py\python.exe" equals
        // "C:\py\python.exe". Relative inputs are resolved against the current directory. The
        // Ordinal comparison is case-sensitive, so "C:\Py" and "C:\py" count as different. A null
        // argument makes GetFullPath throw ArgumentNullException.
        var equal = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
        result = equal;
        // The answer goes into the result slot, and the step leaves with exitKind 4 and exitTarget
        // 789; the bool returned is only the default.
        exitKind = 4;
        exitTarget = 789;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Checks the Python engine before bounding-box work: an initialized engine leads to 401 and an
    /// uninitialized one leads to 400, so no Python call is attempted without a running engine.
    /// </summary>
    private static bool GetBoundingBoxCheckEngineStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Python.Runtime.PyObject function, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject result, ref object value, ref Rhino.Geometry.BoundingBox box, ref object item, ref bool hasBox, ref Rhino.Geometry.BoundingBox itemBox, CodeIDEPythonComponent component)
    {
        int target = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 400;
        nextState = target;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Leaves the read routine with exitKind 5 and exitTarget 496 and touches no other slot.
    /// </summary>
    private static bool ReadLeaveStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref byte[] data, ref ReadState state, ref System.Version version, ref int count, ref System.Threading.Tasks.Task initTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
    {
        exitKind = 5;
        exitTarget = 496;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Does the same disposability test as the names step, this time for the regex match
    /// enumerator. The result is stored in the shared disposable slot, and the step leads to 79
    /// when something can be disposed or 80 otherwise.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> GetCompletionsDisposeMatchesStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> completions, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object dirResult, ref System.Collections.IEnumerator namesEnumerator, ref object attrObject, ref object attrValue, ref string attrName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string functionName, ref string functionArgs, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatureCache, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int length, ref int start, ref int end, ref int position, ref object item, ref string prefix, ref string word, ref bool isMember, ref string member, ref string memberType, ref System.Collections.Generic.List<string> memberNames, ref object targetName, ref object targetObject, ref object builtins, ref object builtinValue, ref System.Collections.Generic.List<string> builtinNames, ref object builtinObject, ref object builtinItem, ref System.Collections.IEnumerator builtinEnumerator, ref object current, ref int depth, ref string name, ref bool handled, ref string documentation, CodeIDEPythonComponent component)
    {
        var asDisposable = matchEnumerator as System.IDisposable;
        disposable = asDisposable;
        int branch;
        if (disposable != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 79;
        nextState = target;
        System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Final step of path resolution: it returns whatever result holds and sets exitKind 0.
    /// </summary>
    private static string ResolvePathReturnStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string name, ref string pathVariable, ref object syncRoot, ref string directory, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string candidate, ref string[] extensions, ref int index, ref string extension, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string fullPath, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string result)
    {
        var resolved = result;
        exitKind = 0;
        return resolved;
    }

    /// <summary>
    /// Advances the struct enumerator over the available runtimes while the runtime menu is built:
    /// another runtime gives 1*-2+49 = 47, and the end of the list gives 49.
    /// </summary>
    private static void BuildRuntimeMenuMoveNextStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Collections.Generic.List<PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref System.Windows.Forms.ToolStripMenuItem browseItem, ref System.Collections.Generic.List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuTag tag, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
    {
        int target = (enumerator.MoveNext() ? 1 : 0) * -2 + 49;
        nextState = target;
    }

    /// <summary>
    /// Loop test over the split parts: while partIndex is below parts.Length the step goes to
    /// 1*-7+89 = 82, and afterwards it goes to 89. A null parts array would throw
    /// NullReferenceException here.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> GetCompletionsPartLoopStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> completions, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object dirResult, ref System.Collections.IEnumerator namesEnumerator, ref object attrObject, ref object attrValue, ref string attrName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string functionName, ref string functionArgs, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatureCache, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int length, ref int start, ref int end, ref int position, ref object item, ref string prefix, ref string word, ref bool isMember, ref string member, ref string memberType, ref System.Collections.Generic.List<string> memberNames, ref object targetName, ref object targetObject, ref object builtins, ref object builtinValue, ref System.Collections.Generic.List<string> builtinNames, ref object builtinObject, ref object builtinItem, ref System.Collections.IEnumerator builtinEnumerator, ref object current, ref int depth, ref string name, ref bool handled, ref string documentation, CodeIDEPythonComponent component)
    {
        int target = (partIndex < parts.Length ? 1 : 0) * -7 + 89;
        nextState = target;
        System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Starts walking component.persistCompMsg, the stored list of message level and text pairs,
    /// then moves to 281.
    /// </summary>
    private static void ReportMessagesEnumerateStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
    {
        // The struct enumerator is kept in a ref slot so later steps advance this same instance.
        // Changing persistCompMsg before the walk ends makes MoveNext throw
        // InvalidOperationException.
        var messages = component.persistCompMsg.GetEnumerator();
        enumerator = messages;
        nextState = 281;
    }

    /// <summary>
    /// After the preview function has been called, a non-null result leads to 427 and a null result
    /// leads to 428.
    /// </summary>
    private static bool DrawPreviewCheckResultStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject function, ref Python.Runtime.PyObject result, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject previewTarget, Grasshopper.Kernel.IGH_PreviewArgs args)
    {
        int branch;
        if (result != null)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 427;
        nextState = target;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Returns the component's scriptSource directly and sets exitKind 0. The result slot is
    /// neither read nor written.
    /// </summary>
    private static string GetScriptSourceStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, ref string result, CodeIDEPythonComponent component)
    {
        var source = component.scriptSource;
        exitKind = 0;
        return source;
    }

    /// <summary>
    /// Checks whether the selected runtime has an executable path. A null, empty or whitespace-only
    /// path gives branch 1 and state 522; a path with content gives 521.
    /// </summary>
    private static bool IsSelectedRuntimeEmptyStep(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
    {
        int target = (string.IsNullOrWhiteSpace(component.selectedRuntime.PythonExe) ? 1 : 0) * 1 + 521;
        nextState = target;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Disposes whatever the shared disposable slot holds and sets exitKind 3. The slot is filled
    /// by the as-cast steps above, and a null slot would throw NullReferenceException here.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> GetCompletionsDisposeStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> completions, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object dirResult, ref System.Collections.IEnumerator namesEnumerator, ref object attrObject, ref object attrValue, ref string attrName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string functionName, ref string functionArgs, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatureCache, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int length, ref int start, ref int end, ref int position, ref object item, ref string prefix, ref string word, ref bool isMember, ref string member, ref string memberType, ref System.Collections.Generic.List<string> memberNames, ref object targetName, ref object targetObject, ref object builtins, ref object builtinValue, ref System.Collections.Generic.List<string> builtinNames, ref object builtinObject, ref object builtinItem, ref System.Collections.IEnumerator builtinEnumerator, ref object current, ref int depth, ref string name, ref bool handled, ref string documentation, CodeIDEPythonComponent component)
    {
        disposable.Dispose();
        exitKind = 3;
        System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Turns a Python output value into a .NET list of Python objects and branches on whether the
    /// list is empty.
    /// </summary>
    private static void SetOutputListConvertStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Python.Runtime.PyObject> items, ref System.Collections.Generic.List<object> values, ref System.Type elementType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator enumerator, ref object item, ref object value, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
    {
        // new PyList wraps pyValue as a Python list, and ToList copies its items into a
        // List<PyObject>, so later steps can count and enumerate them as ordinary .NET items.
        var list = new PyList(pyValue).ToList();
        items = list;
        int branch;
        // An empty list leads to 289, and a list with at least one item leads to 290.
        if (items.Count == 0)
            branch = 0;
        else
        {
            branch = 1;
        }

        int target = branch * 1 + 289;
        nextState = target;
    }

    /// <summary>
    /// Routes to 172 unconditionally and changes no slot, so it only joins two parts of the
    /// completion routine.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> GetCompletionsContinueStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> completions, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object dirResult, ref System.Collections.IEnumerator namesEnumerator, ref object attrObject, ref object attrValue, ref string attrName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchText, ref string functionName, ref string functionArgs, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatureCache, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int length, ref int start, ref int end, ref int position, ref object item, ref string prefix, ref string word, ref bool isMember, ref string member, ref string memberType, ref System.Collections.Generic.List<string> memberNames, ref object targetName, ref object targetObject, ref object builtins, ref object builtinValue, ref System.Collections.Generic.List<string> builtinNames, ref object builtinObject, ref object builtinItem, ref System.Collections.IEnumerator builtinEnumerator, ref object current, ref int depth, ref string name, ref bool handled, ref string documentation, CodeIDEPythonComponent component)
    {
        nextState = 172;
        System.Collections.Generic.List<Microsoft.CodeAnalysis.Completions.CompletionProvider.CompletionItem> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Routes to 315 unconditionally without changing any slot of the name-collection routine.
    /// </summary>
    private static bool CollectNamesContinueStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string name, ref string prefix, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object keys, ref object builtins, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator builtinEnumerator, ref object builtin, ref string text, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool added, ref string entry, CodeIDEPythonComponent component)
    {
        nextState = 315;
        bool returnValue = default;
        return returnValue;
    }
}
