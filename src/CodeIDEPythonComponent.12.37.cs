/*
 * Each static method performs one step of several numbered state walks for a Grasshopper component
 * that runs Python. The walks cover solving inputs and outputs, rebuilding output parameters,
 * locating and validating a Python runtime, searching directories and path lists, and parsing
 * definitions and imports. A step receives every working variable of its walk by ref, changes a
 * few of them, and reports how to continue: nextState names the following step, while exitKind,
 * sometimes with resumeState, signals leaving the walk. Most branches are computed as a base
 * number plus a 0-or-1 condition times an offset. Values pass between steps only through the ref
 * arguments and the static members pyRuntimeInfo, rhinoPyPath and PythonSourceSetting, so a caller
 * must pass the same variables to every step of one walk.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Solve-walk step that records whether the current input slot holds a value, then picks
        /// the next state from the matching definition's optionality. inputValues and
        /// inputDefinitions are both read at inputIndex, so both need at least inputIndex + 1
        /// entries or an IndexOutOfRangeException is thrown. Every other parameter passes through
        /// unchanged.
        /// </summary>
        private static void CheckInputValueStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<Properties.ScriptParams.ParamDefinition> inputDefinitions, ref List<Properties.ScriptParams.ParamDefinition> outputDefinitions, ref object[] inputValues, ref int outputIndex, ref int outputParamIndex, ref object value, ref Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataGeneric, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict globals, ref int inputIndex, ref bool hasValue, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int tupleIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A null entry means no value was gathered for this input. hasValue is false in that
            // case and true for any non-null object.
            bool hasInput = inputValues[inputIndex] != null;
            hasValue = hasInput;
            // An optional definition gives 1 * 1 + 255 = 256 and a required one gives 255. Because
            // IsOptional is compared with true, a false value, or null if the property is
            // nullable, also gives 255.
            int next = ((inputDefinitions[inputIndex].IsOptional == true ? 1 : 0) * 1) + 255;
            nextState = next;
        }
        /// <summary>
        /// Runtime-info step that only branches on the validate argument. It returns
        /// default(PyRuntimeInfo) because this step produces no result of its own.
        /// </summary>
        private static PyRuntimeInfo BranchOnRuntimeFlagStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string homeDllPath, ref string libDllPath, ref string versionText, ref Exception exception, ref string message, string pythonHome, bool validate)
        {
            // validate true goes to 521 and false goes to 520.
            int next = ((validate == true ? 1 : 0) * 1) + 520;
            nextState = next;
            PyRuntimeInfo none = default(PyRuntimeInfo);
            return none;
        }
        /// <summary>
        /// Rebuild-walk step that creates one output parameter of outputType and copies name,
        /// description and access from the component's OutputDefinitions at outputIndex. It then
        /// registers the parameter, advances both counters and repeats the loop test.
        /// </summary>
        private static void RegisterOutputParamStep(ref int nextState, ref int exitKind, ref int resumeState, ref List<Properties.ScriptParams.ParamDefinition> inputDefinitions, ref List<Properties.ScriptParams.ParamDefinition> outputDefinitions, ref int inputIndex, ref int inputParamIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param oldInputParam, ref int outputParamIndex, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param oldOutputParam, ref Grasshopper.Kernel.IGH_Param outputParam, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // Activator.CreateInstance needs a public parameterless constructor on outputType. The
            // cast throws InvalidCastException if the created object does not implement IGH_Param.
            Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(outputType);
            outputParam = created;
            (outputParam as Grasshopper.Kernel.IGH_InstanceDescription).Name = component.OutputDefinitions[outputIndex].Name;
            (outputParam as Grasshopper.Kernel.IGH_InstanceDescription).NickName = component.OutputDefinitions[outputIndex].Name;
            (outputParam as Grasshopper.Kernel.IGH_InstanceDescription).Description = component.OutputDefinitions[outputIndex].Description;
            outputParam.Access = component.OutputDefinitions[outputIndex].Access;
            // RegisterOutputParam appends the parameter, so the order of OutputDefinitions becomes
            // the order of the component's output sockets.
            component.Params.RegisterOutputParam(outputParam);
            // outputParamIndex and outputIndex each move up by one here, so they keep the same
            // distance from each other on every pass.
            int nextParamIndex = outputParamIndex + 1;
            outputParamIndex = nextParamIndex;
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // While definitions remain, the target is 214 - 9 = 205; once outputIndex reaches
            // Count, it is 214. With two definitions, outputIndex is 1 after the first pass (1 < 2
            // gives 205) and 2 after the second (214).
            int next = ((outputIndex < component.OutputDefinitions.Count == true ? 1 : 0) * -9) + 214;
            nextState = next;
        }
        /// <summary>
        /// Empties the file at filePath and finishes the walk with an empty string as its result.
        /// </summary>
        private static string ClearScriptFileStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string result, ref System.Diagnostics.Process process, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string filePath, CodeIDEPythonComponent component)
        {
            // WriteAllText creates the file if it is missing and truncates it otherwise. It throws
            // for a null or empty filePath or a directory that does not exist.
            System.IO.File.WriteAllText(filePath, string.Empty);
            string empty = string.Empty;
            // exitKind 0 is what the steps here set when they hand their result back directly, as
            // with this empty string.
            exitKind = 0;
            return empty;
        }
        /// <summary>
        /// Solve-walk step that moves on to the next output: both indices advance by one and the
        /// loop test is repeated.
        /// </summary>
        private static void AdvanceOutputIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<Properties.ScriptParams.ParamDefinition> inputDefinitions, ref List<Properties.ScriptParams.ParamDefinition> outputDefinitions, ref object[] inputValues, ref int outputIndex, ref int outputParamIndex, ref object value, ref Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataGeneric, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict globals, ref int inputIndex, ref bool hasValue, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int tupleIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int nextParamIndex = outputParamIndex + 1;
            outputParamIndex = nextParamIndex;
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // If more outputs are left, the target is 250 - 12 = 238; otherwise it is 250. With
            // OutputDefinitions.Count of 3 and outputIndex becoming 3, the condition is false and
            // the step yields 250.
            int next = ((outputIndex < component.OutputDefinitions.Count == true ? 1 : 0) * -12) + 250;
            nextState = next;
        }
        /// <summary>
        /// Path-search exit that disposes the enumerator over the path list and leaves with
        /// exitKind 1, returning null.
        /// </summary>
        private static string DisposeListEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref string fileName, ref string directory, ref object syncRoot, ref string envPath, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> entryEnumerator, ref string found, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // List<string>.Enumerator is a struct, so disposing it through the ref acts on the
            // caller's variable rather than on a local copy.
            pathEnumerator.Dispose();
            exitKind = 1;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Path-search exit with exitKind 1 and no resumeState. It disposes nothing and returns
        /// null.
        /// </summary>
        private static string FinishPathSearchStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref string fileName, ref string directory, ref object syncRoot, ref string envPath, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> entryEnumerator, ref string found, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            exitKind = 1;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Directory-climbing step that moves one level up from directory and tests whether the
        /// walk has gone past the root.
        /// </summary>
        private static string MoveToParentDirectoryStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref string fileName, ref string directory, ref object syncRoot, ref string envPath, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> entryEnumerator, ref string found, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // GetDirectoryName drops the last segment. It returns null for a root and an empty
            // string for a bare name without separators. Example: C:\a\b becomes C:\a, then C:\,
            // then null.
            string parent = System.IO.Path.GetDirectoryName(directory);
            directory = parent;
            // A null or empty directory gives 1 * 1 + 389 = 390; any remaining directory gives
            // 389. In the C:\a\b example, only the step that produces null goes to 390.
            int next = ((string.IsNullOrEmpty(directory) == true ? 1 : 0) * 1) + 389;
            nextState = next;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Runtime-setup step that branches on whether the shared static pyRuntimeInfo has been
        /// filled yet.
        /// </summary>
        private static void CheckRuntimeInfoStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref PythonSource source, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // A null pyRuntimeInfo goes to 4 + 345 = 349; an existing value goes to 345.
            int next = ((pyRuntimeInfo == null == true ? 1 : 0) * 4) + 345;
            nextState = next;
        }
        /// <summary>
        /// Definition-parsing step that only tests whether the static delegate
        /// InputParsingLambdas.ParseInputDefinition has been assigned.
        /// </summary>
        private static List<Properties.ScriptParams.ParamDefinition> CheckInputLambdaStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<Properties.ScriptParams.ParamDefinition> definitions, ref string code, ref string[] lines, ref object syncRoot, ref string firstLine, ref Python.Runtime.Py.GILState gil, ref object ast, ref object module, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool isList, ref string[] lineParts, ref int linePartIndex, ref string linePart, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object argument, ref string argumentName, ref string description, ref bool isOptional, ref string accessName, ref string hintName, ref List<string> names, ref object returns, ref object returnNode, ref object element, ref object tupleNode, ref List<string> returnNames, ref object returnElement, ref object elementNode, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int returnIndex, ref string returnName, ref bool hasDescription, ref string returnDescription, CodeIDEPythonComponent component)
        {
            // An assigned delegate goes to 84 and null goes to 83.
            int next = ((InputParsingLambdas.ParseInputDefinition != null == true ? 1 : 0) * 1) + 83;
            nextState = next;
            List<Properties.ScriptParams.ParamDefinition> none = default(List<Properties.ScriptParams.ParamDefinition>);
            return none;
        }
        /// <summary>
        /// Import-check step that only tests whether the static delegate
        /// ImportLambdas.SelectModuleName has been assigned.
        /// </summary>
        private static bool CheckImportLambdaStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string name, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isInstalled, ref string moduleSpec, CodeIDEPythonComponent component)
        {
            // An assigned delegate goes to 587 and null goes to 586.
            int next = ((ImportLambdas.SelectModuleName != null == true ? 1 : 0) * 1) + 586;
            nextState = next;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Process-scan exit: exitKind 7 with resumeState 383, returning null. No state variable is
        /// changed besides these two.
        /// </summary>
        private static string LeaveProcessScanStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string line, ref string value, ref string result, ref IDisposable disposable)
        {
            exitKind = 7;
            resumeState = 383;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Unconditional move to 333, the same state LoadRhinoRuntimeInfoStep moves to after
        /// loading, so both routes continue from one point.
        /// </summary>
        private static void JumpToRuntimeSetupStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref PythonSource source, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            nextState = 333;
        }
        /// <summary>
        /// Script-loading step that checks whether the code read in differs from the component's
        /// current ScriptCode.
        /// </summary>
        private static void CompareScriptCodeStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string scriptPath, ref string code, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object globals, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject compiled, ref Exception exception, CodeIDEPythonComponent component)
        {
            // Equals is called on ScriptCode, so a null ScriptCode throws NullReferenceException,
            // while a null code simply counts as different. The comparison is ordinal: different
            // text goes to 651 and identical text to 650.
            int next = ((component.ScriptCode.Equals(code) == false ? 1 : 0) * 1) + 650;
            nextState = next;
        }
        /// <summary>
        /// Read-walk step that gives up the Python GIL and leaves with exitKind 3.
        /// </summary>
        private static bool ReleaseGilOnReadStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref int awaitState, ref object syncRoot, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject scope, ref Exception exception, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState releases the GIL acquired with it, so other threads can
            // run Python afterwards. gil must not be null here.
            gil.Dispose();
            exitKind = 3;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Tests whether resultTuple is null: null goes to 279 and a present tuple goes to 278.
        /// </summary>
        private static void CheckResultTupleStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<Properties.ScriptParams.ParamDefinition> inputDefinitions, ref List<Properties.ScriptParams.ParamDefinition> outputDefinitions, ref object[] inputValues, ref int outputIndex, ref int outputParamIndex, ref object value, ref Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataGeneric, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict globals, ref int inputIndex, ref bool hasValue, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int tupleIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int next = ((resultTuple == null == true ? 1 : 0) * 1) + 278;
            nextState = next;
        }
        /// <summary>
        /// Window-lookup exit: exitKind 4 with resumeState 364, returning null.
        /// </summary>
        private static string LeaveWindowLookupStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref uint size, ref uint length, ref IntPtr handle, ref string buffer, ref string path, ref object syncRoot, ref string result)
        {
            exitKind = 4;
            resumeState = 364;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// File-scan step that takes the name part of filePath and tests it against pattern.
        /// </summary>
        private static string MatchFileNameStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string match, ref string version, ref string candidate, ref string result, ref IDisposable disposable)
        {
            // GetFileName keeps only the text after the last separator, for example
            // dir/sub/file.dll gives file.dll. The regex therefore never sees the directory part.
            string name = System.IO.Path.GetFileName(filePath);
            fileName = name;
            // A name that does not match goes to 5 + 430 = 435; a matching name goes to 430.
            int next = ((pattern.IsMatch(fileName) == false ? 1 : 0) * 5) + 430;
            nextState = next;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Runtime-setup step that copies the static PythonSourceSetting into source and branches
        /// on it.
        /// </summary>
        private static void ReadPythonSourceStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref PythonSource source, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            PythonSource current = PythonSourceSetting;
            source = current;
            // Rhino goes to 2 + 326 = 328; any other source value goes to 326.
            int next = ((source == PythonSource.Rhino == true ? 1 : 0) * 2) + 326;
            nextState = next;
        }
        /// <summary>
        /// Unconditional move to 251 with no variable changed.
        /// </summary>
        private static void JumpToOutputLoopStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<Properties.ScriptParams.ParamDefinition> inputDefinitions, ref List<Properties.ScriptParams.ParamDefinition> outputDefinitions, ref object[] inputValues, ref int outputIndex, ref int outputParamIndex, ref object value, ref Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataGeneric, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict globals, ref int inputIndex, ref bool hasValue, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int tupleIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            nextState = 251;
        }
        /// <summary>
        /// Solve-walk exit: exitKind 4 with resumeState 280.
        /// </summary>
        private static void LeaveSolveStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<Properties.ScriptParams.ParamDefinition> inputDefinitions, ref List<Properties.ScriptParams.ParamDefinition> outputDefinitions, ref object[] inputValues, ref int outputIndex, ref int outputParamIndex, ref object value, ref Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataGeneric, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict globals, ref int inputIndex, ref bool hasValue, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int tupleIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            exitKind = 4;
            resumeState = 280;
        }
        /// <summary>
        /// Runtime-setup step that fills the shared runtime info from the static rhinoPyPath and
        /// moves to 333.
        /// </summary>
        private static void LoadRhinoRuntimeInfoStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref PythonSource source, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo is static, so the result is shared by every CodeIDEPythonComponent. It
            // is the same field CheckRuntimeInfoStep tests for null.
            pyRuntimeInfo = component.GetPythonRuntimeInfo(rhinoPyPath);
            nextState = 333;
        }
        /// <summary>
        /// Stores value in globals under key and finishes with exitKind 0.
        /// </summary>
        private static void StoreGlobalStep(ref int nextState, ref int exitKind, ref int resumeState, string value, Dictionary<string, object?> globals, string key)
        {
            // The indexer adds a missing key or overwrites an existing one, so storing the same
            // key twice keeps the second value. A null key throws ArgumentNullException.
            globals[key] = value;
            exitKind = 0;
        }
        /// <summary>
        /// Returns GetScriptFolderPath's result unchanged, null included, as the walk's result.
        /// </summary>
        private static string ReturnScriptFolderStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, CodeIDEPythonComponent component)
        {
            string folder = component.GetScriptFolderPath();
            exitKind = 0;
            return folder;
        }
        /// <summary>
        /// Path-search exit that disposes candidateEnumerator and leaves with exitKind 1, returning
        /// null.
        /// </summary>
        private static string DisposeEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref string fileName, ref string directory, ref object syncRoot, ref string envPath, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> entryEnumerator, ref string found, ref IEnumerator<string> candidateEnumerator, ref string candidatePath, ref string result)
        {
            // candidateEnumerator must be non-null here, since the call is made on it directly.
            candidateEnumerator.Dispose();
            exitKind = 1;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Read-walk exit: exitKind 4 with resumeState 674, returning false.
        /// </summary>
        private static bool LeaveReadStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref int awaitState, ref object syncRoot, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject scope, ref Exception exception, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 674;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Import-check step that branches on whether a GIL object exists: null goes to 604 and an
        /// existing gil goes to 603.
        /// </summary>
        private static bool CheckGilStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string name, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isInstalled, ref string moduleSpec, CodeIDEPythonComponent component)
        {
            int next = ((gil == null == true ? 1 : 0) * 1) + 603;
            nextState = next;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Runtime-search step that first checks that pythonHome is an existing directory.
        /// </summary>
        private static PyRuntimeInfo CheckPythonDirectoryStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool found, ref List<string> candidates, ref string pythonPath, ref object syncRoot, ref string[] files, ref int fileIndex, ref string file, ref string fileName, ref List<string> dllNames, ref List<string> directories, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string versionText, ref PyRuntimeInfo candidateInfo, ref string dllPath, ref PyRuntimeInfo result, string pythonHome, CodeIDEPythonComponent component)
        {
            // Directory.Exists returns false for a null, empty or missing path and for a path
            // naming a file, so all of these go to 478. An existing directory goes to 477.
            int next = ((System.IO.Directory.Exists(pythonHome) == false ? 1 : 0) * 1) + 477;
            nextState = next;
            PyRuntimeInfo none = default(PyRuntimeInfo);
            return none;
        }
        /// <summary>
        /// Finishes with a null dictionary, so the caller receives null rather than an empty set of
        /// globals.
        /// </summary>
        private static Dictionary<string, object?> ReturnNoGlobalsStep(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object?> globals, ref object syncRoot)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Ends the runtime-setup walk with exitKind 0; this step has no value to return.
        /// </summary>
        private static void FinishRuntimeSetupStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref PythonSource source, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Search-path exit: exitKind 3 with resumeState 471, returning null.
        /// </summary>
        private static List<string> LeaveSearchPathStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref object syncRoot, ref IEnumerator<string> pathEnumerator, ref string pathVariable, ref string path, string pythonHome)
        {
            exitKind = 3;
            resumeState = 471;
            List<string> none = default(List<string>);
            return none;
        }
        /// <summary>
        /// Import-check exit with exitKind 4 and no resumeState, returning false.
        /// </summary>
        private static bool LeaveImportCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string name, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isInstalled, ref string moduleSpec, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Runtime-setup step that branches on whether the source setting is Custom.
        /// </summary>
        private static void CheckCustomSourceStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref PythonSource source, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // The arithmetic inverts the test: Custom gives (1 - 1) * -1 * 2 = 0, so 346; any
            // other source gives (0 - 1) * -1 * 2 = 2, so 348. It reads PythonSourceSetting again
            // rather than the local source copy, so this step sees the setting's current value.
            int next = ((PythonSourceSetting == PythonSource.Custom ? 1 : 0) + -1) * -1 * 2 + 346;
            nextState = next;
        }
        /// <summary>
        /// Finishes with true and exitKind 0. No comparison between version and minimumVersion
        /// happens in this step.
        /// </summary>
        private static bool ReturnVersionSupportedStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref Version minimumVersion, ref Version version, ref string versionText, PyRuntimeInfo runtimeInfo)
        {
            bool supported = true;
            exitKind = 0;
            return supported;
        }
        /// <summary>
        /// Definition-parsing step that tests the static delegate
        /// InputParsingLambdas.ParseOutputDefinition: assigned goes to 59 and null goes to 58.
        /// </summary>
        private static List<Properties.ScriptParams.ParamDefinition> CheckOutputLambdaStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<Properties.ScriptParams.ParamDefinition> definitions, ref string code, ref string[] lines, ref object syncRoot, ref string firstLine, ref Python.Runtime.Py.GILState gil, ref object ast, ref object module, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool isList, ref string[] lineParts, ref int linePartIndex, ref string linePart, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object argument, ref string argumentName, ref string description, ref bool isOptional, ref string accessName, ref string hintName, ref List<string> names, ref object returns, ref object returnNode, ref object element, ref object tupleNode, ref List<string> returnNames, ref object returnElement, ref object elementNode, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int returnIndex, ref string returnName, ref bool hasDescription, ref string returnDescription, CodeIDEPythonComponent component)
        {
            int next = ((InputParsingLambdas.ParseOutputDefinition != null == true ? 1 : 0) * 1) + 58;
            nextState = next;
            List<Properties.ScriptParams.ParamDefinition> none = default(List<Properties.ScriptParams.ParamDefinition>);
            return none;
        }
        /// <summary>
        /// Runtime-validation step that builds the library-folder DLL path, then checks whether the
        /// home-folder DLL exists.
        /// </summary>
        private static PyRuntimeInfo CheckHomeDllStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string homeDllPath, ref string libDllPath, ref string versionText, ref Exception exception, ref string message, string pythonHome, bool validate)
        {
            // Path.Combine throws ArgumentNullException if PythonLib or VersionDll is null. If
            // VersionDll is a rooted path, the result is VersionDll alone.
            string combined = System.IO.Path.Combine(runtimeInfo.PythonLib, runtimeInfo.VersionDll);
            libDllPath = combined;
            // homeDllPath is the value built in CheckPythonLibStep. A missing file goes to 516 and
            // an existing one goes to 515.
            int next = ((System.IO.File.Exists(homeDllPath) == false ? 1 : 0) * 1) + 515;
            nextState = next;
            PyRuntimeInfo none = default(PyRuntimeInfo);
            return none;
        }
        /// <summary>
        /// Appends path to the list and returns that same list instance as the walk's result.
        /// </summary>
        private static List<string> AddSearchPathStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref object syncRoot, ref IEnumerator<string> pathEnumerator, ref string pathVariable, ref string path, string pythonHome)
        {
            // No duplicate check is made, so a path already in the list is added again.
            paths.Add(path);
            List<string> result = paths;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// File-scan exit: exitKind 1 with resumeState 440, returning null.
        /// </summary>
        private static string LeaveFileScanStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string match, ref string version, ref string candidate, ref string result, ref IDisposable disposable)
        {
            exitKind = 1;
            resumeState = 440;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Version-check step that resets versionText and branches on the bitness of the running
        /// process.
        /// </summary>
        private static bool CheckProcessBitnessStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref Version minimumVersion, ref Version version, ref string versionText, PyRuntimeInfo runtimeInfo)
        {
            ref string target = ref versionText;
            // versionText becomes an empty string built from a zero-length char array, and
            // syncRoot is left holding that array.
            char[] chars = new char[0];
            object boxed = chars;
            syncRoot = boxed;
            target = new string(chars);
            // A 64-bit process goes to 528 and a 32-bit process goes to 527.
            int next = ((Environment.Is64BitProcess == true ? 1 : 0) * 1) + 527;
            nextState = next;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Unconditional move to 683, returning false.
        /// </summary>
        private static bool JumpToImportEndStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string moduleName, ref object syncRoot, ref HashSet<string> modules, ref Microsoft.CodeAnalysis.StringSet.Enumerator moduleEnumerator, ref IEnumerator<string> nameEnumerator, ref string name, ref string candidate, ref bool found, CodeIDEPythonComponent component)
        {
            nextState = 683;
            bool none = default(bool);
            return none;
        }
        /// <summary>
        /// Search-path step that starts a fresh list, replacing whatever paths held, then branches
        /// on the operating system.
        /// </summary>
        private static List<string> CreateSearchPathListStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref object syncRoot, ref IEnumerator<string> pathEnumerator, ref string pathVariable, ref string path, string pythonHome)
        {
            List<string> created = new List<string>();
            paths = created;
            // Non-Windows platforms go to 8 + 449 = 457 and Windows goes to 449.
            int next = ((System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) == false ? 1 : 0) * 8) + 449;
            nextState = next;
            List<string> none = default(List<string>);
            return none;
        }
        /// <summary>
        /// File-scan step that checks whether fileEnumerator can be disposed.
        /// </summary>
        private static string DisposeFileEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string match, ref string version, ref string candidate, ref string result, ref IDisposable disposable)
        {
            // The as-cast gives null when the enumerator does not implement IDisposable. In that
            // case the target is 439; otherwise it is 438.
            IDisposable asDisposable = fileEnumerator as IDisposable;
            disposable = asDisposable;
            int next = ((disposable == null == true ? 1 : 0) * 1) + 438;
            nextState = next;
            string none = default(string);
            return none;
        }
        /// <summary>
        /// Runtime-validation step that builds the home-folder DLL path, then tests whether a
        /// library folder is set.
        /// </summary>
        private static PyRuntimeInfo CheckPythonLibStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string homeDllPath, ref string libDllPath, ref string versionText, ref Exception exception, ref string message, string pythonHome, bool validate)
        {
            // The same Path.Combine rules apply: a null PythonHome or VersionDll throws, and a
            // rooted VersionDll replaces the folder.
            string combined = System.IO.Path.Combine(runtimeInfo.PythonHome, runtimeInfo.VersionDll);
            homeDllPath = combined;
            // A non-empty PythonLib goes to 514; a null or empty one goes to 513.
            int next = ((string.IsNullOrEmpty(runtimeInfo.PythonLib) == false ? 1 : 0) * 1) + 513;
            nextState = next;
            PyRuntimeInfo none = default(PyRuntimeInfo);
            return none;
        }
        /// <summary>
        /// Definition-parsing step that tests the static delegate
        /// InputParsingLambdas.SelectDefinitionName: assigned goes to 102 and null goes to 101.
        /// </summary>
        private static List<Properties.ScriptParams.ParamDefinition> CheckNameLambdaStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<Properties.ScriptParams.ParamDefinition> definitions, ref string code, ref string[] lines, ref object syncRoot, ref string firstLine, ref Python.Runtime.Py.GILState gil, ref object ast, ref object module, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool isList, ref string[] lineParts, ref int linePartIndex, ref string linePart, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object argument, ref string argumentName, ref string description, ref bool isOptional, ref string accessName, ref string hintName, ref List<string> names, ref object returns, ref object returnNode, ref object element, ref object tupleNode, ref List<string> returnNames, ref object returnElement, ref object elementNode, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int returnIndex, ref string returnName, ref bool hasDescription, ref string returnDescription, CodeIDEPythonComponent component)
        {
            int next = ((InputParsingLambdas.SelectDefinitionName != null == true ? 1 : 0) * 1) + 101;
            nextState = next;
            List<Properties.ScriptParams.ParamDefinition> none = default(List<Properties.ScriptParams.ParamDefinition>);
            return none;
        }
    }
}
