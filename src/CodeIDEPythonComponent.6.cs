/*
 * Individual steps of several state machines for a component that uses Grasshopper data access and
 * Python.NET, covering solving, previewing, bounding boxes, parsing script parameters, scanning
 * imports, searching and probing files, splitting a path variable and building a runtime menu.
 * Each step receives the whole working set of its machine as ref parameters, so a value one step
 * writes is what the next step reads, and values persist only when the same variables are passed
 * to every step of a run. A step either picks its successor by writing nextState or stops by
 * writing exitState, and two steps also write resumeState. Beyond those locals, steps touch
 * component fields such as the compiled scope and functions, the script source and its last hash,
 * and one static runtime record shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using ScriptParameter = System.Runtime.CompilerServices.ScriptParameterTable.Entry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Solve step that only inspects the GIL state: it reads gil and writes nextState, leaving
        /// every other shared solve local and the data access untouched.
        /// </summary>
        private static void SolveCheckGil(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object listValue, ref MethodInfo listGetter, ref object[] getterArgs, ref MethodInfo itemGetter, ref object itemValue, ref Type itemType, ref object treeValue, ref MethodInfo treeGetter, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict scope, ref int argumentIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Py.GILState is the Python.NET handle whose disposal releases the interpreter lock; a
            // non-null handle leads to 274 and a null one to 275, so the two paths differ exactly
            // in whether such a handle exists.
            nextState = gil != null ? 274 : 275;
        }

        /// <summary>
        /// Preview step that branches on whether a preview function object is present; the bool it
        /// returns is always false, and the decision travels only through nextState.
        /// </summary>
        private static bool PreviewCheckFunction(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Py.GILState gil, ref PyObject previewFunction, ref PyObject previewResult, ref bool handled, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            // previewFunction here is the ref local of the preview machine, not the component
            // field, so clearing the field does not change this test until the local is reloaded.
            nextState = previewFunction != null ? 430 : 431;
            bool traceBudget = default;
            return traceBudget;
        }

        /// <summary>
        /// Ends a machine by setting exitState to 0 and nothing else; nextState and resumeState
        /// keep whatever earlier steps left in them.
        /// </summary>
        private static void FinishState(ref int nextState, ref int exitState, ref int resumeState)
        {
            exitState = 0;
        }

        /// <summary>
        /// Parameter-parsing step that checks whether the name at position nameIndex in
        /// orderedNames already has an entry in knownHints. orderedNames must be non-null and
        /// nameIndex must lie in 0 to Count minus 1, otherwise the indexer throws; a null name
        /// makes ContainsKey throw ArgumentNullException. Example: orderedNames ["x", "y"],
        /// nameIndex 1 and knownHints holding "y" leads to 188, while a name with no hint leads to
        /// 189. The returned list is always null.
        /// </summary>
        private static List<ScriptParameter> ParseCheckCommentHint(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string argAccess, ref string argType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> knownHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match hintMatch, ref int argumentCount, ref int defaultsCount, ref int defaultsOffset, ref int argumentIndex, ref object argument, ref string name, ref string access, ref bool hasDefault, ref string typeHint, ref string description, ref List<string> names, ref object args, ref object defaults, ref object annotation, ref object defaultValue, ref List<string> orderedNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int nameIndex, ref string outputName, ref bool isOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            nextState = knownHints.ContainsKey(orderedNames[nameIndex]) ? 188 : 189;
            List<ScriptParameter> surrogateToken = default;
            return surrogateToken;
        }

        /// <summary>
        /// File-scan step that derives the bare file name from path and then branches on the
        /// recursive flag.
        /// </summary>
        private static List<string> ScanReadFileName(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> found, ref bool recursive, ref string fileName, ref object lockToken, ref IEnumerator<string> enumerator, ref string directory, ref string candidate, ref string path)
        {
            // Path.GetFileName keeps only the text after the last directory separator, so
            // "C:\data\a.txt" gives "a.txt"; a path ending in a separator gives an empty string.
            // The result is written back through the ref so later scan steps can test it.
            fileName = Path.GetFileName(path);
            // recursive true leads to 694 and false to 691; nothing else about the file affects
            // this choice.
            nextState = recursive ? 694 : 691;
            List<string> surrogateToken = default;
            return surrogateToken;
        }

        /// <summary>
        /// Loop guard of the search machine over the extension array: while extensionIndex is below
        /// extensions.Length the flow goes to 633, otherwise to 654. With three extensions, index 3
        /// exits to 654, and an empty array exits on the first check. extensions must be non-null
        /// or the Length read throws.
        /// </summary>
        private static string SearchCheckExtensionIndex(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> results, ref string root, ref string pattern, ref object lockToken, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string currentDirectory, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string name)
        {
            nextState = extensionIndex < extensions.Length ? 633 : 654;
            string moduleOp = default;
            return moduleOp;
        }

        /// <summary>
        /// Ends the process machine with exitState 0; the process argument is not read or disposed
        /// here.
        /// </summary>
        private static void ProcessFinish(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, Process process)
        {
            exitState = 0;
        }

        /// <summary>
        /// Appends candidate to found and returns that same list instance, then ends the scan with
        /// exitState 0. This step adds without checking for repeats; ScanCheckDuplicate in this
        /// class is the step that tests found.Contains(candidate) and branches on it.
        /// </summary>
        private static List<string> ScanAddCandidate(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> found, ref bool recursive, ref string fileName, ref object lockToken, ref IEnumerator<string> enumerator, ref string directory, ref string candidate, ref string path)
        {
            found.Add(candidate);
            List<string> helperArtifact = found;
            exitState = 0;
            return helperArtifact;
        }

        /// <summary>
        /// Search step that tests whether the nested enumerator exists: non-null goes to 645, null
        /// to 646. Checking first keeps a null subEnumerator from reaching SearchMoveNext, which
        /// calls MoveNext on it directly.
        /// </summary>
        private static string SearchCheckSubEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> results, ref string root, ref string pattern, ref object lockToken, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string currentDirectory, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string name)
        {
            nextState = subEnumerator != null ? 645 : 646;
            string syncMomentum = default;
            return syncMomentum;
        }

        /// <summary>
        /// Ends the module check by returning the accumulated allInstalled flag as the machine's
        /// result, with exitState 0; the module set, package and enumerator are not read here.
        /// </summary>
        private static bool ModulesReturnResult(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref string text, ref object lockToken, ref HashSet<string> modules, ref GhostWriter.Properties.PackageSettings.PackageEntry package, ref IEnumerator<string> moduleEnumerator, ref string module, ref string importName, ref bool allInstalled, CodeIDEPythonComponent component)
        {
            bool traceBudget = allInstalled;
            exitState = 0;
            return traceBudget;
        }

        /// <summary>
        /// Unconditional jump of the search machine to 642, with no locals changed.
        /// </summary>
        private static string SearchNextState(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> results, ref string root, ref string pattern, ref object lockToken, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string currentDirectory, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string name)
        {
            nextState = 642;
            string syncMomentum = default;
            return syncMomentum;
        }

        /// <summary>
        /// Resolves the runtime the component asked for and publishes it before branching.
        /// </summary>
        private static void ResolveRuntimeState(ref int nextState, ref int exitState, ref int resumeState, ref RuntimeResolution resolution, ref object lockToken, CodeIDEPythonComponent component)
        {
            // ResolveRuntime receives component.RequestedRuntime, so the resolution depends on
            // that property's value at the moment this step runs.
            RuntimeResolution pipeWindow = component.ResolveRuntime(component.RequestedRuntime);
            resolution = pipeWindow;
            // pyRuntimeInfo is assigned without an instance qualifier inside a static method, so
            // it is a static field, and every instance of the component sees the runtime chosen by
            // the most recent resolution.
            pyRuntimeInfo = resolution.Runtime;
            // A resolution carrying a message goes to 537 and one with a null Message to 538; the
            // runtime has already been stored either way.
            nextState = resolution.Message != null ? 537 : 538;
        }

        /// <summary>
        /// Disposes the enumerator held in disposable and leaves the imports machine with exitState
        /// 4. disposable must be non-null here, or the call throws NullReferenceException.
        /// </summary>
        private static bool ImportsDisposeEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref string code, ref string requirementsText, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool changed, ref string spec, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitState = 4;
            bool traceBudget = default;
            return traceBudget;
        }

        /// <summary>
        /// Ends the solve machine with exitState 0, leaving gil and every other solve local as they
        /// are.
        /// </summary>
        private static void SolveFinish(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object listValue, ref MethodInfo listGetter, ref object[] getterArgs, ref MethodInfo itemGetter, ref object itemValue, ref Type itemType, ref object treeValue, ref MethodInfo treeGetter, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict scope, ref int argumentIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitState = 0;
        }

        /// <summary>
        /// Returns the accumulated parameters list itself as the parse result and ends with
        /// exitState 0; callers receive the same instance the earlier steps filled.
        /// </summary>
        private static List<ScriptParameter> ParseReturnParameters(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string argAccess, ref string argType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> knownHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match hintMatch, ref int argumentCount, ref int defaultsCount, ref int defaultsOffset, ref int argumentIndex, ref object argument, ref string name, ref string access, ref bool hasDefault, ref string typeHint, ref string description, ref List<string> names, ref object args, ref object defaults, ref object annotation, ref object defaultValue, ref List<string> orderedNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int nameIndex, ref string outputName, ref bool isOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            List<ScriptParameter> helperSlice = parameters;
            exitState = 0;
            return helperSlice;
        }

        /// <summary>
        /// Leaves the preview machine with exitState 5 and returns false.
        /// </summary>
        private static bool PreviewExit(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Py.GILState gil, ref PyObject previewFunction, ref PyObject previewResult, ref bool handled, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            exitState = 5;
            bool outputBuffer = default;
            return outputBuffer;
        }

        /// <summary>
        /// Branches on whether a process object was supplied: non-null goes to 299, null to 301.
        /// </summary>
        private static void ProcessCheck(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, Process process)
        {
            nextState = process != null ? 299 : 301;
        }

        /// <summary>
        /// Always returns true with exitState 0; none of the version refs or the runtime argument
        /// are read, so any runtime passes this step.
        /// </summary>
        private static bool RuntimeSupported(ref int nextState, ref int exitState, ref int resumeState, ref object lockToken, ref Version minimumVersion, ref Version runtimeVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool cacheBuffer = true;
            exitState = 0;
            return cacheBuffer;
        }

        /// <summary>
        /// Leaves the parse machine with exitState 4 while recording 199 in resumeState; this step
        /// and PathLeave are the only ones here that write resumeState.
        /// </summary>
        private static List<ScriptParameter> ParseLeave(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string argAccess, ref string argType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> knownHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match hintMatch, ref int argumentCount, ref int defaultsCount, ref int defaultsOffset, ref int argumentIndex, ref object argument, ref string name, ref string access, ref bool hasDefault, ref string typeHint, ref string description, ref List<string> names, ref object args, ref object defaults, ref object annotation, ref object defaultValue, ref List<string> orderedNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int nameIndex, ref string outputName, ref bool isOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            exitState = 4;
            resumeState = 199;
            List<ScriptParameter> helperPayload = default;
            return helperPayload;
        }

        /// <summary>
        /// Probe step that isolates the file name of filePath and tests it against namePattern.
        /// </summary>
        private static string ProbeReadFileName(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Process process, ref object lockToken, ref Regex namePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string version, ref IDisposable disposable)
        {
            fileName = Path.GetFileName(filePath);
            // Only the bare name is matched, never the directory part; a match goes to 607 and no
            // match to 608.
            nextState = namePattern.IsMatch(fileName) ? 607 : 608;
            string moduleOp = default;
            return moduleOp;
        }

        /// <summary>
        /// Advances the nested file enumerator; true leads to 639 with Current positioned on the
        /// next entry, false to 643 once it is exhausted.
        /// </summary>
        private static string SearchMoveNext(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> results, ref string root, ref string pattern, ref object lockToken, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string currentDirectory, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string name)
        {
            nextState = subEnumerator.MoveNext() ? 639 : 643;
            string moduleOp = default;
            return moduleOp;
        }

        /// <summary>
        /// Writes an empty list to output slot outputIndex and ends with exitState 0. The new list
        /// is also stored in the values ref, so later code reading values sees this same empty
        /// instance.
        /// </summary>
        private static void OutputEmptyList(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<PyObject> items, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject result, IGH_DataAccess dataAccess, int outputIndex)
        {
            values = new List<object>();
            // SetDataList gives the output an explicit empty list for this iteration.
            dataAccess.SetDataList(outputIndex, values);
            exitState = 0;
        }

        /// <summary>
        /// Starts asynchronous Python initialization on the component and keeps the task in the
        /// shared task ref.
        /// </summary>
        private static void InitializeStart(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Task task, ref object lockToken, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            task = component.InitializePythonAsync();
            // A task that has already completed goes straight to 206; an unfinished one goes to
            // 205, where the shared awaiter ref is available for waiting.
            nextState = task.IsCompleted ? 206 : 205;
        }

        /// <summary>
        /// Leaves the solve machine with exitState 1, distinct from the 0 that SolveFinish writes.
        /// </summary>
        private static void SolveFail(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object listValue, ref MethodInfo listGetter, ref object[] getterArgs, ref MethodInfo itemGetter, ref object itemValue, ref Type itemType, ref object treeValue, ref MethodInfo treeGetter, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict scope, ref int argumentIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitState = 1;
        }

        /// <summary>
        /// Reset step that branches on the GIL handle: non-null goes to 448, null to 449.
        /// </summary>
        private static void ResetCheckGil(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            nextState = gil != null ? 448 : 449;
        }

        /// <summary>
        /// Bounding-box step that branches on the GIL handle, 413 when held and 414 when null; the
        /// returned bool is always false.
        /// </summary>
        private static bool BoundsCheckGil(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref PyObject geometry, ref Py.GILState gil, ref PyObject boxFunction, ref object lockToken, ref BoundingBox box, ref object boxValue, ref bool hasBox, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            nextState = gil != null ? 413 : 414;
            bool residualOffset = default;
            return residualOffset;
        }

        /// <summary>
        /// Prepares the PATH-splitting loop: an empty result list, a seen set for duplicate
        /// detection, the split segments and index 0, then jumps to 737.
        /// </summary>
        private static List<string> PathSplit(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref string pathVariable, ref List<string> entries, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // StringComparer.Ordinal compares exact characters, so "C:\A" and "c:\a" count as
            // different entries in seen.
            StringComparer comparer = StringComparer.Ordinal;
            entries = new List<string>();
            seen = new HashSet<string>(comparer);
            // Path.PathSeparator is ';' on Windows and ':' on Unix-like systems. Split keeps empty
            // segments, so "a;;b" yields three parts with an empty middle one; a null pathVariable
            // throws here.
            parts = pathVariable.Split(new char[] { Path.PathSeparator });
            partIndex = 0;
            nextState = 737;
            List<string> batchOperation = default;
            return batchOperation;
        }

        /// <summary>
        /// Preview step that checks the Python.NET engine state: PythonEngine.IsInitialized true
        /// goes to 422, false to 421.
        /// </summary>
        private static bool PreviewCheckEngine(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Py.GILState gil, ref PyObject previewFunction, ref PyObject previewResult, ref bool handled, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            nextState = PythonEngine.IsInitialized ? 422 : 421;
            bool outputBuffer = default;
            return outputBuffer;
        }

        /// <summary>
        /// Tests whether the argument enumerator needs disposing: the as cast yields null both for
        /// enumerators that do not implement IDisposable and for a null argEnumerator, leading to
        /// 123; otherwise 122.
        /// </summary>
        private static List<ScriptParameter> ParseDisposeArguments(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string argAccess, ref string argType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> knownHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match hintMatch, ref int argumentCount, ref int defaultsCount, ref int defaultsOffset, ref int argumentIndex, ref object argument, ref string name, ref string access, ref bool hasDefault, ref string typeHint, ref string description, ref List<string> names, ref object args, ref object defaults, ref object annotation, ref object defaultValue, ref List<string> orderedNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int nameIndex, ref string outputName, ref bool isOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            enumeratorDisposable = argEnumerator as IDisposable;
            nextState = enumeratorDisposable != null ? 122 : 123;
            List<ScriptParameter> prefixSlice = default;
            return prefixSlice;
        }

        /// <summary>
        /// Ends the report machine with exitState 0; path, message and error are left as they are.
        /// </summary>
        private static void ReportFinish(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref string path, ref string message, ref Exception error, CodeIDEPythonComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// First step of the runtime menu machine; it jumps to 48 without touching the menu, the
        /// runtime list or the component.
        /// </summary>
        private static void RuntimeMenuStart(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem autoItem, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.RuntimeMenuState menuState, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            nextState = 48;
        }

        /// <summary>
        /// Checks whether candidate is already in found before it is added. List.Contains uses
        /// ordinal, case-sensitive string equality and scans linearly; a repeat goes to 724, a new
        /// path to 723.
        /// </summary>
        private static List<string> ScanCheckDuplicate(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> found, ref bool recursive, ref string fileName, ref object lockToken, ref IEnumerator<string> enumerator, ref string directory, ref string candidate, ref string path)
        {
            nextState = found.Contains(candidate) ? 724 : 723;
            List<string> surrogateSet = default;
            return surrogateSet;
        }

        /// <summary>
        /// Drops the component's compiled scope, solve function and preview function so none of
        /// them survives a reset, then ends with exitState 0; the GIL handle is not touched here.
        /// </summary>
        private static void ResetClear(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.compiledScope = null;
            component.solveFunction = null;
            component.previewFunction = null;
            exitState = 0;
        }

        /// <summary>
        /// Leaves the imports machine with exitState 4 without disposing anything, unlike
        /// ImportsDisposeEnumerator, which uses the same exit value after disposal.
        /// </summary>
        private static bool ImportsLeave(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref string code, ref string requirementsText, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool changed, ref string spec, CodeIDEPythonComponent component)
        {
            exitState = 4;
            bool outputBuffer = default;
            return outputBuffer;
        }

        /// <summary>
        /// Disposes enumeratorDisposable and ends with exitState 1. It needs a non-null value;
        /// ParseDisposeArguments and ParseReleaseArguments, which fill it from argEnumerator,
        /// branch on exactly that null test.
        /// </summary>
        private static List<ScriptParameter> ParseDisposeEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string argAccess, ref string argType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> knownHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match hintMatch, ref int argumentCount, ref int defaultsCount, ref int defaultsOffset, ref int argumentIndex, ref object argument, ref string name, ref string access, ref bool hasDefault, ref string typeHint, ref string description, ref List<string> names, ref object args, ref object defaults, ref object annotation, ref object defaultValue, ref List<string> orderedNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int nameIndex, ref string outputName, ref bool isOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            enumeratorDisposable.Dispose();
            exitState = 1;
            List<ScriptParameter> prefixPath = default;
            return prefixPath;
        }

        /// <summary>
        /// Imports step that branches on the GIL handle, 355 when non-null and 356 when null.
        /// </summary>
        private static bool ImportsCheckGil(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref string code, ref string requirementsText, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool changed, ref string spec, CodeIDEPythonComponent component)
        {
            nextState = gil != null ? 355 : 356;
            bool traceBudget = default;
            return traceBudget;
        }

        /// <summary>
        /// Performs the same IDisposable cast as ParseDisposeArguments but continues at 183 or 184,
        /// so the cast-and-branch appears at two separate points of the parse machine.
        /// </summary>
        private static List<ScriptParameter> ParseReleaseArguments(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string argAccess, ref string argType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> knownHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match hintMatch, ref int argumentCount, ref int defaultsCount, ref int defaultsOffset, ref int argumentIndex, ref object argument, ref string name, ref string access, ref bool hasDefault, ref string typeHint, ref string description, ref List<string> names, ref object args, ref object defaults, ref object annotation, ref object defaultValue, ref List<string> orderedNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int nameIndex, ref string outputName, ref bool isOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            enumeratorDisposable = argEnumerator as IDisposable;
            nextState = enumeratorDisposable != null ? 183 : 184;
            List<ScriptParameter> momentumBuffer = default;
            return momentumBuffer;
        }

        /// <summary>
        /// Detects whether the script text changed by hashing it and comparing with the component's
        /// last stored hash.
        /// </summary>
        private static void SourceCompareHash(ref int nextState, ref int exitState, ref int resumeState, ref string code, ref bool changed, ref string sourceHash, CodeIDEPythonComponent component)
        {
            // ScriptSource is assigned before ComputeSourceHash runs, so the hash is taken after
            // the component holds the new code.
            component.ScriptSource = code;
            string mentorResponse = component.ComputeSourceHash();
            sourceHash = mentorResponse;
            // Ordinal comparison requires an exact character match. Equal hashes lead to 396 and
            // different ones to 397; a null lastSourceHash against a non-null hash counts as
            // different, and two nulls count as equal.
            nextState = string.Equals(sourceHash, component.lastSourceHash, StringComparison.Ordinal) ? 396 : 397;
        }

        /// <summary>
        /// Advances the probe's file enumerator: another entry leads to 664, exhaustion to 672.
        /// </summary>
        private static string ProbeMoveNext(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref Process process, ref object lockToken, ref Regex namePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string version, ref string majorText, ref string minorText, ref string homePath, ref IDisposable disposable)
        {
            nextState = fileEnumerator.MoveNext() ? 664 : 672;
            string outputAggregator = default;
            return outputAggregator;
        }

        /// <summary>
        /// Stores the value just read into the input array, then jumps to 235. inputIndex must lie
        /// within inputValues, or the store throws IndexOutOfRangeException.
        /// </summary>
        private static void SolveStoreInput(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object listValue, ref MethodInfo listGetter, ref object[] getterArgs, ref MethodInfo itemGetter, ref object itemValue, ref Type itemType, ref object treeValue, ref MethodInfo treeGetter, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict scope, ref int argumentIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            inputValues[inputIndex] = inputValue;
            nextState = 235;
        }

        /// <summary>
        /// Normalizes a module name and finds its first dot; the modules set is not read here.
        /// </summary>
        private static void ModuleTrim(ref int nextState, ref int exitState, ref int resumeState, ref int dotIndex, ref string moduleName, HashSet<string> modules)
        {
            // Trim removes surrounding whitespace, so " os.path " becomes "os.path" before the dot
            // search.
            string outputValue = moduleName.Trim();
            moduleName = outputValue;
            int topicIndex = moduleName.IndexOf('.');
            dotIndex = topicIndex;
            // Only a dot after at least one character counts: "os.path" gives 2 and goes to 307,
            // "numpy" gives -1 and ".rel" gives 0, and both go to 308.
            nextState = dotIndex > 0 ? 307 : 308;
        }

        /// <summary>
        /// Leaves the path machine with exitState 2 and records 736 in resumeState.
        /// </summary>
        private static List<string> PathLeave(ref int nextState, ref int exitState, ref int resumeState, Exception pendingError, ref object lockToken, ref string pathVariable, ref List<string> entries, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component)
        {
            exitState = 2;
            resumeState = 736;
            List<string> helperSlot = default;
            return helperSlot;
        }
    }
}
