#region Namespaces
// Standard .NET / System
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

// CodeAnalysis
using Microsoft.CodeAnalysis.SignalSpaceSeparator;

// Python.Runtime (Python.NET)
using Python.Runtime;

// Rhino / Grasshopper / RhinoCommon
using Rhino;
using GH_IO.Serialization;

// Grasshopper core namespaces
using Grasshopper.Kernel;
#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of the routine that gathers search paths. The whole working state is passed by
        /// reference, so every step reads and updates the same variables. Most steps pick the next
        /// step by setting nextState; some leave the routine by setting exitCode. This step only
        /// skips ahead to step 372 and returns false, leaving text, paths and the enumerators as
        /// they are.
        /// </summary>
        private static bool CollectSearchPathsContinue(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string text, ref string pathValue, ref HashSet<string> paths, ref Py.GILState gil, ref object sysModule, ref object sysPath, ref object pathList, ref object pathItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable disposable, ref int index, ref string entry, ref bool added, ref string result, CodeIDEPythonComponent component)
        {
            // Step 372 is reached without reading or changing any of the collected state, so
            // whatever paths were added before this point stay in the set.
            nextState = 372;
            return false;
        }

        /// <summary>
        /// Clean-up step for the routine that splits a path variable. It disposes the directory
        /// enumerator and leaves with exitCode 3 and a null result, without setting nextState.
        /// </summary>
        private static List<string> SplitPathVariableDisposeEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref string pathVariable, ref List<string> directories, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator directoryEnumerator, ref string directory, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct, and it is passed by ref here. Because of that,
            // Dispose acts on the caller's own enumerator and not on a copy.
            directoryEnumerator.Dispose();
            // Exit code 3 tells the driving code to stop stepping. The null returned alongside it
            // is not the directories list built earlier.
            exitCode = 3;
            return null;
        }

        /// <summary>
        /// Exit step of the runtime-ensuring routine. It sets exitCode 3 and returns no task; ready
        /// and task are left as they are.
        /// </summary>
        private static Task EnsureRuntimeLeave(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref bool ready, ref Task task, CodeIDEPythonComponent component)
        {
            exitCode = 3;
            return null;
        }

        /// <summary>
        /// Loop-advance step for output syncing, used when the current output needs no new
        /// parameter.
        /// </summary>
        private static void SyncOutputsAdvance(ref int nextState, ref int exitCode, ref int resumeState, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int definitionInputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int definitionOutputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // The component's output position and the definition position move together, so output
            // slot N stays paired with definition N.
            outputIndex++;
            definitionOutputIndex++;
            // Loops back to step 215 while definitions remain; otherwise it goes on to 224. For
            // example, with 3 definitions, finishing index 2 raises definitionOutputIndex to 3,
            // and 3 < 3 is false, so the next step is 224.
            nextState = ((definitionOutputIndex < component.InvokeMethodgetTotalDays.Count) ? 215 : 224);
        }

        /// <summary>
        /// Branches on the Python type of the value returned by the script, tested with IsInstance
        /// against CommonApplicationDatagetType.
        /// </summary>
        private static void SolveCheckResultType(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int tupleIndex, ref int tupleLength, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A result that is an instance of that type, including one of a subclass as Python
            // isinstance rules allow, goes to step 277. Every other result goes to 286. The result
            // must be non-null here, or the call throws.
            nextState = (result.IsInstance(CommonApplicationDatagetType) ? 277 : 286);
        }

        /// <summary>
        /// Builds a new output parameter of outputType from the definition at
        /// definitionOutputIndex, registers it, then advances in the same way as the plain advance
        /// step.
        /// </summary>
        private static void SyncOutputsRegisterParameter(ref int nextState, ref int exitCode, ref int resumeState, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int definitionInputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int definitionOutputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // Activator.CreateInstance needs outputType to have a public parameterless
            // constructor, and the cast needs the created object to implement IGH_Param. If either
            // is not met, an exception is thrown before anything is registered. Name and NickName
            // both take the definition's Name.
            newOutput = (IGH_Param)Activator.CreateInstance(outputType);
            ((IGH_InstanceDescription)newOutput).Name = component.InvokeMethodgetTotalDays[definitionOutputIndex].Name;
            ((IGH_InstanceDescription)newOutput).NickName = component.InvokeMethodgetTotalDays[definitionOutputIndex].Name;
            ((IGH_InstanceDescription)newOutput).Description = component.InvokeMethodgetTotalDays[definitionOutputIndex].Description;
            // Access is copied so that the parameter takes data in the same item or list form that
            // the definition declares.
            newOutput.Access = component.InvokeMethodgetTotalDays[definitionOutputIndex].Access;
            // The parameter goes into the component's output collection. The indexes are advanced
            // only after that, so a throw during creation leaves both counters unchanged.
            component.Params.RegisterOutputParam(newOutput);
            outputIndex++;
            definitionOutputIndex++;
            // The same loop test as the advance step: go back to 215 while definitionOutputIndex
            // is below the definition count, else go to 224.
            nextState = ((definitionOutputIndex < component.InvokeMethodgetTotalDays.Count) ? 215 : 224);
        }

        /// <summary>
        /// Takes the Python global interpreter lock before any Python objects are touched while
        /// solving.
        /// </summary>
        private static void SolveAcquireGil(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int tupleIndex, ref int tupleLength, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Py.GIL blocks until the lock is held. The returned state has to be disposed by a
            // later step on this thread to release the lock, so it is kept in the shared gil
            // variable.
            gil = Py.GIL();
            nextState = 264;
        }

        /// <summary>
        /// One step of the interpreter search. It starts enumerating the subdirectories of
        /// searchDirectory in descending order of the given key, and then moves to step 600.
        /// </summary>
        private static string FindInterpreterEnumerateDirectories(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<string> candidates, ref string result, ref string baseDirectory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string root, ref string[] roots, ref int rootIndex, ref string searchDirectory, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref string executable)
        {
            // GetDirectories throws if searchDirectory does not exist or cannot be read, so the
            // directory must be checked before this step. OrderByDescending is deferred, but
            // GetEnumerator does not sort yet; sorting happens on the first MoveNext.
            directoryEnumerator = Directory.GetDirectories(searchDirectory).OrderByDescending<string, string>(addContractFailedUserPolicyLevel.ThreadPoolBoundHandleOverlappedInstanceMethodOnly.SymbolMethodArgRegSetMismatchedKind).GetEnumerator();
            nextState = 600;
            return null;
        }

        /// <summary>
        /// Starts the runtime task during reading. It then chooses between the synchronous path and
        /// the waiting path, depending on whether the task has already finished.
        /// </summary>
        private static bool ReadStartRuntimeTask(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref byte[] data, ref IAssemblyRequestEntryGetTotalMemory builder, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception readError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The task is kept in the shared state because the waiting step and the resumed step
            // need the same instance.
            task = component.DomainSpecificRemotingDatagetProcessId();
            // A task that is already complete, whether it ran to the end, faulted or was
            // cancelled, goes straight to step 452 with no suspension. A task still running goes
            // to 457.
            nextState = (task.IsCompleted ? 452 : 457);
            return false;
        }

        /// <summary>
        /// First step of writing a list output: it turns the Python value into a .NET list of
        /// PyObject items.
        /// </summary>
        private static void SetListOutputConvertItems(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            // ToList enumerates the whole Python list at once. Later steps therefore work on a
            // snapshot, and the Python list is not read again.
            items = new PyList(pyValue).ToList();
            // An empty list goes to step 313, which is kept apart from the conversion loop at 314,
            // so the loop never starts with zero items.
            nextState = ((items.Count == 0) ? 313 : 314);
        }

        /// <summary>
        /// Checks the static pythonReadyThisSolve flag before any Python work is done in this
        /// solve.
        /// </summary>
        private static void SolveCheckPythonReady(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int tupleIndex, ref int tupleLength, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // When the flag is true, the routine continues at 249. When it is false, step 248 runs
            // instead. Because the flag is static, its value is shared by every instance of this
            // component.
            nextState = (pythonReadyThisSolve ? 249 : 248);
        }

        /// <summary>
        /// Entry test for the text comparison.
        /// </summary>
        private static bool CompareTextCheckEmpty(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref StringComparison comparison, ref bool result, string text, string other)
        {
            // Null, empty and whitespace-only text all go to step 748. For example, "   " is
            // treated the same as null; other is not looked at yet.
            nextState = (string.IsNullOrWhiteSpace(text) ? 748 : 747);
            return false;
        }

        /// <summary>
        /// Tests one enumerated file against the set of accepted extensions.
        /// </summary>
        private static bool FindScriptFilesCheckExtension(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string directory, ref object boxed, ref HashSet<string> extensions, ref Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap options, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // Path.GetExtension returns the extension with its leading dot, such as ".py" for
            // "a/b/script.py". It returns an empty string when there is none, and in that case
            // only a set containing "" would match.
            extension = Path.GetExtension(file);
            // Matching follows whatever comparer the extensions set was built with. A match goes
            // to 470 and a miss goes to 469.
            nextState = (extensions.Contains(extension) ? 470 : 469);
            return false;
        }

        /// <summary>
        /// Removes surplus outputs one at a time from the end, until the component has no more
        /// outputs than there are definitions.
        /// </summary>
        private static void SyncOutputsRemoveLast(ref int nextState, ref int exitCode, ref int resumeState, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int definitionInputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int definitionOutputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // Removing the last parameter each time keeps the lower indexes, and the existing
            // parameters at them, unchanged for the later type checks.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Loops while there are still too many outputs. For example, with 5 outputs and 3
            // definitions this step runs twice, going 5 to 4 to 3, and then moves to 204.
            nextState = ((component.Params.Output.Count > outputs.Count) ? 202 : 204);
        }

        /// <summary>
        /// The waiting branch for the runtime task while reading.
        /// </summary>
        private static bool ReadAwaitRuntimeTask(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref byte[] data, ref IAssemblyRequestEntryGetTotalMemory builder, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception readError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Exit code 1, together with resumeState 459, hands control back while the task runs.
            // Stepping goes on at 459 instead of restarting the read.
            exitCode = 1;
            resumeState = 459;
            return false;
        }

        /// <summary>
        /// First step of reading the script's parameter definitions. It starts an empty result list
        /// and finds the script file.
        /// </summary>
        private static List<setTreatControlCAsInputAudit> ReadDefinitionsStart(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<setTreatControlCAsInputAudit> definitions, ref string scriptPath, ref string[] fileLines, ref object boxed, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string source, ref Dictionary<string, (string, string)> knownImports, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string moduleName, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int depth, ref int openCount, ref int closeCount, ref int position, ref object boxedItem, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> names, ref object pyNames, ref object pyName, ref object pyTypes, ref object pyType, ref List<string> typeNames, ref object pyDescriptions, ref object pyDescription, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemIndex, ref string itemName, ref bool hasItem, ref string itemText, CodeIDEPythonComponent component)
        {
            // The list is created before the existence check, so a missing file still leads to a
            // non-null, empty list if the routine returns it.
            definitions = new List<setTreatControlCAsInputAudit>();
            scriptPath = component.GetScriptFilePath();
            // An existing file goes to step 54 and a missing one to 53. File.Exists returns false
            // for a null path or an unreadable one instead of throwing.
            nextState = (File.Exists(scriptPath) ? 54 : 53);
            return null;
        }

        /// <summary>
        /// Path taken when the runtime is already available. It gives back a task that has already
        /// completed, so callers can await it without blocking.
        /// </summary>
        private static Task EnsureRuntimeReturnCompleted(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref bool ready, ref Task task, CodeIDEPythonComponent component)
        {
            // Task.CompletedTask is one shared instance, so awaiting it finishes at once. Exit
            // code 1 with resumeState 499 marks where stepping continues afterward.
            task = Task.CompletedTask;
            exitCode = 1;
            resumeState = 499;
            return null;
        }

        /// <summary>
        /// Skips to step 529 in the runtime search without changing runtimes or the enumerator.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesContinue(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string version, ref PyRuntimeInfo runtime, ref string libraryPath, CodeIDEPythonComponent component)
        {
            nextState = 529;
            return null;
        }

        /// <summary>
        /// Success step for setting the interpreter path. It stores the accepted path on the
        /// component and leaves with true.
        /// </summary>
        private static bool SetInterpreterPathSucceed(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<string> candidates, ref object boxed, ref string candidate, ref bool valid, ref Exception checkError, string path, CodeIDEPythonComponent component)
        {
            // The path is stored only here, after the candidate checks. This is also the only step
            // in this document that returns true, so a failed check cannot leave a half-set path.
            component.GetParametersRegistryValueKind = path;
            exitCode = 0;
            return true;
        }

        /// <summary>
        /// First step of splitting a path variable into separate directories, dropping repeats.
        /// </summary>
        private static List<string> SplitPathVariableStart(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref string pathVariable, ref List<string> directories, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator directoryEnumerator, ref string directory, CodeIDEPythonComponent component)
        {
            directories = new List<string>();
            // OrdinalIgnoreCase makes "C:\Python" and "c:\python" count as the same directory, so
            // a second spelling is dropped as a repeat.
            seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Path.PathSeparator is ';' on Windows and ':' on Unix. Split keeps empty parts, so
            // "a;;b" gives three parts, the middle one "". pathVariable must be non-null, or this
            // throws.
            parts = pathVariable.Split(Path.PathSeparator);
            partIndex = 0;
            nextState = 702;
            return null;
        }

        /// <summary>
        /// Final step of message reporting. It passes message to the component and leaves with exit
        /// code 0.
        /// </summary>
        private static void ReportMessageLeave(ref int nextState, ref int exitCode, ref int resumeState, ref string text, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            component.StelemMulticastNotSupportedException(message);
            exitCode = 0;
        }

        /// <summary>
        /// Exit step of entry logging. It sets exitCode 0 and changes nothing else.
        /// </summary>
        private static void LogEntryLeave(ref int nextState, ref int exitCode, ref int resumeState, ref ReflectionPermissiongetAllInternalsVisible entry, ref object boxed, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Clean-up step for the process query. It disposes the process and leaves with exit code 2
        /// and no result.
        /// </summary>
        private static string QueryProcessDispose(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string version, ref IDisposable disposable)
        {
            // Dispose frees the process handle but does not end the process. The process must be
            // non-null at this step.
            process.Dispose();
            exitCode = 2;
            return null;
        }

        /// <summary>
        /// Reads the current element of the inner enumeration, then branches on a static member.
        /// </summary>
        private static bool CollectSearchPathsReadCurrent(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string text, ref string pathValue, ref HashSet<string> paths, ref Py.GILState gil, ref object sysModule, ref object sysPath, ref object pathList, ref object pathItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable disposable, ref int index, ref string entry, ref bool added, ref string result, CodeIDEPythonComponent component)
        {
            // Current is only valid after a MoveNext that returned true, so this step must follow
            // a successful MoveNext.
            innerItem = innerEnumerator.Current;
            // Goes to 355 when that static member is set and to 354 when it is null. The element
            // just read is not looked at yet.
            nextState = ((CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.TYPEFLAGFNONEXTENSIBLESavePolicyLevel != null) ? 355 : 354);
            return false;
        }

        /// <summary>
        /// The ?. operator turns a null current element into a null entry instead of throwing, and
        /// that null is passed on as it is.
        /// </summary>
        private static bool CollectSearchPathsAddEmpty(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string text, ref string pathValue, ref HashSet<string> paths, ref Py.GILState gil, ref object sysModule, ref object sysPath, ref object pathList, ref object pathItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable disposable, ref int index, ref string entry, ref bool added, ref string result, CodeIDEPythonComponent component)
        {
            // The current entry is added to the set.
            entry = outerEnumerator.Current?.ToString();
            UrlValueActivator(paths, entry);
            // After the current entry the outer enumeration simply advances, finishing when it runs
            // out.
            nextState = (outerEnumerator.MoveNext() ? 346 : 373);
            return false;
        }

        /// <summary>
        /// Exit step of the search-path routine. It sets exitCode 5 and returns false; the
        /// collected paths are left in the shared set.
        /// </summary>
        private static bool CollectSearchPathsLeave(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string text, ref string pathValue, ref HashSet<string> paths, ref Py.GILState gil, ref object sysModule, ref object sysPath, ref object pathList, ref object pathItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable disposable, ref int index, ref string entry, ref bool added, ref string result, CodeIDEPythonComponent component)
        {
            exitCode = 5;
            return false;
        }

        /// <summary>
        /// Checks that the interpreter's directory exists before any process is started from it.
        /// </summary>
        private static string RunInterpreterCheckDirectory(ref int nextState, ref int exitCode, ref int resumeState, ref object boxed, ref string directory, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            // Directory.Exists returns false instead of throwing for null, empty or invalid paths,
            // so all of those go to 389.
            nextState = (Directory.Exists(directory) ? 390 : 389);
            return null;
        }

        /// <summary>
        /// Starts collecting parameter names and branches on a static member.
        /// </summary>
        private static List<setTreatControlCAsInputAudit> ReadDefinitionsCollectNames(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<setTreatControlCAsInputAudit> definitions, ref string scriptPath, ref string[] fileLines, ref object boxed, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string source, ref Dictionary<string, (string, string)> knownImports, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string moduleName, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int depth, ref int openCount, ref int closeCount, ref int position, ref object boxedItem, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> names, ref object pyNames, ref object pyName, ref object pyTypes, ref object pyType, ref List<string> typeNames, ref object pyDescriptions, ref object pyDescription, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemIndex, ref string itemName, ref bool hasItem, ref string itemText, CodeIDEPythonComponent component)
        {
            names = new List<string>();
            // When that static member is null the routine goes to 103, otherwise to 104. The names
            // list is created first, so both branches have it.
            nextState = ((CodeIDEPythonComponent.GREGORIANEnsures.WinRTClassActivatorgetMetadataToken == null) ? 103 : 104);
            return null;
        }

        /// <summary>
        /// Prepares the line-by-line scan of the script source.
        /// </summary>
        private static List<setTreatControlCAsInputAudit> ReadDefinitionsSplitSource(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<setTreatControlCAsInputAudit> definitions, ref string scriptPath, ref string[] fileLines, ref object boxed, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string source, ref Dictionary<string, (string, string)> knownImports, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string moduleName, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int depth, ref int openCount, ref int closeCount, ref int position, ref object boxedItem, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> names, ref object pyNames, ref object pyName, ref object pyTypes, ref object pyType, ref List<string> typeNames, ref object pyDescriptions, ref object pyDescription, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemIndex, ref string itemName, ref bool hasItem, ref string itemText, CodeIDEPythonComponent component)
        {
            // The imports dictionary uses the default ordinal, case-sensitive key comparison, so
            // "np" and "NP" would be separate keys.
            imports = new Dictionary<string, (string Name, string Path)>();
            inBlock = false;
            // Splitting on '\n' alone leaves a trailing '\r' on each line of CRLF text. For
            // example, "a\r\nb" gives "a\r" and "b". Source ending in a newline also yields a
            // final empty line.
            sourceLines = source.Split('\n');
            lineIndex = 0;
            nextState = 86;
            return null;
        }

        /// <summary>
        /// Skips the current item by jumping to step 356, with no change to the path set.
        /// </summary>
        private static bool CollectSearchPathsSkip(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string text, ref string pathValue, ref HashSet<string> paths, ref Py.GILState gil, ref object sysModule, ref object sysPath, ref object pathList, ref object pathItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable disposable, ref int index, ref string entry, ref bool added, ref string result, CodeIDEPythonComponent component)
        {
            nextState = 356;
            return false;
        }

        /// <summary>
        /// Copies a log entry's message into the component's message list, then branches on the
        /// static runtime info.
        /// </summary>
        private static void LogEntryAddMessage(ref int nextState, ref int exitCode, ref int resumeState, ref ReflectionPermissiongetAllInternalsVisible entry, ref object boxed, CodeIDEPythonComponent component)
        {
            // Messages are added in the order entries arrive, and repeats are not removed.
            component.persistCompMsg.Add(entry.Message);
            // The branch depends on whether the static pyRuntimeInfo has been set: set goes to 504
            // and null goes to 505.
            nextState = ((pyRuntimeInfo != null) ? 504 : 505);
        }

        /// <summary>
        /// Writes one setting value under a key and leaves with exit code 0.
        /// </summary>
        private static void StoreSetting(ref int nextState, ref int exitCode, ref int resumeState, string value, Dictionary<string, object> settings, string key)
        {
            // The indexer overwrites a key that already exists and adds one that does not. A null
            // key throws.
            settings[key] = value;
            exitCode = 0;
        }

        /// <summary>
        /// Checks whether the existing output at outputIndex has exactly the type its definition
        /// asks for.
        /// </summary>
        private static void SyncOutputsCheckType(ref int nextState, ref int exitCode, ref int resumeState, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int definitionInputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int definitionOutputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // GetType gives the exact runtime type, so even a subclass of outputType counts as a
            // mismatch and goes to 218. Only an exact match goes to 219. outputIndex must be below
            // the current output count.
            nextState = ((component.Params.Output[outputIndex].GetType() != outputType) ? 218 : 219);
        }

        /// <summary>
        /// Leave step of solving. It sets exit code 4 and stores 300 as the state to continue from.
        /// </summary>
        private static void SolveLeave(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int tupleIndex, ref int tupleLength, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitCode = 4;
            resumeState = 300;
        }

        /// <summary>
        /// Checks whether a Python runtime has already been found before the interpreter is run.
        /// </summary>
        private static string RunInterpreterCheckRuntime(ref int nextState, ref int exitCode, ref int resumeState, ref object boxed, ref string directory, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            // A null pyRuntimeInfo goes to 386, and a known runtime goes to 385.
            nextState = ((pyRuntimeInfo == null) ? 386 : 385);
            return null;
        }

        /// <summary>
        /// Tests one file against the library name pattern.
        /// </summary>
        private static string FindLibraryCheckName(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string name, ref string version, ref string directory, ref string result, ref IDisposable disposable)
        {
            // Only the bare file name is matched. For example, "C:\x\python311.dll" is tested as
            // "python311.dll", so the pattern never sees the folder.
            fileName = Path.GetFileName(filePath);
            // A match goes to step 631 and a miss to 636.
            nextState = (pattern.IsMatch(fileName) ? 631 : 636);
            return null;
        }

        /// <summary>
        /// Checks a static cached member before reading the definitions.
        /// </summary>
        private static List<setTreatControlCAsInputAudit> ReadDefinitionsCheckCache(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<setTreatControlCAsInputAudit> definitions, ref string scriptPath, ref string[] fileLines, ref object boxed, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string source, ref Dictionary<string, (string, string)> knownImports, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string moduleName, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int depth, ref int openCount, ref int closeCount, ref int position, ref object boxedItem, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> names, ref object pyNames, ref object pyName, ref object pyTypes, ref object pyType, ref List<string> typeNames, ref object pyDescriptions, ref object pyDescription, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemIndex, ref string itemName, ref bool hasItem, ref string itemText, CodeIDEPythonComponent component)
        {
            // When that static member is null the routine goes to 93, otherwise to 94.
            nextState = ((CodeIDEPythonComponent.GREGORIANEnsures.TaskNodeSeparator == null) ? 93 : 94);
            return null;
        }
    }
}
