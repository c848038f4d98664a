/*
 * Holds the static step functions behind the Python-scripted Grasshopper component. These steps
 * read members of Python modules, search folders, PATH entries and process modules for Python
 * runtimes, rebuild input and output parameters, invoke a preview function and manage the
 * component's Python scope. Each step takes the working variables of its sequence by ref, does one
 * small action, and then either writes the next state number into nextState or writes exitKind
 * (and sometimes exitTarget) to leave the sequence. Values pass from one step to the next only
 * through those ref variables and through fields on the component instance. Branches are encoded
 * as (condition ? 1 : 0) * delta + base, so a single expression picks between two state numbers.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using DialogResult = System.Windows.Forms.DialogResult;
using Timer = System.Timers.Timer;
using System.Runtime.InteropServices;
using NuGet.Configuration;
using ParameterSpec = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter

{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
/// <summary>
/// Fetches the member named memberName from pyModule by calling the Target delegate stored in
/// getValueTypeGetMethod.DictionaryEnumeratorOutOfMemory, passing the holder object itself as the
/// first argument, and leaves the value in memberValue for later steps. The returned list is only
/// the default value; everything this step produces travels through the ref arguments.
/// </summary>
private static List<ParameterSpec> ReadModuleMemberStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<ParameterSpec> results, ref string path, ref string[] lines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object memberValue, ref IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemText, ref Dictionary<string, (string, string)> annotationMap, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string trimmedLine, ref string parameterName, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> parsedAnnotations, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int blockStart, ref int stateValue, ref object dynamicResult, ref string description, ref string typeHint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object signature, ref object parameters, ref object parameter, ref object annotation, ref List<string> hints, ref object parameterObject, ref object kind, ref IEnumerator parameterEnumerator, ref object inspectModule, ref int position, ref string name, ref bool hasDefault, ref string source, CodeIDEPythonComponent component)
{
    memberValue = getValueTypeGetMethod.DictionaryEnumeratorOutOfMemory.Target(getValueTypeGetMethod.DictionaryEnumeratorOutOfMemory, pyModule, memberName);
    // The next state is 58 when CachePathGetRegisteredWellKnownClientTypes is null and 59 when it
    // is set: 0 * 1 + 58 or 1 * 1 + 58.
    nextState = ((getValueTypeGetMethod.CachePathGetRegisteredWellKnownClientTypes == null) ? 0 : 1) * 1 + 58;
    return default(List<ParameterSpec>);
}

/// <summary>
/// Replaces whatever names held with a new empty list, so the name collection that follows starts
/// from zero entries.
/// </summary>
private static List<ParameterSpec> CreateNameListStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<ParameterSpec> results, ref string path, ref string[] lines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object memberValue, ref IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemText, ref Dictionary<string, (string, string)> annotationMap, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string trimmedLine, ref string parameterName, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> parsedAnnotations, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int blockStart, ref int stateValue, ref object dynamicResult, ref string description, ref string typeHint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object signature, ref object parameters, ref object parameter, ref object annotation, ref List<string> hints, ref object parameterObject, ref object kind, ref IEnumerator parameterEnumerator, ref object inspectModule, ref int position, ref string name, ref bool hasDefault, ref string source, CodeIDEPythonComponent component)
{
    names = new List<string>();
    // The next state is 103 when RuntimeVersionEncodingTable is null and 104 when it is set.
    nextState = ((getValueTypeGetMethod.RuntimeVersionEncodingTable == null) ? 0 : 1) * 1 + 103;
    return default(List<ParameterSpec>);
}

/// <summary>
/// Opens the Python path search. It creates an empty paths list and records in isWindows whether
/// the current OS is Windows, so later steps of this sequence can read the platform without
/// querying it again.
/// </summary>
private static List<string> StartPythonSearchStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> paths, ref bool isWindows, ref string root, ref object syncRoot, ref IEnumerator<string> folderEnumerator, ref string folder, ref string candidate, ref string overridePath)
{
    paths = new List<string>();
    isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
    // A null, empty or whitespace-only overridePath sends control to 710, and any other value
    // sends it to 711.
    nextState = ((string.IsNullOrWhiteSpace(overridePath)) ? 0 : 1) * 1 + 710;
    return default(List<string>);
}

/// <summary>
/// Advances versionEnumerator by one folder and chooses the state from the result.
/// versionEnumerator must already be assigned, or MoveNext throws NullReferenceException.
/// </summary>
private static string MoveToNextVersionFolderStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> candidates, ref string executable, ref string folder, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string environmentPath, ref string[] pathEntries, ref int entryIndex, ref string parentFolder, ref IEnumerator<string> subfolderEnumerator, ref string subfolder, ref IEnumerator<string> versionEnumerator, ref string versionFolder, ref string configuredPath)
{
    // When MoveNext finds another folder the state becomes 661 (1 * -4 + 665), and when the
    // enumerator is exhausted it becomes 665.
    nextState = ((versionEnumerator.MoveNext()) ? 1 : 0) * -4 + 665;
    return default(string);
}

/// <summary>
/// Leaves the read sequence without choosing a nextState. exitKind 1 and exitTarget 506 are handed
/// back instead, and the bool result is just its default, false.
/// </summary>
private static bool LeaveReadStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref byte[] data, ref CodeIDEPythonComponent.AtFixedrgvarg payload, ref Version version, ref int count, ref Task loadTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document grasshopperDocument, ref PyObject pyObject, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
{
    exitKind = 1;
    exitTarget = 506;
    return default(bool);
}

/// <summary>
/// Truncates the file at scriptPath to zero length, creating it if it does not exist, then finishes
/// with exitKind 0 and an empty string as the result. An exception from the write, for example from
/// a missing folder or a locked file, propagates out of this step.
/// </summary>
private static string ClearScriptFileStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, ref string output, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string arguments, ref string scriptPath, CodeIDEPythonComponent component)
{
    System.IO.File.WriteAllText(scriptPath, string.Empty);
    string code = string.Empty;
    exitKind = 0;
    return code;
}

/// <summary>
/// Finishes with exitKind 0 and returns the PyObject already held in function unchanged. The module
/// and name arguments are not read here.
/// </summary>
private static PyObject ReturnFunctionStep(ref int nextState, ref int exitKind, ref int exitTarget, ref PyObject function, PyModule module, string name)
{
    PyObject result = function;
    exitKind = 0;
    return result;
}

/// <summary>
/// Ends the member scan with exitKind 4 and exitTarget 372, returning the default false.
/// </summary>
private static bool LeaveMemberScanStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string path, ref string memberName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object target, ref object member, ref object value, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable scope, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
{
    exitKind = 4;
    exitTarget = 372;
    return default(bool);
}

/// <summary>
/// Lists the immediate subfolders of parentFolder and orders them descending by the key selector
/// held in setIgnorePersistedDecisionTextInfo. It then keeps an enumerator over that ordering for
/// the loop at state 657.
/// </summary>
private static string EnumerateVersionFoldersStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> candidates, ref string executable, ref string folder, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string environmentPath, ref string[] pathEntries, ref int entryIndex, ref string parentFolder, ref IEnumerator<string> subfolderEnumerator, ref string subfolder, ref IEnumerator<string> versionEnumerator, ref string versionFolder, ref string configuredPath)
{
    // The ?? assignment builds the Func only when the static field is still null and reuses it on
    // later calls. Directory.GetDirectories reads the folder eagerly and throws if parentFolder
    // does not exist or cannot be accessed.
    subfolderEnumerator = Directory.GetDirectories(parentFolder).OrderByDescending(setIgnorePersistedDecisionTextInfo.getIsAppEarlierThanWindowsPhoneMangoRect ?? (setIgnorePersistedDecisionTextInfo.getIsAppEarlierThanWindowsPhoneMangoRect = new Func<string, string>(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.GetFieldMarshalParentField))).GetEnumerator();
    nextState = 657;
    return default(string);
}

/// <summary>
/// Swaps the input parameter at inputIndex for a new instance of inputParamType, configured from
/// entry specIndex of ConnectorPunctuationReflectionOnlyLoad, and then moves to state 211.
/// </summary>
private static void ReplaceInputParameterStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ParameterSpec> inputSpecs, ref List<ParameterSpec> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputParamType, ref IGH_Param newInput, ref IGH_Param existingInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputParamType, ref IGH_Param newOutput, ref IGH_Param existingOutput, ref object syncRoot, CodeIDEPythonComponent component)
{
    // The old parameter is unregistered before the new one is added, so the index is free when
    // RegisterInputParam inserts at the same position.
    component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
    // inputParamType must have a public parameterless constructor and must implement IGH_Param;
    // otherwise CreateInstance or the cast throws.
    newInput = (IGH_Param)Activator.CreateInstance(inputParamType);
    ((IGH_InstanceDescription)newInput).Name = component.ConnectorPunctuationReflectionOnlyLoad[specIndex].Name;
    ((IGH_InstanceDescription)newInput).NickName = component.ConnectorPunctuationReflectionOnlyLoad[specIndex].Name;
    ((IGH_InstanceDescription)newInput).Description = component.ConnectorPunctuationReflectionOnlyLoad[specIndex].Description;
    // Access and Optional are copied from the same spec, so list or tree access and optionality
    // follow the script rather than the defaults of the parameter type.
    newInput.Access = component.ConnectorPunctuationReflectionOnlyLoad[specIndex].Access;
    newInput.Optional = component.ConnectorPunctuationReflectionOnlyLoad[specIndex].IsOptional;
    // Inserting at inputIndex puts the replacement in the slot the removed parameter held, which
    // keeps the parameters in the same order as the specs.
    component.Params.RegisterInputParam(newInput, inputIndex);
    nextState = 211;
}

/// <summary>
/// Reports tertiary exposure and ends with exitKind 0.
/// </summary>
private static GH_Exposure GetExposureStep(ref int nextState, ref int exitKind, ref int exitTarget)
{
    GH_Exposure result = GH_Exposure.tertiary;
    exitKind = 0;
    return result;
}

/// <summary>
/// Disposes the member scope handle and exits with kind 3. scope must be non-null at this point, or
/// the call throws NullReferenceException.
/// </summary>
private static bool DisposeMemberScopeStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string path, ref string memberName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object target, ref object member, ref object value, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable scope, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
{
    scope.Dispose();
    exitKind = 3;
    return default(bool);
}

/// <summary>
/// Moves folder up one directory level and decides whether the climb can go on.
/// </summary>
private static string GetParentFolderStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> candidates, ref string executable, ref string folder, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string environmentPath, ref string[] pathEntries, ref int entryIndex, ref string parentFolder, ref IEnumerator<string> subfolderEnumerator, ref string subfolder, ref IEnumerator<string> versionEnumerator, ref string versionFolder, ref string configuredPath)
{
    folder = Path.GetDirectoryName(folder);
    // GetDirectoryName returns null for a root path, and an empty result also ends the climb at
    // state 648. Any other parent continues at 647, so repeated visits walk upward one level at a
    // time until the root is reached.
    nextState = ((string.IsNullOrEmpty(folder)) ? 1 : 0) * 1 + 647;
    return default(string);
}

/// <summary>
/// Disposes the enumerator over the runtime list used while filling the runtime menu, then exits
/// with kind 4.
/// </summary>
private static void DisposeRuntimeEnumeratorStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem browseItem, ref ToolStripMenuItem refreshItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.StartEntityByte closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
{
    runtimeEnumerator.Dispose();
    exitKind = 4;
}

/// <summary>
/// Calls the Python preview function with previewArgument and keeps what it returns in
/// previewResult for state 449. Python.NET requires the GIL to be held for this call, and an error
/// raised in Python surfaces here as a PythonException.
/// </summary>
private static bool InvokePreviewFunctionStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Py.GILState gil, ref PyObject previewArgument, ref PyObject previewResult, ref bool failed, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
{
    previewResult = previewFunction.Invoke(previewArgument);
    nextState = 449;
    return default(bool);
}

/// <summary>
/// Ends unique-name generation with exitKind 0. It changes neither name nor index, and it does not
/// touch usedNames.
/// </summary>
private static void FinishUniqueNameStep(ref int nextState, ref int exitKind, ref int exitTarget, ref int index, ref string name, HashSet<string> usedNames)
{
    exitKind = 0;
}

/// <summary>
/// Reads memberName from target through the Target delegate held in
/// PARSEDISPLAYNAMEGetStringArray.GetTypeForITypeInfoGetSddlForm and stores the result in value.
/// </summary>
private static bool ReadTargetMemberStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string path, ref string memberName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object target, ref object member, ref object value, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable scope, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
{
    value = PARSEDISPLAYNAMEGetStringArray.GetTypeForITypeInfoGetSddlForm.Target(PARSEDISPLAYNAMEGetStringArray.GetTypeForITypeInfoGetSddlForm, target, memberName);
    // The next state is 343 when WindowsAccountTypeSafeTypeNameParserHandle is null and 344
    // otherwise.
    nextState = ((PARSEDISPLAYNAMEGetStringArray.WindowsAccountTypeSafeTypeNameParserHandle == null) ? 0 : 1) * 1 + 343;
    return default(bool);
}

/// <summary>
/// Advances inputSlot and inputIndex together, so the two counters never drift apart.
/// </summary>
private static void AdvanceInputIndexStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref List<ParameterSpec> inputSpecs, ref List<ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int inputSlot, ref object value, ref Type valueType, ref object listValue, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object treeValue, ref Type treeType, ref object treeResult, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    inputSlot++;
    inputIndex++;
    // While inputIndex is still below the spec count the state becomes 250 (262 - 12) and the loop
    // runs again. Once it reaches the count the state becomes 262. For example, with 3 specs, the
    // increment from 2 to 3 ends the loop.
    nextState = ((inputIndex < component.ConnectorPunctuationReflectionOnlyLoad.Count) ? 1 : 0) * -12 + 262;
}

/// <summary>
/// Jumps straight to 719, without touching any of the search variables.
/// </summary>
private static List<string> SkipToSearchEndStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> paths, ref bool isWindows, ref string root, ref object syncRoot, ref IEnumerator<string> folderEnumerator, ref string folder, ref string candidate, ref string overridePath)
{
    nextState = 719;
    return default(List<string>);
}

/// <summary>
/// Branches on whether the Python engine is already initialized: state 575 (1 * 6 + 569) when it
/// is, and 569 when it is not.
/// </summary>
private static void CheckEngineInitializedStep(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.ModifierSymbolInvalidComObjectException closure, ref object syncRoot, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
{
    nextState = ((PythonEngine.IsInitialized) ? 1 : 0) * 6 + 569;
}

/// <summary>
/// Releases the component's persistent Python scope, if one exists, and clears the related fields.
/// </summary>
private static void ReleasePythonScopeStep(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component)
{
    PyObject createPermanentDynamicScope = component.CreatePermanentDynamicScope;
    // Without a scope there is nothing to dispose, so control moves on to 478 instead of exiting.
    if (createPermanentDynamicScope == null)
    {
        nextState = 478;
        return;
    }
    // The scope is disposed first and then all three fields are cleared. This order means later
    // code sees CreatePermanentDynamicScope, CallbackManifestResource and ClassLocalSiteString as
    // null together, and never a reference to the disposed object.
    createPermanentDynamicScope.Dispose();
    component.CallbackManifestResource = null;
    component.ClassLocalSiteString = null;
    component.CreatePermanentDynamicScope = null;
    exitKind = 0;
}

/// <summary>
/// Keeps only the paths accepted by the cached predicate and drops duplicates using ordinal
/// comparison, then ends with exitKind 0. Because the comparison is ordinal, "C:\Py" and "c:\py"
/// are both kept as different paths.
/// </summary>
private static List<string> GetDistinctPathsStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
{
    comparer = StringComparer.Ordinal;
    // As with the sort key, the predicate delegate is created once and then reused through the
    // static field.
    List<string> result = paths.Where(setIgnorePersistedDecisionTextInfo.RevokeObjectBoundRandomizedStringEqualityComparer ?? (setIgnorePersistedDecisionTextInfo.RevokeObjectBoundRandomizedStringEqualityComparer = new Func<string, bool>(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.GetFrameResourceTypeIdStringSize))).Distinct(comparer).ToList();
    exitKind = 0;
    return result;
}

/// <summary>
/// Ends the engine check with exitKind 0 and leaves the message handler untouched.
/// </summary>
private static void FinishEngineCheckStep(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.ModifierSymbolInvalidComObjectException closure, ref object syncRoot, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
{
    exitKind = 0;
}

/// <summary>
/// Moves to the next entry of pathEntries.
/// </summary>
private static string AdvancePathEntryStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> candidates, ref string executable, ref string folder, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string environmentPath, ref string[] pathEntries, ref int entryIndex, ref string parentFolder, ref IEnumerator<string> subfolderEnumerator, ref string subfolder, ref IEnumerator<string> versionEnumerator, ref string versionFolder, ref string configuredPath)
{
    entryIndex++;
    // While entries remain the state becomes 655 (676 - 21); once entryIndex equals Length it
    // becomes 676. For example, with two entries, reaching index 2 ends the loop.
    nextState = ((entryIndex < pathEntries.Length) ? 1 : 0) * -21 + 676;
    return default(string);
}

/// <summary>
/// Jumps straight to 178.
/// </summary>
private static List<ParameterSpec> JumpToParseEndStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<ParameterSpec> results, ref string path, ref string[] lines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object memberValue, ref IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemText, ref Dictionary<string, (string, string)> annotationMap, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string trimmedLine, ref string parameterName, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> parsedAnnotations, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int blockStart, ref int stateValue, ref object dynamicResult, ref string description, ref string typeHint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object signature, ref object parameters, ref object parameter, ref object annotation, ref List<string> hints, ref object parameterObject, ref object kind, ref IEnumerator parameterEnumerator, ref object inspectModule, ref int position, ref string name, ref bool hasDefault, ref string source, CodeIDEPythonComponent component)
{
    nextState = 178;
    return default(List<ParameterSpec>);
}

/// <summary>
/// Jumps straight to 356.
/// </summary>
private static bool JumpToMemberScanEndStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string path, ref string memberName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object target, ref object member, ref object value, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable scope, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
{
    nextState = 356;
    return default(bool);
}

/// <summary>
/// Reads the file name of the current process module. moduleEnumerator must be positioned on a
/// ProcessModule, or the cast throws.
/// </summary>
private static string ReadModuleFileNameStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string folder, ref string name, ref IDisposable disposable)
{
    fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
    // A null or empty file name sends control to 630, which skips the module. Any other name goes
    // to 628.
    nextState = ((string.IsNullOrEmpty(fileName)) ? 1 : 0) * 2 + 628;
    return default(string);
}

/// <summary>
/// Leaves the search with exitKind 1 and exitTarget 743.
/// </summary>
private static List<string> LeaveSearchStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> paths, ref bool isWindows, ref string root, ref object syncRoot, ref IEnumerator<string> folderEnumerator, ref string folder, ref string candidate, ref string overridePath)
{
    exitKind = 1;
    exitTarget = 743;
    return default(List<string>);
}

/// <summary>
/// Accepts the runtime by returning true with exitKind 0. version, minimumVersion and path are not
/// compared in this step.
/// </summary>
private static bool AcceptRuntimeStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, ref Version version, ref Version minimumVersion, ref string path, CodeIDEPythonComponent.PyRuntimeInfo runtime)
{
    exitKind = 0;
    return true;
}

/// <summary>
/// Jumps straight to 263.
/// </summary>
private static void JumpToInputLoopStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref List<ParameterSpec> inputSpecs, ref List<ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int inputSlot, ref object value, ref Type valueType, ref object listValue, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object treeValue, ref Type treeType, ref object treeResult, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    nextState = 263;
}

/// <summary>
/// Jumps straight to 203.
/// </summary>
private static void JumpToOutputCheckStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ParameterSpec> inputSpecs, ref List<ParameterSpec> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputParamType, ref IGH_Param newInput, ref IGH_Param existingInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputParamType, ref IGH_Param newOutput, ref IGH_Param existingOutput, ref object syncRoot, CodeIDEPythonComponent component)
{
    nextState = 203;
}

/// <summary>
/// The next state is 25 when a file already exists at scriptPath and 24 when it does not.
/// </summary>
private static void CheckScriptFileExistsStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, ref string scriptFolder, ref string fileName, ref string scriptPath, ref string header, ref string body, ref string imports, ref string inputs, ref string outputs, ref string template, ref string content, ref string indent, ref string newLine, ref string signature, ref string footer, ref DefaultInterpolatedStringHandler builder, ref string functionName, ref string docString, ref string returnLine, ref string finalText, string name, string code, CodeIDEPythonComponent component)
{
    nextState = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 24;
}

/// <summary>
/// Ends the GIL-release sequence with exitKind 0.
/// </summary>
private static void FinishGilReleaseStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component)
{
    exitKind = 0;
}

/// <summary>
/// While outputIndex is below outputCount the state becomes 278 (285 - 7); otherwise it becomes
/// 285.
/// </summary>
private static void CheckOutputIndexStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncRoot, ref List<ParameterSpec> inputSpecs, ref List<ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int inputSlot, ref object value, ref Type valueType, ref object listValue, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object treeValue, ref Type treeType, ref object treeResult, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    nextState = ((outputIndex < outputCount) ? 1 : 0) * -7 + 285;
}

/// <summary>
/// Asks the component for its script folder path and returns it with exitKind 0.
/// </summary>
private static string GetScriptFolderStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, CodeIDEPythonComponent component)
{
    string path = component.GetScriptFolderPath();
    exitKind = 0;
    return path;
}

/// <summary>
/// Rejects the text by returning false with exitKind 0, without setting match or version.
/// </summary>
private static bool RejectVersionStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncRoot, ref Match match, ref Version version, string text)
{
    bool result = false;
    exitKind = 0;
    return result;
}

/// <summary>
/// Removes the last output parameter, so the outputs that remain keep their indices. Output must
/// not be empty, or indexing at Count - 1 throws.
/// </summary>
private static void RemoveLastOutputStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ParameterSpec> inputSpecs, ref List<ParameterSpec> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputParamType, ref IGH_Param newInput, ref IGH_Param existingInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputParamType, ref IGH_Param newOutput, ref IGH_Param existingOutput, ref object syncRoot, CodeIDEPythonComponent component)
{
    component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
    // While outputs still outnumber outputSpecs the state becomes 202 to remove another one;
    // otherwise it becomes 204. For example, with 5 outputs and 3 specs, the first removal leaves
    // 4 (4 > 3, so 202), and the second leaves 3 (so 204).
    nextState = ((component.Params.Output.Count > outputSpecs.Count) ? 1 : 0) * -2 + 204;
}

/// <summary>
/// Steps to the next process index; both counters are unsigned.
/// </summary>
private static string AdvanceProcessIndexStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref uint processCount, ref uint processIndex, ref nint processHandle, ref string executablePath, ref string moduleName, ref object syncRoot, ref string commandLine)
{
    processIndex++;
    // While processIndex is below processCount the state becomes 609 (620 - 11); once it reaches
    // the count it becomes 620.
    nextState = ((processIndex < processCount) ? 1 : 0) * -11 + 620;
    return default(string);
}

/// <summary>
/// Leaves the parse sequence with exitKind 5 and returns the default list, which is null.
/// </summary>
private static List<ParameterSpec> LeaveParseStep(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<ParameterSpec> results, ref string path, ref string[] lines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object memberValue, ref IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemText, ref Dictionary<string, (string, string)> annotationMap, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string trimmedLine, ref string parameterName, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> parsedAnnotations, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int blockStart, ref int stateValue, ref object dynamicResult, ref string description, ref string typeHint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object signature, ref object parameters, ref object parameter, ref object annotation, ref List<string> hints, ref object parameterObject, ref object kind, ref IEnumerator parameterEnumerator, ref object inspectModule, ref int position, ref string name, ref bool hasDefault, ref string source, CodeIDEPythonComponent component)
{
    exitKind = 5;
    return default(List<ParameterSpec>);
}
    }
}
