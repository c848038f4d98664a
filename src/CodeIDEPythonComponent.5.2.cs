/*
 * Holds single steps of several state machines on the Python component. Together they find Python
 * runtimes, point pythonnet at a DLL, read saved settings, parse script entries and check the
 * results of script calls. Each step is static and receives every local of its machine by ref, so
 * a value written by one step is what the next step reads; the component instance is passed in for
 * field access. A step either writes the next state number into state or sets exitKind, and
 * sometimes resumeState, leaving state untouched. Only steps that set exitKind 0 return a
 * meaningful value; the others return default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Ends a runtime-search step without choosing a next state: exitKind becomes 5 and resumeState
    /// 567, while state keeps its current value.
    /// </summary>
    private static List<PyRuntimeInfo> FindRuntimesLeaveStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string pythonExe, ref PyRuntimeInfo runtimeInfo, ref string version, CodeIDEPythonComponent component) {
        exitKind = 5;
        resumeState = 567;
        return default;
    }

    /// <summary>
    /// Chooses between two adjacent states from flag: true gives branch 0 and state 394, false
    /// gives branch 1 and state 395; text and result are passed through untouched.
    /// </summary>
    private static void EvaluateFlagStep(ref int state, ref int exitKind, ref int resumeState, ref string text, ref bool flag, ref string result, CodeIDEPythonComponent component) {
        int next, offset, branch;
        if (flag) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // The stride is 1, so the two outcomes are consecutive state numbers.
        next = offset * 1 + 394;
        state = next;
    }

    /// <summary>
    /// Sets pythonReadyThisSolve before any branching, so the flag is already true whichever state
    /// follows.
    /// </summary>
    private static void MarkPythonReadyStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object box, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component) {
        component.pythonReadyThisSolve = true;
        int next, target, offset, branch;
        if (component.IMPFASTFLOWProgIdRedirectionRedirectedGuid != null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // A non-null field gives 0 * 1 + 209 = 209; a null field gives 210.
        target = offset * 1 + 209;
        next = target;
        state = next;
    }

    /// <summary>
    /// A non-generic IEnumerator need not implement IDisposable, so the step tests the cast before
    /// anything disposes the inner enumerator.
    /// </summary>
    private static bool DisposeEnumeratorStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object modules, ref object moduleList, ref object moduleKeys, ref object moduleItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int count, ref string key, ref bool found, ref string entry, CodeIDEPythonComponent component) {
        disposable = innerEnumerator as IDisposable;
        int next, target, step, offset, branch;
        if (disposable != null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // With an IDisposable enumerator the next state is 335; without one it is 336, which skips
        // disposal.
        step = offset * 1 + 335;
        target = step;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Sets up a runtime search: the platform flag, an empty result list and an enumerator over the
    /// candidate list, then moves to state 560.
    /// </summary>
    private static List<PyRuntimeInfo> FindRuntimesStartStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string pythonExe, ref PyRuntimeInfo runtimeInfo, ref string version, CodeIDEPythonComponent component) {
        isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        runtimes = new List<PyRuntimeInfo>();
        // List<string>.Enumerator is a struct, so it is held through the ref parameter; a local
        // copy would not share MoveNext progress with later steps.
        candidateEnumerator = component.HashSetLocalSignature().GetEnumerator();
        state = 560;
        return default;
    }

    /// <summary>
    /// Runs the component call on the stored field, then ends the step with exitKind 5 and
    /// resumeState 496, leaving state as it is.
    /// </summary>
    private static bool ReadRestoreStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref byte[] data, ref getDependentOSDataSourceFlags settings, ref Version version, ref int index, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string script, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader) {
        component.CreateFromSignedFileNumberListCodes(component.SortIdISymbolNamespace);
        exitKind = 5;
        resumeState = 496;
        return default;
    }

    /// <summary>
    /// Only marks completion with exitKind 0; key, values and name are not read here, and nothing
    /// is returned.
    /// </summary>
    private static void FinishDictionaryStep(ref int state, ref int exitKind, ref int resumeState, string key, Dictionary<string, object> values, string name) {
        exitKind = 0;
    }

    /// <summary>
    /// Appends path to the shared list and returns that same list instance, not a copy, as the
    /// final value with exitKind 0.
    /// </summary>
    private static List<string> AddPathStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object box, ref IEnumerator<string> enumerator, ref string current, ref string path, ref string folder) {
        paths.Add(path);
        var result = paths;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Returns false as the machine's final value, with exitKind 0 marking completion.
    /// </summary>
    private static bool ReturnFalseStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object modules, ref object moduleList, ref object moduleKeys, ref object moduleItem, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int count, ref string key, ref bool found, ref string entry, CodeIDEPythonComponent component) {
        var result = false;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Checks the stored runtime's executable path; IsNullOrWhiteSpace is true for null, "" and
    /// blank text such as "  ".
    /// </summary>
    private static string CheckPythonExeStep(ref int state, ref int exitKind, ref int resumeState, ref object box, ref string output, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string stdout, ref string stderr, CodeIDEPythonComponent component) {
        int next, target, offset, branch;
        if (string.IsNullOrWhiteSpace(component.pyRuntimeInfo.PythonExe)) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // A missing or blank path gives state 362; any other text gives 363.
        target = offset * 1 + 362;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Copies the selected runtime into pythonnet and the component, then branches on whether that
    /// runtime is embedded.
    /// </summary>
    private static void ApplyRuntimeStep(ref int state, ref int exitKind, ref int resumeState, ref NativeMethodsremoveProgressChanged result, ref object box, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component) {
        // pythonnet reads Runtime.PythonDLL when the engine initializes, so this assignment only
        // matters if it happens before initialization.
        Runtime.PythonDLL = component.pyRuntimeInfo.PythonDllPath;
        component.pyExePath = component.pyRuntimeInfo.PythonExe;
        int next, target, offset, branch;
        if (!component.pyRuntimeInfo.IsEmbedded) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // The stride here is 4: a non-embedded runtime goes to 548, an embedded one to 552.
        target = offset * 4 + 548;
        next = target;
        state = next;
    }

    /// <summary>
    /// Looks for the first runtime accepted by the closure's predicate; FirstOrDefault yields null
    /// for an empty list or when nothing matches.
    /// </summary>
    private static NativeMethodsremoveProgressChanged FindMatchingRuntimeStep(ref int state, ref int exitKind, ref int resumeState, ref ObjectTypeIBindableVector closure, ref List<PyRuntimeInfo> runtimes, ref object box, ref PyRuntimeInfo match, ref PyRuntimeInfo selected, ref PyRuntimeInfo supported, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, getDependentOSDataSourceFlags settings, CodeIDEPythonComponent component) {
        match = runtimes.FirstOrDefault((Func<PyRuntimeInfo, bool>)closure.getKeyHandleAppDomainLevelActivator);
        int next, target, offset, branch;
        if (match != null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // A match goes to state 573; no match goes to 574.
        target = offset * 1 + 573;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Wraps the runtime already stored in selected, with null as the second value, and finishes
    /// with exitKind 0.
    /// </summary>
    private static NativeMethodsremoveProgressChanged ReturnSelectedRuntimeStep(ref int state, ref int exitKind, ref int resumeState, ref ObjectTypeIBindableVector closure, ref List<PyRuntimeInfo> runtimes, ref object box, ref PyRuntimeInfo match, ref PyRuntimeInfo selected, ref PyRuntimeInfo supported, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, getDependentOSDataSourceFlags settings, CodeIDEPythonComponent component) {
        var result = new NativeMethodsremoveProgressChanged(selected, null);
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Records one parsed entry and advances the entry loop.
    /// </summary>
    private static List<FaultCodeMachineName.viewgetDetail> AddParsedEntryStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool hasMatches, ref string[] entries, ref int entryIndex, ref string entry, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string description, ref string access, ref List<string> outputs, ref object outputsObject, ref object inputsObject, ref object target, ref object value, ref List<string> inputs, ref object parameter, ref object parameterInfo, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isList, ref string parameterType, CodeIDEPythonComponent component) {
        // Groups 1 to 3 are the name, type and default. The same name twice in the entries
        // overwrites the first entry.
        parsed[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
        // Increments the index before the bound check, so the test looks at the next entry.
        var next = entryIndex + 1;
        entryIndex = next;
        // With entries of length 3, moving from index 1 to 2 gives 1 * -7 + 89 = 82, which
        // continues the loop; moving from 2 to 3 gives 89, which leaves it.
        var nextState = (entryIndex < entries.Length ? 1 : 0) * -7 + 89;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Disposing the GILState releases the Python global interpreter lock that Py.GIL took; the
    /// step then ends with exitKind 5 and sets no resumeState.
    /// </summary>
    private static bool ReleaseGilStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject converted, ref object boxed, ref BoundingBox bounds, ref object value, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component) {
        gil.Dispose();
        exitKind = 5;
        return default;
    }

    /// <summary>
    /// Projects the runtimes, filters them with the closure's predicate, sorts ascending with a
    /// stable OrderBy, projects again and takes the first element, or null if the filter leaves
    /// nothing.
    /// </summary>
    private static NativeMethodsremoveProgressChanged FindSupportedRuntimeStep(ref int state, ref int exitKind, ref int resumeState, ref ObjectTypeIBindableVector closure, ref List<PyRuntimeInfo> runtimes, ref object box, ref PyRuntimeInfo match, ref PyRuntimeInfo selected, ref PyRuntimeInfo supported, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, getDependentOSDataSourceFlags settings, CodeIDEPythonComponent component) {
        supported = runtimes.Select(getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService.IMuiResourceIdLookupMapEntryCyan).Where(closure.ISODecoderConfiguredTaskAwaiter).OrderBy(getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService.setAsDecimalKnownAce).Select(getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService.TemplatesgetRemovable).FirstOrDefault();
        int next, target, offset, branch;
        if (supported != null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // A supported runtime gives state 579; null gives 580.
        target = offset * 1 + 579;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Advances the regex match loop: MoveNext true gives 1 * -4 + 120 = 116, which handles the
    /// next match; false gives 120, after the loop.
    /// </summary>
    private static List<FaultCodeMachineName.viewgetDetail> AdvanceMatchStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool hasMatches, ref string[] entries, ref int entryIndex, ref string entry, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string description, ref string access, ref List<string> outputs, ref object outputsObject, ref object inputsObject, ref object target, ref object value, ref List<string> inputs, ref object parameter, ref object parameterInfo, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isList, ref string parameterType, CodeIDEPythonComponent component) {
        var nextState = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 120;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Branches on the stored exists flag: true gives state 702, false gives 706, with a stride of
    /// 4.
    /// </summary>
    private static List<string> BranchOnExistsStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object box, ref IEnumerator<string> enumerator, ref string current, ref string path, ref string folder) {
        int next, target, offset, branch;
        if (exists) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        target = offset * 4 + 702;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// GetResult blocks until the initialization task finishes and rethrows any exception it ended
    /// with, so the GIL is only acquired once initialization has succeeded.
    /// </summary>
    private static bool ReadAwaitInitStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref byte[] data, ref getDependentOSDataSourceFlags settings, ref Version version, ref int index, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string script, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader) {
        awaiter = initTask.GetAwaiter();
        awaiter.GetResult();
        // The lock taken here stays held after the step ends; it is released only when this
        // GILState is disposed.
        gil = Py.GIL();
        state = 486;
        return default;
    }

    /// <summary>
    /// Ends a path-collection step with exitKind 4 and resumeState 721 and leaves state unchanged.
    /// </summary>
    private static List<string> PathsLeaveStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object box, ref IEnumerator<string> enumerator, ref string current, ref string path, ref string folder) {
        exitKind = 4;
        resumeState = 721;
        return default;
    }

    /// <summary>
    /// Deserializes the settings from the stored bytes; a JSON null literal yields null, while
    /// invalid JSON throws JsonException instead of giving null.
    /// </summary>
    private static bool ReadDeserializeSettingsStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref byte[] data, ref getDependentOSDataSourceFlags settings, ref Version version, ref int index, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string script, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader) {
        settings = JsonSerializer.Deserialize<getDependentOSDataSourceFlags>(data);
        int next, target, offset, branch;
        if (settings != null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // Settings present go to state 475; null settings go to 476.
        target = offset * 1 + 475;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Tests whether a static cache is still null: null gives state 70, an existing value gives 71.
    /// </summary>
    private static List<FaultCodeMachineName.viewgetDetail> CheckFirstCacheStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool hasMatches, ref string[] entries, ref int entryIndex, ref string entry, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string description, ref string access, ref List<string> outputs, ref object outputsObject, ref object inputsObject, ref object target, ref object value, ref List<string> inputs, ref object parameter, ref object parameterInfo, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isList, ref string parameterType, CodeIDEPythonComponent component) {
        int next, step, offset, branch;
        if (CodeIDEPythonComponent.NotSpecifiedIdentifier.LPStructEncodingNLS == null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        step = offset * 1 + 70;
        next = step;
        state = next;
        return default;
    }

    /// <summary>
    /// Restores the file content before the dependencies, then sets the component flag and finishes
    /// with exitKind 0.
    /// </summary>
    private static void RestoreStateStep(ref int state, ref int exitKind, ref int resumeState, ref object box, CodeIDEPythonComponent component) {
        component.RestoreDeserialisedFileContent();
        component.RestoreDependencies();
        component.getUniversalSortableDateTimePatterngetLargestWindowWidth = true;
        exitKind = 0;
    }

    /// <summary>
    /// Builds libDllPath from the runtime's library folder and DLL name, but branches on dllPath,
    /// the path already stored, rather than the one just combined.
    /// </summary>
    private static PyRuntimeInfo CheckDllPathStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref Process process, ref string output, ref string version, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo runtimeInfo, ref string dllPath, ref string libDllPath, ref Exception caught, ref string text, string pythonExe, bool isEmbedded, bool isWindows) {
        // Path.Combine throws ArgumentNullException if PythonLib or VersionDll is null.
        libDllPath = Path.Combine(runtimeInfo.PythonLib, runtimeInfo.VersionDll);
        int next, target, offset, branch;
        if (File.Exists(dllPath)) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        // An existing DLL gives state 752; a missing one gives 753.
        target = offset * 1 + 752;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Disposes the process and returns a null string together with exitKind 1.
    /// </summary>
    private static string DisposeProcessStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object box, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string name, ref string value, ref string version, ref string path, ref IDisposable disposable) {
        process.Dispose();
        exitKind = 1;
        string result = default;
        return result;
    }

    /// <summary>
    /// Checks the result of a Python call: a non-null result goes to state 257, null goes to 258.
    /// </summary>
    private static void CheckResultStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericGetMethod, ref object listData, ref Type listType, ref object listGetter, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access) {
        int next, target, offset, branch;
        if (result != null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        target = offset * 1 + 257;
        next = target;
        state = next;
    }

    /// <summary>
    /// Ends a read step with exitKind 5 and resumeState 482, leaving state as it is.
    /// </summary>
    private static bool ReadLeaveStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref byte[] data, ref getDependentOSDataSourceFlags settings, ref Version version, ref int index, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string script, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader) {
        exitKind = 5;
        resumeState = 482;
        return default;
    }

    /// <summary>
    /// Splits the component's parameter list into inputs and outputs with two separate filters over
    /// the same collection, then sizes values to the input count.
    /// </summary>
    private static void SplitParametersStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object box, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericGetMethod, ref object listData, ref Type listType, ref object listGetter, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access) {
        inputs = component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Where(getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService.oVftgetURI).ToList();
        outputs = component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Where(getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService.IComparableMonthNames).ToList();
        values = new object[inputs.Count];
        // Both indices start at 0 here, so each loop that follows begins at its first parameter.
        inputIndex = 0;
        outputIndex = 0;
        state = 237;
    }

    /// <summary>
    /// Builds a three-part version from regex groups 1 to 3; groups "3", "11" and "4" give 3.11.4.
    /// A group that did not match has an empty Value, and int.Parse throws on it.
    /// </summary>
    private static bool ParseVersionStep(ref int state, ref int exitKind, ref int resumeState, ref object box, ref Match match, ref Version version, string text) {
        version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
        var result = true;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Accepts the runtime by returning true with exitKind 0; version, minimum and text are not
    /// read in this step.
    /// </summary>
    private static bool AcceptRuntimeStep(ref int state, ref int exitKind, ref int resumeState, ref object box, ref Version version, ref Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo) {
        var result = true;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Sets an upper version limit at 3.14.
    /// </summary>
    private static bool CheckVersionLimitStep(ref int state, ref int exitKind, ref int resumeState, ref object box, ref Version version, ref Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo) {
        int next, target, offset, branch;
        // new Version(3, 14) leaves Build undefined, and that sorts below 0, so 3.14.0 counts as
        // reaching the limit and goes to state 768, while 3.13.9 goes to 769.
        if (version >= new Version(3, 14)) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        target = offset * 1 + 768;
        next = target;
        state = next;
        return default;
    }

    /// <summary>
    /// Tests a second static cache for null: null gives state 108, a value gives 109.
    /// </summary>
    private static List<FaultCodeMachineName.viewgetDetail> CheckSecondCacheStep(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool hasMatches, ref string[] entries, ref int entryIndex, ref string entry, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string description, ref string access, ref List<string> outputs, ref object outputsObject, ref object inputsObject, ref object target, ref object value, ref List<string> inputs, ref object parameter, ref object parameterInfo, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isList, ref string parameterType, CodeIDEPythonComponent component) {
        int next, step, offset, branch;
        if (CodeIDEPythonComponent.NotSpecifiedIdentifier.CpobjRegisteredHandlers == null) branch = 0; else {
        branch = 1;
        }
        offset = branch;
        step = offset * 1 + 108;
        next = step;
        state = next;
        return default;
    }
}
}
