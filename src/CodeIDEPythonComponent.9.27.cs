/*
 * Holds single steps of the Python code component's longer routines, each run as a numbered state
 * machine whose locals are passed by reference so their values carry from one step to the next. A
 * step does a small piece of work and then writes the number of the following step into nextState,
 * or sets exitKind, sometimes with resumeState, and leaves the choice of what runs next to the
 * caller. Branches pick between two nearby step numbers by multiplying 1 or 0 by an offset and
 * adding a base, so the outcomes are the base and the base plus the offset. The steps cover
 * reading a script and collecting its imports under the Python GIL, matching source lines into
 * parameter descriptions, reading version text from a process's output, converting Python values
 * for Grasshopper data access, and disposing three objects cached on the component.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Python.Runtime;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using Rhino;
using GhostWriter.src;
using System.Runtime.CompilerServices;
using Eto.Forms;
using System.Windows.Forms;

using System.Collections;
using GhostWriter;
using BothParameters = GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters;

namespace GhostWriter{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent{
/// <summary>
/// Returns the given names with nulls removed and duplicates dropped under an ordinal,
/// case-sensitive comparison. The comparer is also written back through the ref parameter, so the
/// caller's frame holds the comparer that was used.
/// </summary>
private static List<string> DaylightTimeStructgetLastAccessTime(ref int nextState, ref int exitKind, ref int resumeState, ref List<string> names, ref string item, ref StringComparer comparer, CodeIDEPythonComponent component) {
StringComparer ordinal = StringComparer.Ordinal;
comparer = ordinal;
// Distinct keeps the first occurrence of each value in input order, so ["a", null, "A", "a"]
// becomes ["a", "A"]. Ordinal comparison treats "a" and "A" as different.
var result = names.Where(n => n != null).Distinct(comparer).ToList();
// Setting exitKind to 0 right after building the list goes with handing the list back as this
// routine's value.
exitKind = 0;
return result;
        }
/// <summary>
/// Branch step that checks whether the configured Python executable path is null, empty or
/// whitespace only. The returned bool is the default value; only nextState matters to the caller.
/// </summary>
private static bool ManifestResourceInfoInterrupt(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo info) {
// A blank path gives 1 * 1 + 543 = 544, and any other path gives 543.
var next = string.IsNullOrWhiteSpace(component.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY.PythonExe) ? 1 * 1 + 543 : 0 * 1 + 543;
nextState = next;
bool result = default;
return result;
        }
/// <summary>
/// First step of the import scan. It loads the script text, prepares an ordinal set for the import
/// names it collects, and enters the Python GIL before any Python objects are touched. It then
/// continues at step 340.
/// </summary>
private static bool SetCreationTimeUtcscale(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object parser, ref object walker, ref object tree, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref System.IDisposable disposable, ref int dotIndex, ref string rootName, ref bool added, ref string fullName, CodeIDEPythonComponent component) {
// File.ReadAllText reads the whole file in one call. A missing or unreadable path throws here,
// before the GIL is taken.
string text = File.ReadAllText(path);
source = text;
var found = new HashSet<string>(StringComparer.Ordinal);
imports = found;
// The GIL has to be held while Python AST objects are created or walked. The returned state is
// stored in the shared gil slot so a later step can release it. Steps that test gil != null depend
// on this slot.
var state = Py.GIL();
gil = state;
nextState = 340;
bool result = default;
return result;
        }
/// <summary>
/// Entry into the parameter-parsing routine. Its long ref list is the whole shared frame of that
/// routine, and this step only forwards control to step 189.
/// </summary>
private static List<BothParameters> StateOrProvinceTypedReference(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
nextState = 189;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// Loop test over names. While nameIndex is below names.Count the next step is 189 - 5 = 184 (the
/// loop body), otherwise 189. For example, with 3 names and nameIndex 3 the loop ends at 189.
/// </summary>
private static List<BothParameters> WINFINDDATAEmit(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
var next = nameIndex < names.Count ? 1 * -5 + 189 : 0 * -5 + 189;
nextState = next;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// Ends the version-reading routine by returning whatever is currently in version. exitKind 0 marks
/// that the value is handed back.
/// </summary>
private static string TrademarkIMPFASTFLOW(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref System.IDisposable disposable) {
string result = version;
exitKind = 0;
return result;
        }
/// <summary>
/// Chooses the next step by whether a GIL state was stored earlier. A stored state leads to 472 and
/// a null slot to 473.
/// </summary>
private static void PropagateOutParametersInverse(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component) {
var next = gil != null ? 0 * 1 + 472 : 1 * 1 + 472;
nextState = next;
        }
/// <summary>
/// Sets no nextState. The caller acts on exitKind 4 together with resumeState 327.
/// </summary>
private static void HeaderNameOpCodeType(ref int nextState, ref int exitKind, ref int resumeState, Exception error, Process process) {
exitKind = 4;
resumeState = 327;
        }
/// <summary>
/// Same GIL test as the other cleanup steps. A non-null gil goes to 237 and a null gil to 238.
/// </summary>
private static void mallSystemTimeZonesReadCallConvMask(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception failure, ref string message, CodeIDEPythonComponent component) {
var next = gil != null ? 0 * 1 + 237 : 1 * 1 + 237;
nextState = next;
        }
/// <summary>
/// Leaves the version-reading routine with exitKind 5 and records 327's counterpart, state 641, as
/// the point to resume from. The returned string is only a default.
/// </summary>
private static string UIContextStartDTD(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref System.IDisposable disposable) {
exitKind = 5;
resumeState = 641;
string result = default;
return result;
        }
/// <summary>
/// Hands control back with exitKind 3 and resumeState 320 during conversion of Python items to
/// Grasshopper values. No nextState is written.
/// </summary>
private static void setSerializationFormatterInTypeVariableCountFlag(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess access, int index) {
exitKind = 3;
resumeState = 320;
        }
/// <summary>
/// Loop body that copies the current item into result and then advances the enumerator. If another
/// element exists the next step is 756 - 3 = 753, otherwise 756.
/// </summary>
private static List<string> ShlUtils(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string source, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int index, ref string line, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component) {
// The item is added before MoveNext runs, so the element just read is kept before the enumerator
// moves on.
result.Add(item);
// List<string>.Enumerator is a struct. Passing it by ref keeps its position between steps, whereas
// a copy would restart or lose progress.
var next = enumerator.MoveNext() ? 1 * -3 + 756 : 0 * -3 + 756;
nextState = next;
List<string> none = default;
return none;
        }
/// <summary>
/// Reads the current name from the enumerator into the shared name slot. It then asks the walker,
/// given the full source and that name, for a yes/no answer.
/// </summary>
private static bool SourceFlagsApplicationNameValue(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string source, ref object boxed, ref HashSet<string> seen, ref DSACspObjectIOException.BgeUnSystemDefinedImpl walker, ref IEnumerator<string> nameEnumerator, ref string name, ref string alias, ref bool found, CodeIDEPythonComponent component) {
var current = nameEnumerator.Current;
name = current;
// A true answer leads to 525 + 2 = 527 and false leads to 525.
var next = walker.getThreeLetterISOLanguageNamegetValues(source, name) ? 1 * 2 + 525 : 0 * 2 + 525;
nextState = next;
bool result = default;
return result;
        }
/// <summary>
/// Marks the shared found flag true and jumps to step 85. A failed line match in the step near the
/// end of the file also goes to 85, so step 85 runs on both paths with found telling them apart.
/// </summary>
private static List<BothParameters> LastNodeTypegetMacCodePage(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
var isFound = true;
found = isFound;
nextState = 85;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// Disposes the Python argument tuple built for the call and ends the step with exitKind 1.
/// Disposal releases the tuple's reference to the Python object.
/// </summary>
private static void ClientContextTerminatorSinkContractInvariantMethodAttribute(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref List<BothParameters> inputs, ref List<BothParameters> outputs, ref object[] arguments, ref int index, ref int count, ref object value, ref Type valueType, ref object data, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type listType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject result, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access) {
argumentTuple.Dispose();
exitKind = 1;
        }
/// <summary>
/// Drops the component's three cached references without disposing them. Compare the step below,
/// which disposes each one before clearing its field.
/// </summary>
private static void getActorInvalidOperationEnumNotStarted(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component) {
component.setProviderNameFDefaultCollelem = null;
component.IsInstanceOfTypesetCreate = null;
component.ApartmentStateRegisteredWaitHandleSafe = null;
exitKind = 0;
        }
/// <summary>
/// Disposes the Python dictionary of locals used for the script call, then ends the step with
/// exitKind 1.
/// </summary>
private static void NumberNegativePatternReAllocHGlobal(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref List<BothParameters> inputs, ref List<BothParameters> outputs, ref object[] arguments, ref int index, ref int count, ref object value, ref Type valueType, ref object data, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type listType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject result, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access) {
locals.Dispose();
exitKind = 1;
        }
/// <summary>
/// Loop test over the regex matches found in the process output. Another match leads to 694 - 8 =
/// 686 and an exhausted enumerator leads to 694.
/// </summary>
private static string setCurrencyGroupSizesWindowClassEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorText, ref string line, ref string major, ref string version, ref string minor, ref System.IDisposable disposable) {
var next = matchEnumerator.MoveNext() ? 1 * -8 + 694 : 0 * -8 + 694;
nextState = next;
string result = default;
return result;
        }
/// <summary>
/// Ends the script-loading routine with exitKind 0 and does no further work.
/// </summary>
private static void AuditRuleTypeEventToken(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string path, ref string source, ref Py.GILState gil, ref object boxed, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component) {
exitKind = 0;
        }
/// <summary>
/// Ends the same script-loading routine with exitKind 4 instead, leaving the next action to the
/// caller.
/// </summary>
private static void IdentityAuthorityThrowIfCancellationRequested(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string path, ref string source, ref Py.GILState gil, ref object boxed, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component) {
exitKind = 4;
        }
/// <summary>
/// Parses the script with the parser object and stores the parsed tree. It then branches on whether
/// a second cached holder on setUriKnownAce has been set.
/// </summary>
private static bool PKCSMaskGenerationMethodTypeLibVersionAttribute(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object parser, ref object walker, ref object tree, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref System.IDisposable disposable, ref int dotIndex, ref string rootName, ref bool added, ref string fullName, CodeIDEPythonComponent component) {
// The delegate held in Target is invoked with its own holder as the first argument, followed by
// parser and source. Its result becomes the shared tree.
var parsed = setUriKnownAce.JulianEraSpecialKey.Target.Invoke(setUriKnownAce.JulianEraSpecialKey, parser, source);
tree = parsed;
// A null holder leads to 343 and a non-null one to 344.
var next = setUriKnownAce.SerializationInvalidOnDeserTYPEFLAGFPREDECLID == null ? 0 * 1 + 343 : 1 * 1 + 343;
nextState = next;
bool result = default;
return result;
        }
/// <summary>
/// Disposes the enumerator-related disposable kept in the shared frame and exits the step with
/// exitKind 3.
/// </summary>
private static List<BothParameters> LogMessageEventHandlerGetConstantValue(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
disposable.Dispose();
exitKind = 3;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// Checks whether the parsed runtime info names a version DLL. An empty or null VersionDll leads to
/// 771 + 7 = 778, and a non-empty one to 771.
/// </summary>
private static PyRuntimeInfo EncoderFallbackgetDocumentType(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo parsed, ref string version, ref string dll, ref Exception failure, ref string home, string pythonExe, bool probe, bool quiet) {
var next = string.IsNullOrEmpty(parsed.VersionDll) ? 1 * 7 + 771 : 0 * 7 + 771;
nextState = next;
PyRuntimeInfo result = default;
return result;
        }
/// <summary>
/// Tests whether the current file name ends with a fixed three-character suffix. A match goes to
/// 733 + 2 = 735, and any other name goes to 733.
/// </summary>
private static List<string> FirstStrongIsolateCngSignatureID(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> files, ref bool recursive, ref string directory, ref object boxed, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref string fullPath) {
var current = file;
// The suffix characters are computed and then written again into the same array through boxed with
// identical values. The string passed to EndsWith is therefore exactly these three characters.
char[] suffix = new char[]{(char)(250 ^ 212), (char)(163 ^ 211), (char)(102 ^ 31)};
object chars = suffix;
boxed = chars;
((char[])boxed)[0] = (char)(250 ^ 212);
((char[])boxed)[1] = (char)(163 ^ 211);
((char[])boxed)[2] = (char)(102 ^ 31);
var next = current.EndsWith(new string(suffix)) ? 1 * 2 + 733 : 0 * 2 + 733;
nextState = next;
List<string> result = default;
return result;
        }
/// <summary>
/// Branches on whether the target directory exists on disk. An existing directory leads to 390 and
/// a missing one to 389. The returned string is only a default.
/// </summary>
private static string RevokeObjectBoundIsLower(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, ref string directory, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component) {
var next = Directory.Exists(directory) ? 1 * 1 + 389 : 0 * 1 + 389;
nextState = next;
string result = default;
return result;
        }
/// <summary>
/// Matches the shared regex against the current source line and stores the Match so later steps can
/// read its groups.
/// </summary>
private static List<BothParameters> getProductRemoveEmptyEntries(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
var lineMatch = pattern.Match(line);
match = lineMatch;
// A successful match continues at 84, and a failed match goes to 85.
var next = match.Success ? 0 * 1 + 84 : 1 * 1 + 84;
nextState = next;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// Records the exception handed to this step in both caught and failure, so later steps can read it
/// from either slot. It then continues at step 242.
/// </summary>
private static void NameSpaceExtractorFirstChanceExceptionEventArgs(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception failure, ref string message, CodeIDEPythonComponent component) {
var current = error;
caught = current;
var kept = caught;
failure = kept;
nextState = 242;
        }
/// <summary>
/// Branches on whether the component's stored string is null or empty. Empty or null leads to 226,
/// and any text leads to 225.
/// </summary>
private static void FindTokenByIndexDangerousRelease(ref int nextState, ref int exitKind, ref int resumeState, ref List<BothParameters> inputs, ref List<BothParameters> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object boxed, CodeIDEPythonComponent component) {
var next = string.IsNullOrEmpty(component.VerifyDataIndexerGetDelegate) ? 1 * 1 + 225 : 0 * 1 + 225;
nextState = next;
        }
/// <summary>
/// Disposes the three cached objects in a fixed order. If any of them is null, control jumps to a
/// separate state and returns at once. In that case the remaining objects are not disposed here and
/// the fields are not cleared, except the second one's, which is cleared once it is disposed.
/// </summary>
private static void ExceptiongetUseNewMaxArraySize(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component) {
var first = component.setProviderNameFDefaultCollelem;
// The three early exits go to 476, 477 and 478 in order, so the step reached shows which of the
// three objects was missing.
if (first == null){nextState = 476;return;}
first.Dispose();
var second = component.IsInstanceOfTypesetCreate;
if (second == null){nextState = 477;return;}
second.Dispose();
// Clearing this field right away, before the third check, means it is already null if the third
// object turns out to be missing.
component.IsInstanceOfTypesetCreate = null;
var third = component.ApartmentStateRegisteredWaitHandleSafe;
if (third == null){nextState = 478;return;}
third.Dispose();
// The remaining fields are cleared only after all three disposals succeed. They never keep a
// reference to an object that has already been disposed.
component.setProviderNameFDefaultCollelem = null;
component.IsInstanceOfTypesetCreate = null;
component.ApartmentStateRegisteredWaitHandleSafe = null;
exitKind = 0;
        }
/// <summary>
/// Leaves the parameter-parsing routine with exitKind 4 and resumeState 79. The returned list is
/// only a default.
/// </summary>
private static List<BothParameters> LocalSiggetSafeWaitHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
exitKind = 4;
resumeState = 79;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// GIL test in the settings-reading routine. A stored GIL state leads to 512 and a null one to 513.
/// The returned bool is a default and carries no result.
/// </summary>
private static bool ThreadPoolDequeueWorkGetValueNames(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.BrowserRefreshCustom settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader) {
var next = gil != null ? 0 * 1 + 512 : 1 * 1 + 512;
nextState = next;
bool success = default;
return success;
        }
/// <summary>
/// Looks up name in the Python module. TryGet writes the found object straight into the shared
/// value slot through the out argument.
/// </summary>
private static PyObject EmptyTypesIsLower(ref int nextState, ref int exitKind, ref int resumeState, ref PyObject value, PyModule module, string name) {
// A found name continues at 462 and a missing one at 463. The returned PyObject is a default; the
// caller reads value.
var next = module.TryGet(name, out value) ? 0 * 1 + 462 : 1 * 1 + 462;
nextState = next;
PyObject result = default;
return result;
        }
/// <summary>
/// Checks whether the match enumerator also implements IDisposable. The as cast yields null when it
/// does not.
/// </summary>
private static string StreamWriterImporterCallback(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorText, ref string line, ref string major, ref string version, ref string minor, ref System.IDisposable disposable) {
System.IDisposable asDisposable = matchEnumerator as System.IDisposable;
disposable = asDisposable;
// When there is something to dispose the next step is 696, and otherwise 697, which skips
// disposal.
var next = disposable != null ? 0 * 1 + 696 : 1 * 1 + 696;
nextState = next;
string result = default;
return result;
        }
/// <summary>
/// Returns the version text collected so far and marks the routine as done with exitKind 0.
/// </summary>
private static string GetTypeArrayUserQuota(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorText, ref string line, ref string major, ref string version, ref string minor, ref System.IDisposable disposable) {
string result = version;
exitKind = 0;
return result;
        }
/// <summary>
/// Disposes the enumerator over the stored runtime messages. Because it is a struct passed by ref,
/// the enumerator in the caller's frame is the one disposed. The step then exits with exitKind 1.
/// </summary>
private static void FImmediateBindgetAccessMask(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component) {
messageEnumerator.Dispose();
exitKind = 1;
        }
/// <summary>
/// Gives control back to the caller with exitKind 4 and resumeState 300 during the script-call
/// routine.
/// </summary>
private static void RegistryWowKeyGetValues(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref List<BothParameters> inputs, ref List<BothParameters> outputs, ref object[] arguments, ref int index, ref int count, ref object value, ref Type valueType, ref object data, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type listType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject result, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access) {
exitKind = 4;
resumeState = 300;
        }
/// <summary>
/// Branches on whether the static SXaction holder on getIsSingleByteCheckId is set. A null holder
/// leads to 161 and a set one to 162.
/// </summary>
private static List<BothParameters> SpecialFolderOptiongetASCII(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<BothParameters> parameters, ref string source, ref string[] lines, ref object boxed, ref string text, ref Py.GILState gil, ref object astModule, ref object tree, ref object node, ref IEnumerator nodeEnumerator, ref object nodeItem, ref object target, ref string name, ref Dictionary<string, (string Path, string Content)> imports, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultValue, ref System.IDisposable disposable, ref Dictionary<string, (string Path, string Content)> importCopy, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeName, ref string description, ref bool isOutput, ref string access, ref string label, ref List<string> names, ref object item1, ref object item2, ref object item3, ref object item4, ref List<string> outputs, ref object item5, ref object item6, ref IEnumerator targetEnumerator, ref object targetItem, ref int nameIndex, ref string currentName, ref bool isList, ref string hint, CodeIDEPythonComponent component) {
var next = getIsSingleByteCheckId.SXaction == null ? 0 * 1 + 161 : 1 * 1 + 161;
nextState = next;
List<BothParameters> result = default;
return result;
        }
/// <summary>
/// Disposes the name enumerator used by the import check and exits with exitKind 4. The returned
/// bool is only a default.
/// </summary>
private static bool SetCreationTimeUtcInputRecord(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string source, ref object boxed, ref HashSet<string> seen, ref DSACspObjectIOException.BgeUnSystemDefinedImpl walker, ref IEnumerator<string> nameEnumerator, ref string name, ref string alias, ref bool found, CodeIDEPythonComponent component) {
nameEnumerator.Dispose();
exitKind = 4;
bool result = default;
return result;
        }
    }
}
