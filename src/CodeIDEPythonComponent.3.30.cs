/*
 * Holds steps for several sequences of the Python component: walking runtime messages, calling the
 * script function and writing its outputs, trimming surplus output parameters, parsing
 * requirements and module lists, checking the script file and the GIL, and testing engine startup.
 * Each step takes its sequence's working variables by ref and either writes the next step number
 * to state or sets exitKind, sometimes with resumeState. Several steps read static fields, namely
 * _pythonInitTask, pyRuntimeInfo and pythonReadyThisSolve. Their branches therefore depend on
 * values held outside the arguments, and those values are shared by every instance of the
 * component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
public sealed partial class CodeIDEPythonComponent
{
static void MessagesLoopEnter(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
{
    // Jumps to step 307 without touching the enumerator or message.
    state = 307;
}

static void MessagesMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
{
    // Advances the shared enumerator by ref: 306 while another message exists, 308 once the list
    // is exhausted, and an empty list goes straight to 308.
    state = messages.MoveNext() ? 306 : 308;
}

static void InvokeScriptFunction(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref List<ScriptSignature.ParameterInfo> inputInfos, ref List<ScriptSignature.ParameterInfo> outputInfos, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object getDataTarget, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object setDataTarget, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pythonArgs, ref PyDict keywordArgs, ref int argIndex, ref bool isList, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    // _scriptFunction is cast to PyObject and invoked with the positional tuple and the keyword
    // dict, so argsTuple and keywordArgs must already be built. A stored object of another type
    // makes the cast throw InvalidCastException.
    result = ((PyObject)component._scriptFunction).Invoke(argsTuple, keywordArgs);
    // The branch depends on the number of declared outputs, not on the shape of the returned
    // object: two or more outputs go to 276, and one or none go to 286.
    state = outputInfos.Count > 1 ? 276 : 286;
}

static void DisposeScriptArguments(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref List<ScriptSignature.ParameterInfo> inputInfos, ref List<ScriptSignature.ParameterInfo> outputInfos, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object getDataTarget, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object setDataTarget, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pythonArgs, ref PyDict keywordArgs, ref int argIndex, ref bool isList, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    // Disposing argsTuple releases its Python reference, so the tuple must not be used again after
    // this step. exitKind is then set to 3.
    argsTuple.Dispose();
    exitKind = 3;
}

static void SolveExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref List<ScriptSignature.ParameterInfo> inputInfos, ref List<ScriptSignature.ParameterInfo> outputInfos, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object getDataTarget, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object setDataTarget, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pythonArgs, ref PyDict keywordArgs, ref int argIndex, ref bool isList, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    // Sets only exitKind 3, the same code DisposeScriptArguments sets, without disposing anything.
    exitKind = 3;
}

static string RunProcessResume(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string fileName, ref string arguments, ref string output, ref string errorOutput, ref string line, ref string result, ref IDisposable subscription)
{
    // Sets exitKind 5 and resumeState 647; the process, the output text and the regex state are
    // left as they are.
    exitKind = 5;
    resumeState = 647;
    return default;
}

static void RemoveLastOutput(ref int state, ref int exitKind, ref int resumeState, ref List<ScriptSignature.ParameterInfo> inputInfos, ref List<ScriptSignature.ParameterInfo> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component)
{
    // Removes the current last output parameter, which needs at least one output, because an empty
    // list makes the index -1 and throws.
    component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
    // Compares the remaining output count with outputInfos. With 5 outputs and 3 infos, this call
    // leaves 4 and picks 202; when a later removal leaves 3, the test 3 > 3 fails and the step
    // picks 204.
    state = component.Params.Output.Count > outputInfos.Count ? 202 : 204;
}

static List<string> ParseRequirementsResume(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref bool found, ref string text, ref object lockObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string name, ref string version)
{
    // Sets exitKind 4 and resumeState 683 and returns default, so the parsed list stays in result.
    exitKind = 4;
    resumeState = 683;
    return default;
}

static void ConvertPythonList(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> pythonItems, ref List<object> values, ref Type elementType, ref List<object> convertedValues, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object converted, PyObject value, IGH_DataAccess dataAccess, int outputIndex)
{
    // The raw value is wrapped as a PyList, so it must be a Python list-like object, and its items
    // are copied into a C# list with LINQ's ToList.
    pythonItems = new PyList(value).ToList();
    // An empty Python list goes to 313 and a list with any items to 314, so empty output is
    // handled apart from item conversion.
    state = pythonItems.Count == 0 ? 313 : 314;
}

static List<string> ModulesMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
{
    // Advances the shared string enumerator: 696 for another entry, 699 once it is exhausted.
    state = enumerator.MoveNext() ? 696 : 699;
    return default;
}

static bool CheckScriptFile(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> importedModules, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object module, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string moduleName, ref IDisposable disposable, ref int count, ref string missing, ref bool isValid, ref string errorText, CodeIDEPythonComponent component)
{
    // Clears errorText first so no message from an earlier check is still present when this check
    // starts.
    errorText = string.Empty;
    scriptPath = component.GetScriptFilePath();
    // File.Exists returns false for a missing, null or empty path instead of throwing, so every
    // such path goes to 337 and an existing file goes to 336.
    state = File.Exists(scriptPath) ? 336 : 337;
    return default;
}

static bool CompareNamesNoMatch(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool matches, string left, string right)
{
    // Always reports no match: sets exitKind 0 and returns false without reading left, right or
    // comparison.
    exitKind = 0;
    return false;
}

static bool CheckGilAcquired(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> importedModules, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object module, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string moduleName, ref IDisposable disposable, ref int count, ref string missing, ref bool isValid, ref string errorText, CodeIDEPythonComponent component)
{
    // A non-null GIL state goes to 379 and a null one to 380.
    state = gil != null ? 379 : 380;
    return default;
}

static Task CheckInitializationTask(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref bool created, ref Task task, CodeIDEPythonComponent component)
{
    // Reads the static _pythonInitTask: 493 when a task already exists, 494 when none has been
    // set; task and created are not assigned here.
    state = _pythonInitTask != null ? 493 : 494;
    return default;
}

static void CheckEmbeddedRuntime(ref int state, ref int exitKind, ref int resumeState, ref InitializeState initState, ref object lockObject, CodeIDEPythonComponent component)
{
    // Dereferences the static pyRuntimeInfo, so it must be non-null here or this throws;
    // CheckRuntimeSelected is the step that tests for null. An embedded runtime goes to 521, any
    // other to 522.
    state = pyRuntimeInfo.IsEmbedded ? 521 : 522;
}

static void CheckRuntimeSelected(ref int state, ref int exitKind, ref int resumeState, ref InitializeState initState, ref object lockObject, CodeIDEPythonComponent component)
{
    // A selected runtime (pyRuntimeInfo set) goes to 504, and null goes to 505.
    state = pyRuntimeInfo != null ? 504 : 505;
}

static void KillProcess(ref int state, ref int exitKind, ref int resumeState, Exception exception, Process process)
{
    // Process.Kill throws if no process is associated or the process has already exited. After the
    // kill, this step sets exitKind 4 with resumeState 327.
    process.Kill();
    exitKind = 4;
    resumeState = 327;
}

static void CheckEngineInitialized(ref int state, ref int exitKind, ref int resumeState, ref InitializeState initState, ref object lockObject, CodeIDEPythonComponent component)
{
    // An engine that is already initialized skips to 518; otherwise the sequence continues at 512.
    state = PythonEngine.IsInitialized ? 518 : 512;
}

static string EmptyText(ref int state, ref int exitKind, ref int resumeState, ref object buffer, ref string text)
{
    // Keeps a zero-length array in buffer and returns a string built from it with exitKind 0; the
    // text argument is not assigned.
    char[] chars = new char[0];
    buffer = chars;
    string result = new string(chars);
    exitKind = 0;
    return result;
}

static void ResetReadyFlag(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
{
    // Clears the static pythonReadyThisSolve flag before moving to 228, so the steps that follow
    // start from not-ready.
    pythonReadyThisSolve = false;
    state = 228;
}

static bool RequirementsDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string text, ref object lockObject, ref HashSet<string> installed, ref RequirementParser.Requirement requirement, ref IEnumerator<string> lineEnumerator, ref string line, ref string name, ref bool missing, CodeIDEPythonComponent component)
{
    // Disposes the line enumerator held by ref and sets exitKind 4; the bool return is default and
    // carries no result.
    lineEnumerator.Dispose();
    exitKind = 4;
    return default;
}

static bool ReadCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref byte[] data, ref ReadState readState, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject value, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
{
    // Same test as CheckGilAcquired, but for the read sequence: 455 when gil is set and 456 when
    // it is null.
    state = gil != null ? 455 : 456;
    return default;
}

static List<string> ParseRequirementsExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref bool found, ref string text, ref object lockObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string name, ref string version)
{
    // Sets exitKind 3 and returns default, leaving result unchanged.
    exitKind = 3;
    return default;
}

static void ExpireComponent(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
{
    // Passing true to ExpireSolution asks Grasshopper to recompute the component; exitKind is then
    // set to 0.
    component.ExpireSolution(true);
    exitKind = 0;
}
}
}
