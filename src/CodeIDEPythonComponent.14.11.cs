/*
 * Static step helpers for the component that hosts Python. They cover searching candidate
 * directories, reading the Python version and DLL path from a runtime probe, converting
 * Grasshopper inputs into Python call arguments, collecting regex-matched definitions from source
 * text, and starting background or UI-thread work. Each helper takes the locals of a larger
 * routine by reference, does one small step, and writes the number of the next step into state, or
 * into nextState with an optional nextBlock. Helpers with the same parameter list share the same
 * locals, so a value one writes (found, counter, definitions, hasValue) is what the next one
 * reads. Branches are chosen arithmetically as a 0/1 flag times a factor plus a base. Most return
 * default values, but ReturnFoundFlag, DistinctPaths and ReturnDictionary hand back real results.
 */
#region USINGS
using Eto.Drawing;

using GH_IO.Serialization;

using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.HTML;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo.Actions;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Versioning;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;
using Rhino.UI;

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Attribute = System.Attribute;
using Button = Eto.Forms.Button;
using Control = System.Windows.Forms.Control;
using Font = Eto.Drawing.Font;
using FontFamily = Eto.Drawing.FontFamily;
using FontStyle = Eto.Drawing.FontStyle;
using Label = System.Windows.Forms.Label;
using Size = System.Drawing.Size;
#endregion

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8604, CS8605, CS8618, CS8625
    /// <summary>
    /// Marks the lookup as successful by setting the shared found flag to true, then hands off with
    /// nextState 4 and nextBlock 511. It touches no other parameter, so name, seen, enumerator and
    /// the rest keep whatever earlier steps stored. ReturnFoundFlag, which shares this parameter
    /// list, later reads the flag this step wrote.
    /// </summary>
    private static bool SetFoundState(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref string name, ref object lockObject, ref HashSet<string> seen,
        ref global::GhostWriter.Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink sink,
        ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool found,
        CodeIDEPythonComponent component)
    {
        bool isFound = true;
        found = isFound;
        nextState = 4;
        nextBlock = 511;
        return default(bool);
    }

    /// <summary>
    /// Converts the current raw input value through the Properties helper and places the converted
    /// object into the argument slot argumentIndex. Control then moves on to step 235.
    /// argumentIndex must lie inside arguments, or the store throws IndexOutOfRangeException before
    /// state is changed.
    /// </summary>
    private static void StoreConvertedArgument(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs,
        ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object rawValue, ref System.Type valueType,
        ref object converter, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod,
        ref object listValue, ref System.Type itemType, ref object treeValue, ref MethodInfo treeMethod,
        ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords,
        ref int index, ref bool hasValue, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple,
        ref int outputCount, ref int outputIndex, ref PyObject result, ref PythonException pythonError,
        ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        arguments[argumentIndex] =
            global::GhostWriter.Properties.getMaximumConcurrencyLevelRegisteredChannels.SqmgetFileSection.SetWinContextInIDispatchAttributePublicKeyAlgorithm(rawValue);
        state = 235;
    }

    /// <summary>
    /// Final step of the found-flag routine: returns the shared found value as the routine's result
    /// and sets nextState to 0. The value is whatever an earlier step left, for example true after
    /// SetFoundState.
    /// </summary>
    private static bool ReturnFoundFlag(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref string name, ref object lockObject, ref HashSet<string> seen,
        ref global::GhostWriter.Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink sink,
        ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool found,
        CodeIDEPythonComponent component)
    {
        bool result = found;
        nextState = 0;
        return result;
    }

    /// <summary>
    /// Writes only the hand-off pair nextState 6 and nextBlock 676 and returns a null string. The
    /// process, regex and output locals pass through unchanged.
    /// </summary>
    private static string AdvanceProcessStep(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref Process process, ref object lockObject, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator,
        ref string output, ref string errorText, ref string line, ref string name, ref string version, ref string path,
        ref IDisposable disposable)
    {
        nextState = 6;
        nextBlock = 676;
        return default(string);
    }

    /// <summary>
    /// Hands off with nextState 4 and a null list. No parse local is read or written here.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AdvanceParseStep(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        nextState = 4;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// Probes the candidate directory held in the shared directory local.
    /// </summary>
    private static List<string> CheckDirectoryExists(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject,
        ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string directory)
    {
        // Directory.Exists returns false rather than throwing for null, empty or inaccessible
        // paths, so a missing directory gives 0*1+700 = 700 and an existing one gives 701.
        int next = (System.IO.Directory.Exists(directory) ? 1 : 0) * 1 + 700;
        state = next;
        return default(List<string>);
    }

    /// <summary>
    /// Loop test for walking the Python result tuple into Grasshopper outputs.
    /// </summary>
    private static void CheckOutputIndex(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs,
        ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object rawValue, ref System.Type valueType,
        ref object converter, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod,
        ref object listValue, ref System.Type itemType, ref object treeValue, ref MethodInfo treeMethod,
        ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords,
        ref int index, ref bool hasValue, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple,
        ref int outputCount, ref int outputIndex, ref PyObject result, ref PythonException pythonError,
        ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        // While outputs remain the flag is 1 and the next step is 1*-7+261 = 254; once outputIndex
        // reaches outputCount it is 261. For example, with outputCount 2, index 0 and index 1 go
        // to 254 and index 2 leaves the loop.
        int next = (outputIndex < outputCount ? 1 : 0) * -7 + 261;
        state = next;
    }

    /// <summary>
    /// Produces the final search-path list. It filters paths with a cached predicate and removes
    /// duplicates without regard to case. The comparer is also written back through the ref, so
    /// later steps see the same OrdinalIgnoreCase comparison.
    /// </summary>
    private static List<string> DistinctPaths(ref int state, ref int nextState, ref int nextBlock,
        ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
    {
        StringComparer ignoreCase = StringComparer.OrdinalIgnoreCase;
        comparer = ignoreCase;
        // The predicate delegate is built once and kept in a static field through ??=, so repeated
        // calls reuse it. With OrdinalIgnoreCase, entries that differ only in letter case, such as
        // "C:\Py" and "c:\py", collapse to a single entry.
        List<string> result = global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Distinct(global::System.Linq.Enumerable.Where(paths,
            GetFieldTokengetPublisher.metwSessionIdISymbolMethod ??= new Func<string, bool>(GetFieldTokengetPublisher.ConstructorArgumentsgetAssemblyName.getIsRightToLeftEnumAppPath)), comparer));
        nextState = 0;
        return result;
    }

    /// <summary>
    /// Parses the runtime's reported Python version text into a Version so it can be compared with
    /// minimum in a later step.
    /// </summary>
    private static bool ParsePythonVersion(ref int state, ref int nextState, ref int nextBlock,
        ref object lockObject, ref Version version, ref Version minimum, ref string text,
        CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
        int parseFailed;
        // Version.TryParse needs at least major.minor. "3.11.4" succeeds and leaves version set,
        // while "3", null or text with letters fails and leaves version null.
        if (Version.TryParse(runtime.PythonVersion, out version)) parseFailed = 0;
        else { parseFailed = 1; }
        // Success gives 0*2+766 = 766; failure gives 1*2+766 = 768. A failed parse therefore never
        // reaches a step that would compare a null version.
        int next = parseFailed * 2 + 766;
        state = next;
        return default(bool);
    }

    /// <summary>
    /// Copies the located DLL path into the result record, which the caller passes by reference, so
    /// the write is visible after the call. Control then moves on to step 756.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo SetDllPath(ref int state, ref int nextState, ref int nextBlock,
        Exception error, ref object lockObject, ref Process process, ref string output, ref string errorText,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder,
        ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo result,
        ref string dllPath, ref string home, ref Exception failure, ref string message, string executable, bool quiet,
        bool probe)
    {
        result.PythonDllPath = dllPath;
        state = 756;
        return default(CodeIDEPythonComponent.PyRuntimeInfo);
    }

    /// <summary>
    /// Checks whether the component's getArrayTypeLibVarFlags field already holds a value.
    /// </summary>
    private static bool CheckRuntimeLoaded(ref int state, ref int nextState, ref int nextBlock,
        CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
        int loaded;
        if (component.getArrayTypeLibVarFlags == null) loaded = 0;
        else { loaded = 1; }
        // A null field leads to step 519 and a set field to step 520.
        int next = loaded * 1 + 519;
        state = next;
        return default(bool);
    }

    /// <summary>
    /// Records whether the current argument slot holds a value and picks the next step from whether
    /// the matching input is optional.
    /// </summary>
    private static void CheckInputPresent(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs,
        ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object rawValue, ref System.Type valueType,
        ref object converter, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod,
        ref object listValue, ref System.Type itemType, ref object treeValue, ref MethodInfo treeMethod,
        ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords,
        ref int index, ref bool hasValue, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple,
        ref int outputCount, ref int outputIndex, ref PyObject result, ref PythonException pythonError,
        ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        // Uses index, not inputIndex, for both arguments and inputs. The two lists must stay
        // aligned, and index must be valid for both.
        bool present = arguments[index] != null;
        hasValue = present;
        // Optional inputs go to 1*1+243 = 244 and required inputs to 243. The hasValue flag stored
        // just above lets the chosen step tell a missing optional value from a missing required
        // one.
        int next = (inputs[index].IsOptional ? 1 : 0) * 1 + 243;
        state = next;
    }

    /// <summary>
    /// Performs one dynamic member or item lookup on container by key and stores the outcome in
    /// value.
    /// </summary>
    private static bool InvokeDynamicLookup(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref string name, ref string key, ref HashSet<string> seen, ref Py.GILState gil, ref object module,
        ref object container, ref object items, ref object value, ref System.Collections.IEnumerator enumerator,
        ref object item, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string text,
        ref IDisposable disposable, ref int count, ref string label, ref bool include, ref string display,
        CodeIDEPythonComponent component)
    {
        // The cached dynamic call site is invoked through its Target delegate, with the site
        // itself as the first argument as CallSite delegates require, followed by container and
        // key.
        object lookedUp = CodeIDEPythonComponent.HOSTEDsetRenewalTime.InitializeSharedContextSafeCertContextHandle.Target(
            CodeIDEPythonComponent.HOSTEDsetRenewalTime.InitializeSharedContextSafeCertContextHandle, container, key);
        value = lookedUp;
        int siteReady;
        // A null CATEGORYSUBCATEGORYGetCurrentMethod field sends control to step 319 and a
        // non-null one to step 320.
        if (CodeIDEPythonComponent.HOSTEDsetRenewalTime.CATEGORYSUBCATEGORYGetCurrentMethod == null) siteReady = 0;
        else { siteReady = 1; }
        int next = siteReady * 1 + 319;
        state = next;
        return default(bool);
    }

    /// <summary>
    /// Loop body that records one regex match of the source as a definition.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ReadDefinitionMatch(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        // matchEnumerator must already be positioned on a Match by an earlier MoveNext. The cast
        // fails if the enumerator is exhausted or yields anything else.
        Match currentMatch = (Match)matchEnumerator.Current;
        // Groups 1, 2 and 3 become name, kind and detail. A group that did not take part in the
        // match yields an empty string, not null.
        string first = currentMatch.Groups[1].Value;
        name = first;
        string second = currentMatch.Groups[2].Value;
        kind = second;
        string third = currentMatch.Groups[3].Value;
        detail = third;
        // The indexer overwrites any earlier entry, so a name defined twice keeps the kind and
        // detail of its last match.
        definitions[name] = new global::System.ValueTuple<string, string>(kind, detail);
        // This step advances the enumerator itself. Another match leads to 1*-2+77 = 75, and the
        // end of matches leads to 77.
        int next = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77;
        state = next;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// Resets the shared counter to 0 before step 190 starts counting, so a value left from an
    /// earlier pass is not carried over.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ResetCounter(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        int zero = 0;
        counter = zero;
        state = 190;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// Returns the shared dictionary reference itself, not a copy, and ends the routine with
    /// nextState 0.
    /// </summary>
    private static Dictionary<string, object> ReturnDictionary(ref int state, ref int nextState, ref int nextBlock,
        ref Dictionary<string, object> values, ref object lockObject)
    {
        Dictionary<string, object> result = values;
        nextState = 0;
        return result;
    }

    /// <summary>
    /// Takes the resolved path as the routine's result by writing it into the shared result local.
    /// The return value itself is null, and control leaves with nextState 4 and nextBlock 601.
    /// </summary>
    private static string CopyPath(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref uint size, ref uint length, ref nint buffer, ref string path, ref string fallback, ref object lockObject,
        ref string result)
    {
        string copied = path;
        result = copied;
        nextState = 4;
        nextBlock = 601;
        return default(string);
    }

    /// <summary>
    /// Decides whether two paths name the same location, storing the answer in same rather than
    /// returning it.
    /// </summary>
    private static bool ComparePaths(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref StringComparison comparison, ref bool same, string first, string second)
    {
        StringComparison ordinal = StringComparison.Ordinal;
        comparison = ordinal;
        // Both sides are made absolute first, so relative parts are resolved against the current
        // directory and "a\..\b" equals "b". The ordinal comparison is case-sensitive, so "C:\A"
        // and "c:\a" count as different. GetFullPath throws on null, empty or invalid path text.
        bool equal = string.Equals(System.IO.Path.GetFullPath(first), System.IO.Path.GetFullPath(second), comparison);
        same = equal;
        nextState = 5;
        nextBlock = 789;
        return default(bool);
    }

    /// <summary>
    /// Sets the shared found flag to true and moves on to step 87.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> SetFoundFlag(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        bool isFound = true;
        found = isFound;
        state = 87;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// Releases the Python global interpreter lock taken earlier in the routine.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ReleaseGil(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        ((System.IDisposable)gil).Dispose();
        // The GIL must be released on the thread that acquired it, and only once per acquisition,
        // before the routine hands off with nextState 4.
        nextState = 4;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// Starts the bounding-box step from an empty box, so a later union over geometry begins from
    /// nothing.
    /// </summary>
    private static bool InitBoundingBox(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref PyObject pyResult, ref Py.GILState gil, ref PyObject pyValue, ref object lockObject, ref BoundingBox box,
        ref object geometry, ref bool hasGeometry, ref BoundingBox bounds, CodeIDEPythonComponent component)
    {
        // BoundingBox.Empty is not a valid box, so if no geometry is added, the result still
        // reports itself as invalid.
        bounds = global::Rhino.Geometry.BoundingBox.Empty;
        int missing;
        if (component.FileDialogPermissionSafeLsaPolicyHandle != null) missing = 0;
        else { missing = 1; }
        // A non-null FileDialogPermissionSafeLsaPolicyHandle field leads to step 399, and a null
        // one leads to 400.
        int next = missing * 1 + 399;
        state = next;
        return default(bool);
    }

    /// <summary>
    /// Writes only the hand-off pair nextState 5 and nextBlock 721. The search locals are left as
    /// they are.
    /// </summary>
    private static List<string> AdvanceSearchStep(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject,
        ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string directory)
    {
        nextState = 5;
        nextBlock = 721;
        return default(List<string>);
    }

    /// <summary>
    /// Advances the loop over the component's inputs.
    /// </summary>
    private static void NextInputIndex(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs,
        ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object rawValue, ref System.Type valueType,
        ref object converter, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod,
        ref object listValue, ref System.Type itemType, ref object treeValue, ref MethodInfo treeMethod,
        ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords,
        ref int index, ref bool hasValue, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple,
        ref int outputCount, ref int outputIndex, ref PyObject result, ref PythonException pythonError,
        ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        int incremented = inputIndex + 1;
        inputIndex = incremented;
        // The index is raised before the test. While it stays below the input count the next step
        // is 1*-12+238 = 226; otherwise it is 238. With three inputs, moving from 1 to 2 gives 226
        // and moving from 2 to 3 gives 238.
        int next = (inputIndex < component.InitOnlyWriteAllText.Count ? 1 : 0) * -12 + 238;
        state = next;
    }

    /// <summary>
    /// Returns a null task with nextState 5, so whatever receives the result must accept null and
    /// not await it.
    /// </summary>
    private static Task SkipTask(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
    {
        nextState = 5;
        Task none = null;
        return none;
    }

    /// <summary>
    /// Drops three cached references held by the component at once, so a later run has to build
    /// them again.
    /// </summary>
    private static void ClearCachedState(ref int state, ref int nextState, ref int nextBlock,
        CodeIDEPythonComponent component)
    {
        component.GetAttributeReRegisterForFinalize = null;
        component.keyCustomAttributeNamedArgument = null;
        component.BufferInvalidOperationEmptyQueue = null;
        nextState = 0;
    }

    /// <summary>
    /// Checks the component's DNMASSEMBLYFLAGSTOKENMASK text before any parsing work.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> CheckSourceEmpty(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        // A null or empty value leads to 1*1+200 = 201, and any other text leads to 200.
        int next = (string.IsNullOrEmpty(component.DNMASSEMBLYFLAGSTOKENMASK) ? 1 : 0) * 1 + 200;
        state = next;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// The flag is the constant 1, so the branch value is always 0 and this step always leads to
    /// 697.
    /// </summary>
    private static List<string> SelectBranch(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject,
        ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string directory)
    {
        int flag = 1;
        int branch;
        if (flag != 0) branch = 0;
        else { branch = 1; }
        int next = branch * 1 + 697;
        state = next;
        return default(List<string>);
    }

    /// <summary>
    /// Starts a fresh candidate list and records whether the process runs on Windows, which later
    /// steps read through isWindows.
    /// </summary>
    private static List<string> PrepareCandidateList(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject,
        ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string directory)
    {
        List<string> list = new List<string>();
        paths = list;
        bool windows = global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(global::System.Runtime.InteropServices.OSPlatform.Windows);
        isWindows = windows;
        int hasDirectory;
        // IsNullOrWhiteSpace treats null, "" and "   " alike, so any of them gives 0*1+688 = 688,
        // and a real directory gives 689.
        if (string.IsNullOrWhiteSpace(directory)) hasDirectory = 0;
        else { hasDirectory = 1; }
        int next = hasDirectory * 1 + 688;
        state = next;
        return default(List<string>);
    }

    /// <summary>
    /// Ends the routine with nextState 0 and leaves text, changed and previous as earlier steps set
    /// them.
    /// </summary>
    private static void Finish(ref int state, ref int nextState, ref int nextBlock, ref string text, ref bool changed,
        ref string previous, CodeIDEPythonComponent component)
    {
        nextState = 0;
    }

    /// <summary>
    /// Runs getInitializationFlagsDS on Rhino's UI thread instead of the calling thread. The empty
    /// argument array matches that method's lack of parameters.
    /// </summary>
    private static void ScheduleUiUpdate(ref int state, ref int nextState, ref int nextBlock,
        CodeIDEPythonComponent component)
    {
        RhinoApp.InvokeOnUiThread(new System.Action(component.getInitializationFlagsDS), System.Array.Empty<object>());
        nextState = 0;
    }

    /// <summary>
    /// Checks whether a keyword-argument dictionary was built for the Python call.
    /// </summary>
    private static void CheckKeywords(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs,
        ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object rawValue, ref System.Type valueType,
        ref object converter, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod,
        ref object listValue, ref System.Type itemType, ref object treeValue, ref MethodInfo treeMethod,
        ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords,
        ref int index, ref bool hasValue, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple,
        ref int outputCount, ref int outputIndex, ref PyObject result, ref PythonException pythonError,
        ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
        int missing;
        // The cast to object makes this a plain reference test, so no equality operator on the
        // Python wrapper types is involved. A present dictionary leads to 270 and a null one to
        // 271.
        if ((object)keywords != null) missing = 0;
        else { missing = 1; }
        int next = missing * 1 + 270;
        state = next;
    }

    /// <summary>
    /// Starts RecoverCalendar on the thread pool and keeps the task both in the static field and in
    /// the shared task local.
    /// </summary>
    private static Task StartBackgroundTask(ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
    {
        // The field is static, so every component instance shares it and the most recent start
        // replaces the stored task.
        setNamespaceRestrictedCodeSid = Task.Run(new System.Action(component.RecoverCalendar));
        Task running = setNamespaceRestrictedCodeSid;
        task = running;
        nextState = 1;
        nextBlock = 534;
        return default(Task);
    }

    /// <summary>
    /// Checks whether the static PrincipalPolicysetAuthenticated field has been filled yet.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> CheckCachedDelegate(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        int cached;
        if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.PrincipalPolicysetAuthenticated == null) cached = 0;
        else { cached = 1; }
        // A null field leads to step 166 and a filled one to step 167.
        int next = cached * 1 + 166;
        state = next;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }

    /// <summary>
    /// Loop head for regex matches: it advances the enumerator and picks the next step from the
    /// result.
    /// </summary>
    private static List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AdvanceMatches(
        ref int state, ref int nextState, ref int nextBlock, Exception error,
        ref List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results,
        ref string source, ref string[] lines, ref object lockObject, ref string moduleName, ref Py.GILState gil,
        ref object module, ref object names, ref object namesList, ref System.Collections.IEnumerator nameEnumerator,
        ref object nameItem, ref object valueItem, ref string pattern,
        ref Dictionary<string, global::ValueTuple<string, string>> definitions, ref Regex regex,
        ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail,
        ref IDisposable disposable, ref Dictionary<string, global::ValueTuple<string, string>> definitionsCopy,
        ref bool found, ref string[] parts, ref int lineIndex, ref string line, ref Match match, ref int start,
        ref int end, ref int lineNumber, ref int column, ref object item, ref string prefix, ref string suffix,
        ref bool isMember, ref string memberName, ref string memberKind, ref List<string> members,
        ref object docObject, ref object typeObject, ref object attributeObject, ref object valueObject,
        ref List<string> completions, ref object completionObject, ref object completionItem,
        ref System.Collections.IEnumerator completionEnumerator, ref object completionCurrent, ref int counter,
        ref string completionText, ref bool include, ref string label, CodeIDEPythonComponent component)
    {
        // Another match gives 1*-27+181 = 154, the step that reads the match, and running out of
        // matches gives 181.
        int next = (matchEnumerator.MoveNext() ? 1 : 0) * -27 + 181;
        state = next;
        return default(List<global::GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
    }
#pragma warning restore CS8600, CS8601, CS8602, CS8603, CS8604, CS8605, CS8618, CS8625
}
