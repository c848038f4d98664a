/*
 * Each static method here performs one step of a longer routine and then returns. It records where
 * that routine goes next by writing integer codes into the shared ref values state, phase and
 * step. Every step of one routine takes the same long list of ref parameters, so all of its steps
 * read and write one set of locals: enumerators, disposables, lists, Python objects and strings.
 * Most steps return a placeholder (null, false or default), and the caller acts on the updated
 * codes. The only steps that return a real list also set phase to 0. Enumerators are captured as
 * IDisposable in one step and disposed in another, so the order of those steps matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Python.Runtime;
using OutputItem = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf;

namespace GhostWriter;

public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Opens the import-scanning routine by setting phase to 3 and leaving every other ref value
    /// untouched. It returns false like the other import-scan steps, so the caller acts on phase
    /// and not on the return value.
    /// </summary>
    private static bool ImportScanBegin(ref int state, ref int phase, ref int step, Exception exception, ref string code, ref string line, ref HashSet<string> imports, ref Py.GILState gil, ref object scope, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int level, ref string name, ref bool isFromImport, ref string rootName, CodeIDEPythonComponent component)
    {
        phase = 3;
        return false;
    }

    /// <summary>
    /// Checks whether the node enumerator needs disposing and routes to 599 (dispose) or 600
    /// (skip). A plain IEnumerator that does not implement IDisposable, or a null nodeEnumerator,
    /// gives a null cast and so goes to 600. This keeps a later Dispose call from receiving null.
    /// </summary>
    private static bool ImportScanCaptureDisposable(ref int state, ref int phase, ref int step, Exception exception, ref string code, ref string line, ref HashSet<string> imports, ref Py.GILState gil, ref object scope, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int level, ref string name, ref bool isFromImport, ref string rootName, CodeIDEPythonComponent component)
    {
        disposable = nodeEnumerator as IDisposable;
        state = disposable != null ? 599 : 600;
        return false;
    }

    /// <summary>
    /// Branches on whether the static field PrincipalBreak.GreaterThanAssemblySupplied is still
    /// null: null goes to state 592, set goes to 593. No local is read or changed.
    /// </summary>
    private static bool ImportScanCheckCallSite(ref int state, ref int phase, ref int step, Exception exception, ref string code, ref string line, ref HashSet<string> imports, ref Py.GILState gil, ref object scope, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int level, ref string name, ref bool isFromImport, ref string rootName, CodeIDEPythonComponent component)
    {
        state = PrincipalBreak.GreaterThanAssemblySupplied == null ? 592 : 593;
        return false;
    }

    /// <summary>
    /// Ends this step of the output conversion by moving to state 305. Phase and step are left as
    /// they are, and nothing is returned because the method is void.
    /// </summary>
    private static void ConvertOutputsFinish(ref int state, ref int phase, ref int step, Exception exception, ref List<PyObject> pyObjects, ref List<object> managed, ref Type type, ref List<object> values, ref List<PyObject>.Enumerator pyEnumerator, ref object value, ref object converted, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
    {
        state = 305;
    }

    /// <summary>
    /// Advances through the candidates array one entry per call.
    /// </summary>
    private static PyRuntimeInfo RuntimeInfoNextCandidate(ref int state, ref int phase, ref int step, Exception exception, ref bool success, ref List<string> outputs, ref string candidate, ref object info, ref string[] candidates, ref int index, ref string stdOut, ref string stdErr, ref List<string> lines, ref List<string> parts, ref IEnumerator<string> partEnumerator, ref string part, ref string combined, ref PyRuntimeInfo lastInfo, ref string returnValue, ref PyRuntimeInfo runtimeInfo, string code, CodeIDEPythonComponent component)
    {
        // The increment runs before the bounds test, so the test checks the entry about to be
        // used.
        index++;
        // With three candidates and index 1, index becomes 2 and 2 < 3 selects 484, the branch
        // that handles a candidate. The next call makes index 3, which fails the test and selects
        // 488. An empty array goes straight to 488 when the call starts from index -1 or 0.
        state = index < candidates.Length ? 484 : 488;
        return default;
    }

    /// <summary>
    /// Prepares disposal of the key enumerator in the output-extraction routine.
    /// </summary>
    private static List<OutputItem> OutputsCaptureKeyEnumerator(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        disposable = keyEnumerator as IDisposable;
        // Only an enumerator that implements IDisposable is routed to 110, where it can be
        // disposed. A null or non-disposable enumerator goes to 111, so the disposing step is
        // never handed a null.
        state = disposable != null ? 110 : 111;
        return null;
    }

    /// <summary>
    /// Resets phase to 0 and leaves state, step and the error locals as they are. In this routine
    /// the caller therefore relies on the other locals for the outcome.
    /// </summary>
    private static void ErrorResetPhase(ref int state, ref int phase, ref int step, Exception exception, ref object result, ref string message, ref string details, ref Exception error, CodeIDEPythonComponent component)
    {
        phase = 0;
    }

    /// <summary>
    /// Branches on whether the template file at filePath already exists. File.Exists returns false
    /// rather than throwing for a null, empty or inaccessible path, so all of those take state 30,
    /// the same branch as a missing file. An existing file goes to 31.
    /// </summary>
    private static void TemplateCheckFileExists(ref int state, ref int phase, ref int step, ref object result, ref string header, ref string body, ref string indent, ref string className, ref string namespaceName, ref string usings, ref string members, ref string folder, ref string filePath, ref string fileName, ref string existing, ref string content, ref string normalized, ref string line, ref DefaultInterpolatedStringHandler builder, ref string prefix, ref string suffix, ref string rootNamespace, ref string category, string code, string template, CodeIDEPythonComponent component)
    {
        state = File.Exists(filePath) ? 31 : 30;
    }

    /// <summary>
    /// Sets phase to 0 for the path-counting routine. It touches no other value, so count and path
    /// keep whatever earlier steps wrote.
    /// </summary>
    private static void PathsResetPhase(ref int state, ref int phase, ref int step, ref int count, ref string path, HashSet<string> paths)
    {
        phase = 0;
    }

    /// <summary>
    /// Mirrors the key-enumerator step for the item enumerator. A disposable enumerator goes to 163
    /// and any other, including null, goes to 164.
    /// </summary>
    private static List<OutputItem> OutputsCaptureItemEnumerator(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        disposable = itemEnumerator as IDisposable;
        state = disposable != null ? 163 : 164;
        return null;
    }

    /// <summary>
    /// Entry step of the search-path routine. It jumps straight to state 464, the same state the
    /// duplicate-candidate branch uses. Nothing is allocated here, so paths must already be set up
    /// before any step adds to it.
    /// </summary>
    private static List<string> SearchPathsEnter(ref int state, ref int phase, ref int step, Exception exception, ref List<string> paths, ref object sync, ref IEnumerator<string> enumerator, ref string candidate, ref string path, string root)
    {
        state = 464;
        return null;
    }

    /// <summary>
    /// Reads the current output from the enumerator and stores it for later steps.
    /// </summary>
    private static List<OutputItem> OutputsReadCurrent(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        // IEnumerator.Current is valid only after a MoveNext that returned true, so this step must
        // follow a successful advance of outputEnumerator.
        var current = outputEnumerator.Current;
        output = current;
        // The branch depends only on whether
        // BuiltInPermissionSetsFileShare.SBCSCodePageEncodingGenericComparer is null: null goes to
        // 52, otherwise 53. The output just read plays no part in the choice.
        state = BuiltInPermissionSetsFileShare.SBCSCodePageEncodingGenericComparer == null ? 52 : 53;
        return null;
    }

    /// <summary>
    /// Sets phase 5 and step 138 together, so the caller resumes the output routine at that step of
    /// phase 5. State is left unchanged.
    /// </summary>
    private static List<OutputItem> OutputsSetPhaseFive(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        phase = 5;
        step = 138;
        return null;
    }

    /// <summary>
    /// Takes one element from the tuple returned by the Python call and then moves to state 267.
    /// </summary>
    private static void InvokeReadTupleItem(ref int state, ref int phase, ref int step, Exception exception, ref object result, ref List<OutputItem> results, ref List<OutputItem> outputs, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo converter, ref object converted, ref Type elementType, ref object element, ref MethodInfo genericMethod, ref object[] genericArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasKeywords, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int tupleLength, ref int tupleIndex, ref PyObject tupleItem, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
        // The index is passed to the PyTuple indexer as is, so earlier steps must keep tupleIndex
        // between 0 and tupleLength - 1. The element goes into tupleItem for the conversion steps
        // that follow.
        var item = returnedTuple[tupleIndex];
        tupleItem = item;
        state = 267;
    }

    /// <summary>
    /// Advances the string enumerator one item.
    /// </summary>
    private static string StringsMoveNext(ref int state, ref int phase, ref int step, Exception exception, ref List<string> lines, ref string text, ref string line, ref object sync, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string current, ref IEnumerator<string> enumerator, ref string value, ref string result)
    {
        // A true result goes to 403, where the new item can be read. An exhausted enumerator goes
        // to 407, so the loop ends after the last string.
        var hasNext = enumerator.MoveNext();
        state = hasNext ? 403 : 407;
        return null;
    }

    /// <summary>
    /// Keeps the most recent matched line so that, once matching ends, lastLine holds the final
    /// one.
    /// </summary>
    private static string ProcessOutputCopyLine(ref int state, ref int phase, ref int step, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string fileName, ref string arguments, ref string standardOutput, ref string line, ref string lastLine, ref string version, ref IDisposable disposable)
    {
        lastLine = line;
        // Phase 5 with step 447 resumes the process-output routine at that step.
        phase = 5;
        step = 447;
        return null;
    }

    /// <summary>
    /// Returns the accumulated results list and sets phase to 0. The list object itself is
    /// returned, so later changes to it are visible to the receiver. If results was never assigned,
    /// null is returned.
    /// </summary>
    private static List<OutputItem> OutputsReturnResults(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        var list = results;
        phase = 0;
        return list;
    }

    /// <summary>
    /// Disposes the enumerator captured earlier and moves to phase 2.
    /// </summary>
    private static List<OutputItem> OutputsDisposeEnumerator(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        // No null check is made here. The capture steps send a null or non-disposable enumerator
        // to a different state, so this step must only be reached on their disposable branch.
        disposable.Dispose();
        phase = 2;
        return null;
    }

    /// <summary>
    /// Branches on whether BuiltInPermissionSetsFileShare.ISerializablePrelinkAll is still null:
    /// null goes to 151, set goes to 152.
    /// </summary>
    private static List<OutputItem> OutputsCheckFirstCallSite(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        state = BuiltInPermissionSetsFileShare.ISerializablePrelinkAll == null ? 151 : 152;
        return null;
    }

    /// <summary>
    /// Same kind of branch on BuiltInPermissionSetsFileShare.MachineKeysetObject: null goes to 96,
    /// otherwise 97.
    /// </summary>
    private static List<OutputItem> OutputsCheckSecondCallSite(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        state = BuiltInPermissionSetsFileShare.MachineKeysetObject == null ? 96 : 97;
        return null;
    }

    /// <summary>
    /// Advances the regex-match enumerator over the process output. Each true result goes to 428 to
    /// handle a match, and exhaustion goes to 436. With zero matches the first call goes directly
    /// to 436 and lastLine keeps its earlier value.
    /// </summary>
    private static string ProcessOutputMoveNext(ref int state, ref int phase, ref int step, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string fileName, ref string arguments, ref string standardOutput, ref string line, ref string lastLine, ref string version, ref IDisposable disposable)
    {
        state = matchEnumerator.MoveNext() ? 428 : 436;
        return null;
    }

    /// <summary>
    /// Decides whether the parameter at paramIndex is an output by reading
    /// component.DeclaredMembersCultureInfo[paramIndex].IsOutput. Outputs go to 202 and all others
    /// to 196.
    /// </summary>
    private static void ParamsCheckOutput(ref int state, ref int phase, ref int step, ref List<OutputItem> previousResults, ref List<OutputItem> results, ref int count, ref int paramIndex, ref Type type, ref IGH_Param param, ref IGH_Param previousParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingParam, ref object tag, CodeIDEPythonComponent component)
    {
        // paramIndex is used without a bounds check, so the loop steps must keep it within the
        // collection.
        state = component.DeclaredMembersCultureInfo[paramIndex].IsOutput ? 202 : 196;
    }

    /// <summary>
    /// Appends path, not candidate, to the list, then returns the list and sets phase 0. The
    /// duplicate test earlier checks candidate, so path must already carry the value that passed
    /// that test.
    /// </summary>
    private static List<string> SearchPathsAddAndReturn(ref int state, ref int phase, ref int step, Exception exception, ref List<string> paths, ref object sync, ref IEnumerator<string> enumerator, ref string candidate, ref string path, string root)
    {
        paths.Add(path);
        var list = paths;
        phase = 0;
        return list;
    }

    /// <summary>
    /// Tests the value read from Python for null and sends a null value to 168 and anything else to
    /// 150.
    /// </summary>
    private static List<OutputItem> OutputsCheckNullValue(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        // Because of the dynamic cast, the == comparison is bound at run time against the value's
        // actual type. An equality operator defined on that type takes part, while a plain null
        // reference is always equal to null.
        state = (dynamic)dynamicValue == null ? 168 : 150;
        return null;
    }

    /// <summary>
    /// Skips candidates already in the list. List.Contains uses default string equality, which is
    /// ordinal and case-sensitive, so "C:\lib" and "c:\lib" count as different and both are kept. A
    /// duplicate goes back to 464, and a new candidate goes to 463.
    /// </summary>
    private static List<string> SearchPathsCheckContains(ref int state, ref int phase, ref int step, Exception exception, ref List<string> paths, ref object sync, ref IEnumerator<string> enumerator, ref string candidate, ref string path, string root)
    {
        state = paths.Contains(candidate) ? 464 : 463;
        return null;
    }

    /// <summary>
    /// Sets phase 2 alone and keeps the current step, unlike the phase-5 step that also sets a step
    /// number.
    /// </summary>
    private static List<OutputItem> OutputsSetPhaseTwo(ref int state, ref int phase, ref int step, Exception exception, ref List<OutputItem> results, ref string code, ref string[] names, ref object scope, ref string moduleName, ref Py.GILState gil, ref object locals, ref object globals, ref object pyOutputs, ref IEnumerator outputEnumerator, ref object output, ref object outputValue, ref string outputName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator keyEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> declaredOutputs, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int end, ref object pyItem, ref string itemName, ref string itemType, ref bool isList, ref string hintName, ref string hintType, ref List<string> hintNames, ref object pyKeys, ref object pyKey, ref object pyValue, ref object pyList, ref List<string> keyNames, ref object element, ref object dynamicValue, ref IEnumerator itemEnumerator, ref object item, ref int itemIndex, ref string itemText, ref bool handled, ref string message, CodeIDEPythonComponent component)
    {
        phase = 2;
        return null;
    }

    /// <summary>
    /// Sets phase 4 and step 364 together for the line-locating routine. hash, seed, handle and
    /// text pass through unchanged, and the placeholder null return leaves result unassigned.
    /// </summary>
    private static string LocateLineSetPhase(ref int state, ref int phase, ref int step, Exception exception, ref uint hash, ref uint seed, ref nint handle, ref string text, ref string line, ref object context, ref string result)
    {
        phase = 4;
        step = 364;
        return null;
    }
}
