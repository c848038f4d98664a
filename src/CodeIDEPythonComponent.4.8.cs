/*
 * Holds static step functions for CodeIDEPythonComponent; each step does one small piece of work
 * and reports where control goes next by writing integer codes into the ref parameters state,
 * nextState and resumeState. Steps with the same long parameter list share one set of locals
 * passed by reference, so a value one step writes (an enumerator, a GIL handle, a script string)
 * is what a later step reads. Branches are encoded as (condition ? 1 : 0) * delta + base, so a
 * false condition yields base and a true one yields base + delta. The work touches the Python
 * runtime (Py.GIL, PythonEngine.IsInitialized, ToPython, AsManagedObject), file paths and
 * directory listings, and the Grasshopper document hook. Of the steps that return a value, only
 * FilterNameIgnoreCaseLoaderMaximum returns something other than default or null.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;

using Grasshopper.Kernel;
using Grasshopper.GUI.Script;
using GH_IO.Serialization;
using Rhino;
using Python.Runtime;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Concurrent;

namespace GhostWriter
{
/// <summary> A Grasshopper component for running Python code within a Grasshopper definition. </summary>
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
/// <summary>
/// Writes only nextState and returns default; none of the many ref locals are read or changed, so
/// they pass through to the next step untouched.
/// </summary>
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> TopTicksPerMillisecond(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// The value 4 goes into nextState, not state; state and resumeState keep whatever the caller
// passed in.
nextState = 4;
// default for a List is null, so a caller that uses this return value receives null rather than an
// empty list.
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static List<string> FilterNameIgnoreCaseLoaderMaximum(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> results, ref bool isWindows, ref string output, ref object match, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref string item)
{
// Appends without any null or duplicate check, so the same string added twice appears twice and a
// null item is stored as null.
results.Add(item);
// The returned reference is the same list object held in results, not a copy, so later additions
// through the ref parameter are visible in what was returned.
List<string> result = results;
nextState = 0;
return result;
}

private static void QSortedList(ref int state, ref int nextState, ref int resumeState, Exception error, ref object value, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputResults, ref object[] data, ref int paramIndex, ref int itemIndex, ref object item, ref Type type, ref object itemValue, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object itemName, ref Type setterType, ref object newValue, ref MethodInfo valueSetter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyVars, ref PyDict systemVariables, ref int dataIndex, ref bool hasValue, ref PyTuple pyResult, ref PyObject transformed, ref PyTuple lineIndex, ref int lineNumber, ref int lineOffset, ref PyObject pyScript, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
{
// Uses the IsOutput flag of the entry at paramIndex: an output entry gives 1*9+227 = 236, an input
// entry gives 227. The index is not bounds-checked here; the paramIndex < Count comparison is in
// FNonBrowsableEnumCategoryInstancesFlags.
int next = (component.GetMethodFromDocumentPositionAggregateDictionary[paramIndex].IsOutput ? 1 : 0) * 9 + 227;
state = next;
}

private static bool TailAddHours(ref int state, ref int nextState, ref int resumeState, Exception error, ref string script, ref object match, ref HashSet<string> typeExtensions, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex runtimeInfo, ref IEnumerator<string> file, ref string required_absolute_path, ref string file_extension, ref bool found, CodeIDEPythonComponent component)
{
string file_extension_1 = Path.GetExtension(required_absolute_path);
file_extension = file_extension_1;
// Contains uses the comparer the set was built with; the set created in getAssemblyIdentityBlock
// is ordinal, so there ".PY" would not match ".py". A known extension gives 505, otherwise 504.
int next = (typeExtensions.Contains(file_extension) ? 1 : 0) * 1 + 504;
state = next;
bool result = default;
return result;
}

/// <summary>
/// Cleanup step: releases the shared enumerator and records 2 as the follow-on state.
/// </summary>
private static bool GetVarIndexOfMemIdRSAPKCSSignatureFormatter(ref int state, ref int nextState, ref int resumeState, Exception error, ref string path, ref string script, ref HashSet<string> typeExtensions, ref Py.GILState gil, ref object first, ref object endPort, ref object startPort, ref object nextPort, ref IEnumerator portEnumerator, ref object actualEndPort, ref IEnumerator usedPorts, ref object port, ref string pyenvDir, ref IDisposable disposableEnumerator, ref int count, ref string serverError, ref bool found, ref string requiredAbsolutePath, CodeIDEPythonComponent component)
{
// disposableEnumerator must be non-null here; the reference itself is left in place, so later
// steps must not enumerate it again.
disposableEnumerator.Dispose();
nextState = 2;
bool result = default;
return result;
}

/// <summary>
/// Copies the deserialized settings onto the component and sets both follow-on codes; the reader,
/// bytes and Python locals are not touched in this step.
/// </summary>
private static bool BeginGetRequestStreamTask(ref int state, ref int nextState, ref int resumeState, Exception error, ref object data, ref byte[] bytes, ref CodeIDEPythonComponent.FullGetDirectoryRoot settings, ref Version version, ref int count, ref Task taskOutput, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc doc, ref GH_Document actualdoc, ref string processedScript, ref PyObject py_pythonVars, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
{
// Overwrites any earlier value of the field; FlushMetadataSectionResourceTypeResourcesDependency
// tests this same field for null to choose 555 or 557.
component.ModuleBuilderDataGenericParameterAttributes = settings;
nextState = 3;
// Both codes are set together: nextState 3 and resumeState 482, while state itself is left
// unchanged.
resumeState = 482;
bool result = default;
return result;
}

private static List<string> PolicyStatementStsfld(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> results, ref bool isWindows, ref string output, ref object match, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref string item)
{
// Disposes the string enumerator in place; the ref variable still points at the disposed object
// afterwards.
enumerator.Dispose();
nextState = 1;
List<string> result = default;
return result;
}

private static void getIsBackgroundTextWriter(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type type, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object managed, ref object item, PyObject pyObject, IGH_DataAccess DA, int index)
{
object item2 = enumerator.Current.AsManagedObject(type);
managed = item2;
// One converted value is added per Python item, so converted keeps the same order as the source
// list.
converted.Add(managed);
// The enumerator is a struct passed by ref, so MoveNext advances the caller's copy rather than a
// local one. Another item gives 1*-2+294 = 292; the end of the list gives 294.
int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 294;
state = next;
}

private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> StelemRIssuer(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// Calls the delegate held in Target, passing its holder object as the first argument and retType
// as the second, and keeps the outcome in commaSeparated for later steps.
object localItem = CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.charLenUnverifiableCodeAttribute.Target.Invoke(CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.charLenUnverifiableCodeAttribute, retType);
commaSeparated = localItem;
// A null static member gives 130; a non-null one gives 131.
int next = (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.ReadToEndAsyncInternaldLicenseFile == null ? 0 : 1) * 1 + 130;
state = next;
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static Task BaseBinaryEvidenceUpgradeLockHolder(ref int state, ref int nextState, ref int resumeState, Exception error, ref object lockObj, ref bool lockWasTaken, ref Task taskResult, CodeIDEPythonComponent component)
{
// Monitor.Enter sets lockWasTaken to true only once the lock is actually held, so code that
// releases it can check the flag; the flag must be false on entry. The lock is still held when
// this step returns.
Monitor.Enter(lockObj, ref lockWasTaken);
// An engine that is already initialized gives 525; one that is not gives 1*2+525 = 527.
// AsyncDelegategetDefaultContext maps the same test the other way round.
int next = (PythonEngine.IsInitialized ? 0 : 1) * 2 + 525;
state = next;
Task result = default;
return result;
}

private static void FNonBrowsableEnumCategoryInstancesFlags(ref int state, ref int nextState, ref int resumeState, Exception error, ref object value, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputResults, ref object[] data, ref int paramIndex, ref int itemIndex, ref object item, ref Type type, ref object itemValue, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object itemName, ref Type setterType, ref object newValue, ref MethodInfo valueSetter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyVars, ref PyDict systemVariables, ref int dataIndex, ref bool hasValue, ref PyTuple pyResult, ref PyObject transformed, ref PyTuple lineIndex, ref int lineNumber, ref int lineOffset, ref PyObject pyScript, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
{
// Index still inside the collection gives 1*-12+238 = 226; once paramIndex reaches Count the
// result is 238. For example, with Count 3, paramIndex 2 gives 226 and paramIndex 3 gives 238.
int next = (paramIndex < component.GetMethodFromDocumentPositionAggregateDictionary.Count ? 1 : 0) * -12 + 238;
state = next;
}

/// <summary>
/// Runs when the component is added to a document: it first stores a value computed from the
/// component, then passes the document on to the base handler.
/// </summary>
private static void EvidenceTypeGeneratedAborted(ref int state, ref int nextState, ref int resumeState, CodeIDEPythonComponent component, GH_Document document)
{
// The field is static and so shared by every instance; the last component added to a document
// determines its value. It is assigned before the base AddedToDocument call runs.
SequentialLayoutCaseSensitive = component.MdaTryStartNoGCRegion();
((CodeIDEBaseComponent)component).AddedToDocument(document);
nextState = 0;
}

private static void ISecurableChannelAddValue(ref int state, ref int nextState, ref int resumeState, ref CodeIDEPythonComponent.setNInamegetTotalSeconds closure, ref object expression, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
{
// Reads the static pyRuntimeInfo, which must be non-null here. A null or empty PythonHome gives
// 550; any other value gives 549.
int next = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
state = next;
}

private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ImportedFromTypeLibAttributeScheduledExclusive(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// Same body as TopTicksPerMillisecond: only nextState becomes 4 and the return value is null.
nextState = 4;
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static void FlushMetadataSectionResourceTypeResourcesDependency(ref int state, ref int nextState, ref int resumeState, ref CodeIDEPythonComponent.setNInamegetTotalSeconds closure, ref object expression, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
{
// An existing settings object gives 555; a missing one gives 0*2... rather 1*2+555 = 557.
int next = (component.ModuleBuilderDataGenericParameterAttributes != null ? 0 : 1) * 2 + 555;
state = next;
}

private static PyObject LocalPopdwHelpContext(ref int state, ref int nextState, ref int resumeState, ref PyObject py_stack, PyModule module, string script)
{
// Neither module nor script is used; the step only sets nextState 0 and returns null.
nextState = 0;
return null;
}

private static bool MonthEndDeliverClientContextToServerContext(ref int state, ref int nextState, ref int resumeState, Exception error, ref StringComparison comparison, ref bool found, string script, string lang)
{
// A null, empty or whitespace-only lang (for example "  ") gives 783; any visible text gives 784.
int next = (string.IsNullOrWhiteSpace(lang) ? 0 : 1) * 1 + 783;
state = next;
bool result = default;
return result;
}

private static void SharedIntTypeUnion(ref int state, ref int nextState, ref int resumeState, Exception error, ref object value, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputResults, ref object[] data, ref int paramIndex, ref int itemIndex, ref object item, ref Type type, ref object itemValue, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object itemName, ref Type setterType, ref object newValue, ref MethodInfo valueSetter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyVars, ref PyDict systemVariables, ref int dataIndex, ref bool hasValue, ref PyTuple pyResult, ref PyObject transformed, ref PyTuple lineIndex, ref int lineNumber, ref int lineOffset, ref PyObject pyScript, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
{
// Adds exactly one entry per slot, using PyObject.None when hasValue is false, so positions in
// pyVars stay aligned with the data positions. data[dataIndex] is evaluated only when hasValue is
// true.
pyVars.Add(hasValue ? ConverterExtension.ToPython(data[dataIndex]) : PyObject.None);
// The next state is fixed at 246 whether or not a value was converted.
state = 246;
}

private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getAceTypegetCapsLock(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// A null static member gives 113; a non-null one gives 114.
int next = (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.getIsTypeDefActive == null ? 0 : 1) * 1 + 113;
state = next;
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static bool MaxTraceSetInfoClassOutputEncoding(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> allLines, ref object result, ref string path, ref bool found, ref Exception caught, string sessionID, CodeIDEPythonComponent component)
{
// A null pyRuntimeInfo gives 381; once it exists the result is 382.
int next = (pyRuntimeInfo == null ? 0 : 1) * 1 + 381;
state = next;
bool result2 = default;
return result2;
}

private static string IsSubsetOfSwitchStructure(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> allLines, ref string script, ref string wrappedScript, ref object command, ref string module, ref List<string>.Enumerator lineEnumerator, ref string command_line, ref string[] words, ref int i, ref string word, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> tokenEnumerator, ref string line, ref string substring)
{
// Sets the two follow-on codes together (nextState 5, resumeState 659) and changes none of the
// line or word locals.
nextState = 5;
resumeState = 659;
string result = default;
return result;
}

private static bool MovePreviousTimeZoneKeyName(ref int state, ref int nextState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject py_pythonVars, ref PyObject py_pythonArgs, ref bool isUserVariable, CodeIDEPythonComponent component, PyObject pyObject, IGH_PreviewArgs args)
{
// ToPython creates a Python object, which in Python.NET needs the GIL; this step does not take it,
// so the caller is expected to hold it through the gil local.
PyObject localToPython1 = ConverterExtension.ToPython(args);
py_pythonVars = localToPython1;
// The next state is fixed at 424 regardless of the conversion's result.
state = 424;
bool result = default;
return result;
}

private static List<CodeIDEPythonComponent.PyRuntimeInfo> getCharUnknownHighBinary(ref int state, ref int nextState, ref int resumeState, Exception error, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> results, ref List<string>.Enumerator pathEnumerator, ref string path, ref string pythonInstallBaseDir, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string output, CodeIDEPythonComponent component)
{
// Sets nextState 4 and resumeState 567; the runtime list and path enumerator are left as they are.
nextState = 4;
resumeState = 567;
List<CodeIDEPythonComponent.PyRuntimeInfo> result = default;
return result;
}

private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getInvocationListRuntimeCompatibilityAttribute(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// The enumerator is an interface reference, so MoveNext advances the shared object. Another
// declaration gives 1*-27+181 = 154; exhaustion gives 181.
int next = (declarationEnumerator.MoveNext() ? 1 : 0) * -27 + 181;
state = next;
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static string SymLanguageVendorAutoReset(ref int state, ref int nextState, ref int resumeState, Exception error, ref System.Diagnostics.Process process, ref object match, ref Regex pattern, ref IEnumerator enumerator, ref string required_absolute_path, ref string fileName, ref string matchedFileName, ref IDisposable disposableEnumerator)
{
// GetFileName drops the directory part, so "C:\env\lib\site.py" becomes "site.py"; only this name,
// not the full path, is tested below.
string fileName_1 = Path.GetFileName(required_absolute_path);
fileName = fileName_1;
// IsMatch finds a match anywhere in the name unless the pattern is anchored. A match gives 607; no
// match gives 608.
int next = (pattern.IsMatch(fileName) ? 0 : 1) * 1 + 607;
state = next;
string result = default;
return result;
}

private static void CallConvMaskInvalidTimeZoneException(ref int state, ref int nextState, ref int resumeState, ref string value, bool condition, CodeIDEPythonComponent.PyRuntimeInfo pythonInfo)
{
// A true condition gives 583, a false one 582; value and pythonInfo are not read in this step.
int next = (condition ? 1 : 0) * 1 + 582;
state = next;
}

private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> FormatSerializationFUNCDESC(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// Reading Current is only meaningful after a MoveNext that returned true; the element is kept in
// outputVarDeclaration for later steps.
object current = outputVarDeclarations.Current;
outputVarDeclaration = current;
// A null static member gives 170; a non-null one gives 171.
int next = (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.getTagsMemberInfoSerializationHolder == null ? 0 : 1) * 1 + 170;
state = next;
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static PyObject PurgeAccessRulesObjectNullMultiple(ref int state, ref int nextState, ref int resumeState, ref PyObject py_stack, PyModule globals, string transformedCode)
{
// Dispose releases the Python reference held by py_stack; the ref variable still points at the
// disposed object, so nothing after this step may use it.
py_stack.Dispose();
nextState = 0;
return null;
}

private static bool AsyncDelegategetDefaultContext(ref int state, ref int nextState, ref int resumeState, Exception error, ref string path, ref string script, ref HashSet<string> typeExtensions, ref Py.GILState gil, ref object first, ref object endPort, ref object startPort, ref object nextPort, ref IEnumerator portEnumerator, ref object actualEndPort, ref IEnumerator usedPorts, ref object port, ref string pyenvDir, ref IDisposable disposableEnumerator, ref int count, ref string serverError, ref bool found, ref string requiredAbsolutePath, CodeIDEPythonComponent component)
{
// The mapping is the reverse of BaseBinaryEvidenceUpgradeLockHolder: an initialized engine gives
// 314, an uninitialized one 313.
int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
state = next;
bool result = default;
return result;
}

private static string GetUserStoreForApplicationArgRegSetStrArrNull(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> allLines, ref string script, ref string wrappedScript, ref object command, ref string module, ref List<string>.Enumerator lineEnumerator, ref string command_line, ref string[] words, ref int i, ref string word, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> tokenEnumerator, ref string line, ref string substring)
{
// The counter is advanced before the bound test, so this step both moves to the next word and
// decides whether one remains.
i = i + 1;
// With words.Length 3, i going from 1 to 2 gives 1*-21+654 = 633, and going from 2 to 3 gives 654.
// An empty array always gives 654.
int next = (i < words.Length ? 1 : 0) * -21 + 654;
state = next;
string result = default;
return result;
}

private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getDynamicMethodParentWindowHandle(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> results, ref string script, ref string[] lines, ref object match, ref string processedScript, ref Py.GILState gil, ref object tempOutputs, ref object definition, ref object pyScript, ref IEnumerator lineEnumerator, ref object strippedLine, ref object execResult, ref string line, ref Dictionary<string, (string type, string name)> declarationMatches, ref Regex declarationPattern, ref IEnumerator declarationEnumerator, ref string requiredName, ref string requiredType, ref string lineSuffix, ref IDisposable disposableEnumerator, ref Dictionary<string, (string type, string name)> requiredVariables, ref bool isUserVariable, ref string[] parts, ref int partIndex, ref string initializer, ref Match declarationMatch, ref int count, ref int index, ref int start, ref int end, ref object typeCache, ref string localOutcome, ref string outVarName, ref bool found, ref string pointerName, ref string suffix, ref List<string> varLines, ref object retType, ref object firstNonTrivial, ref object commaSeparated, ref object callResult, ref List<string> handlerNames, ref object additionalData, ref object cases, ref IEnumerator outputVarDeclarations, ref object outputVarDeclaration, ref int handlerIndex, ref string newDir, ref bool handled, ref string target, CodeIDEPythonComponent component)
{
// handlerIndex must be a valid index into handlerNames. The lookup uses the dictionary's own key
// comparer; a known name gives 188 and an unknown one 189.
int next = (requiredVariables.ContainsKey(handlerNames[handlerIndex]) ? 0 : 1) * 1 + 188;
state = next;
List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
return result;
}

private static List<string> SoapLanguageIsRightToLeft(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> results, ref bool isWindows, ref string output, ref object match, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref string item)
{
// Replaces whatever list the caller's results variable held with a new empty one, so items added
// before this step are no longer reachable through it.
List<string> code = new List<string>();
results = code;
// Stores the platform check for later steps; nothing in this step reads it.
bool after = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
isWindows = after;
// A null, empty or whitespace-only item gives 688; any other value gives 689.
int next = (string.IsNullOrWhiteSpace(item) ? 0 : 1) * 1 + 688;
state = next;
List<string> result = default;
return result;
}

private static bool getAssemblyIdentityBlock(ref int state, ref int nextState, ref int resumeState, Exception error, ref string path, ref string script, ref HashSet<string> typeExtensions, ref Py.GILState gil, ref object first, ref object endPort, ref object startPort, ref object nextPort, ref IEnumerator portEnumerator, ref object actualEndPort, ref IEnumerator usedPorts, ref object port, ref string pyenvDir, ref IDisposable disposableEnumerator, ref int count, ref string serverError, ref bool found, ref string requiredAbsolutePath, CodeIDEPythonComponent component)
{
// Reads the whole file into memory at once; a missing or unreadable path throws here, before the
// set or the GIL is created.
string script_1 = File.ReadAllText(path);
script = script_1;
// An ordinal comparer makes the set exact and case-sensitive, so ".py" and ".PY" count as
// different entries.
HashSet<string> typeExtensions_1 = new HashSet<string>((IEqualityComparer<string>)StringComparer.Ordinal);
typeExtensions = typeExtensions_1;
// Py.GIL acquires the interpreter lock and returns a state object that releases it when disposed;
// keeping it in the ref local leaves that release to a later step.
Py.GILState gil_1 = Py.GIL();
gil = gil_1;
// The next state is fixed at 316 with the GIL still held.
state = 316;
bool result = default;
return result;
}

private static string DenyOnlySidgetMacCodePage(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> allLines, ref string script, ref string wrappedScript, ref object command, ref string module, ref List<string>.Enumerator lineEnumerator, ref string command_line, ref string[] words, ref int i, ref string word, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> tokenEnumerator, ref string dir_name, ref string substring)
{
// GetDirectories lists only the immediate subdirectories of word. The ordering key is cached in a
// static field with ??=, so it is created on first use and reused afterwards; the sort itself runs
// lazily on the first MoveNext of the stored enumerator.
IEnumerator<string> directories = Enumerable.OrderByDescending((IEnumerable<string>)Directory.GetDirectories(word), GetComponentStringTableStringsUnhandledExceptionEventHandler.getInstalledUICultureIEnumSTORECATEGORYSUBCATEGORY ??= GetComponentStringTableStringsUnhandledExceptionEventHandler.setLoaderOptimizationAssemblyIsolationByRoamingUser.getSystemAclNullableMarshaler).GetEnumerator();
dirEnumerator = directories;
// The next state is fixed at 635; the enumerator has not been advanced yet.
state = 635;
string result = default;
return result;
}

private static void FromFileTimeUtcIsRunning(ref int state, ref int nextState, ref int resumeState, ref string script, ref bool isUserVariable, ref string processedScript, CodeIDEPythonComponent component)
{
// None of the script or flag parameters are read or changed; the step only resets nextState to 0.
nextState = 0;
}
}
}
