/*
 * Holds single steps of several resumable routines for a Grasshopper component that runs Python
 * scripts. Each static method gets the routine's locals by ref, does one small action, and says
 * what comes next by writing a state code for the next step, or by setting flow and often resume
 * to leave the current stretch. Steps that share a parameter list belong to one routine. The
 * routines cover picking a Python runtime from probed candidates, parsing parameter text into
 * entries, passing inputs to Python and results back to outputs, reading reference and dependency
 * lines, locating the host executable, and disposing the interactive scope. Because the locals are
 * shared through ref, a step relies on earlier steps having set the values it reads, such as
 * closure, result or keyIndex.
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
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using CallTypeEntry = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType;
using VersionedRuntime = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.InterfaceIsIUnknownArgumentImplementIComparable.RenewingIsUnknownSurrogate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version>;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses one runtime from runtimes and reports through state whether one was found. The
        /// filter comes from closure, so closure must already be filled when this step runs.
        /// </summary>
        private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR SelectPreferredRuntime(
            ref int state, ref int flow, ref int resume,
            ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage closure,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
            ref object awaiterBox,
            ref CodeIDEPythonComponent.PyRuntimeInfo candidate,
            ref CodeIDEPythonComponent.PyRuntimeInfo previous,
            ref CodeIDEPythonComponent.PyRuntimeInfo selected,
            ref DefaultInterpolatedStringHandler message,
            ref string text,
            ref DefaultInterpolatedStringHandler secondMessage,
            CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState machine,
            CodeIDEPythonComponent component)
        {
            // Each runtime is paired with a Version, kept only if the closure predicate accepts
            // the pair, sorted ascending by that Version and unwrapped, so the lowest accepted
            // version wins: with accepted versions 3.11, 3.8 and 3.10, the 3.8 runtime is
            // selected. OrderBy is stable, so runtimes with equal versions keep their list order.
            // An empty list, or one the filter empties, yields null.
            selected = runtimes
                .Select<CodeIDEPythonComponent.PyRuntimeInfo, VersionedRuntime>(CodeIDEPythonComponent.PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint.SubcategoryMembershipEntryReadByte)
                .Where<VersionedRuntime>(closure.opUnaryPlusTreatControlCAsInput)
                .OrderBy<VersionedRuntime, Version>(CodeIDEPythonComponent.PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint.NestedFamORAssemBestFitMappingAttribute)
                .Select<VersionedRuntime, CodeIDEPythonComponent.PyRuntimeInfo>(CodeIDEPythonComponent.PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint.FileTimeDigestMethod)
                .FirstOrDefault();
            // Code 579 is taken when a runtime was chosen, and 580 when none passed the filter.
            state = selected != null ? 579 : 580;
            // The outcome travels through selected and state; the return value is only the
            // default.
            return default;
        }

        private static bool LeaveReferenceScan(
            ref int state, ref int flow, ref int resume, Exception error,
            ref string name, ref string path, ref HashSet<string> seen,
            ref Py.GILState gil,
            ref object first, ref object second, ref object third, ref object fourth,
            ref IEnumerator outerEnumerator, ref object outerItem,
            ref IEnumerator innerEnumerator, ref object innerItem,
            ref string reference, ref IDisposable disposable,
            ref int index, ref string resolved, ref bool found, ref string message,
            CodeIDEPythonComponent component)
        {
            // Sets flow 4 and changes no data, so seen, resolved and found stay as the earlier
            // scan steps left them.
            flow = 4;
            return false;
        }

        private static string DisposeOutputReader(
            ref int state, ref int flow, ref int resume, Exception error,
            ref Process process, ref object box, ref Regex pattern, ref IEnumerator lines,
            ref string path, ref string output, ref string directory, ref string line,
            ref string fileName, ref string result, ref IDisposable disposable)
        {
            // disposable must be non-null here, because the call is not guarded. It is released
            // before flow 3 hands control on.
            disposable.Dispose();
            flow = 3;
            return null;
        }

        private static void CheckHasOutputs(
            ref int state, ref int flow, ref int resume, Exception error,
            ref object box,
            ref List<CallTypeEntry> inputs, ref List<CallTypeEntry> outputs,
            ref object[] args, ref int index, ref int count,
            ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo setter, ref object setterTarget, ref Type setterType, ref object setterValue,
            ref MethodInfo getter, ref object[] getterArgs,
            ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals,
            ref int inputIndex, ref bool hasResult,
            ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject item,
            ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Code 263 is taken when at least one output parameter exists, and 264 when outputs is
            // empty, so a script without outputs takes its own path.
            state = outputs.Count > 0 ? 263 : 264;
        }

        private static string ResolveScriptDirectory(
            ref int state, ref int flow, ref int resume, Exception error,
            ref Process process, ref object box, ref Regex pattern, ref IEnumerator lines,
            ref string path, ref string output, ref string directory, ref string line,
            ref string fileName, ref string result, ref IDisposable disposable)
        {
            // GetDirectoryName yields null for a null path or for a root such as C:\, and that
            // null selects 671 instead of 667.
            directory = Path.GetDirectoryName(path);
            state = directory != null ? 667 : 671;
            return null;
        }

        private static List<CallTypeEntry> CheckFirstParserCache(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<CallTypeEntry> entries, ref string source, ref string[] lines, ref object box, ref string line,
            ref Py.GILState gil, ref object pyValue, ref object pyKey, ref object pyItem,
            ref IEnumerator pyEnumerator, ref object current, ref object key, ref string text,
            ref Dictionary<string, (string, string)> sections, ref Regex pattern, ref IEnumerator itemEnumerator,
            ref string name, ref string valuePart, ref string typedPart, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> parsed, ref bool inSection, ref string[] rows, ref int row,
            ref string rowText, ref Match match, ref int start, ref int end, ref int offset, ref int length,
            ref object entry, ref string entryName, ref string entryType, ref bool isList,
            ref string valueText, ref string typeText, ref List<string> names,
            ref object firstItem, ref object currentItem, ref object secondItem, ref object thirdItem,
            ref List<string> keys, ref object fourthItem, ref object fifthItem,
            ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName,
            ref bool found, ref string message,
            CodeIDEPythonComponent component)
        {
            // Branches on whether the static field JmpInvariantCultureIgnoreCase is still null
            // (108) or already set (109). Being static, the field is shared by every instance of
            // the component.
            state = CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.JmpInvariantCultureIgnoreCase == null ? 108 : 109;
            return null;
        }

        private static string AdvanceLineEnumerator(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> items, ref string path, ref string directory, ref object box, ref string line,
            ref List<string>.Enumerator itemEnumerator, ref string item, ref string[] parts, ref int index,
            ref string part, ref IEnumerator<string> lineEnumerator, ref string current,
            ref IEnumerator<string> otherEnumerator, ref string other, ref string result)
        {
            // Code 636 handles the line that MoveNext just exposed, and 648 runs once the sequence
            // is exhausted.
            state = lineEnumerator.MoveNext() ? 636 : 648;
            return null;
        }

        private static List<CallTypeEntry> LeaveParameterParse(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<CallTypeEntry> entries, ref string source, ref string[] lines, ref object box, ref string line,
            ref Py.GILState gil, ref object pyValue, ref object pyKey, ref object pyItem,
            ref IEnumerator pyEnumerator, ref object current, ref object key, ref string text,
            ref Dictionary<string, (string, string)> sections, ref Regex pattern, ref IEnumerator itemEnumerator,
            ref string name, ref string valuePart, ref string typedPart, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> parsed, ref bool inSection, ref string[] rows, ref int row,
            ref string rowText, ref Match match, ref int start, ref int end, ref int offset, ref int length,
            ref object entry, ref string entryName, ref string entryType, ref bool isList,
            ref string valueText, ref string typeText, ref List<string> names,
            ref object firstItem, ref object currentItem, ref object secondItem, ref object thirdItem,
            ref List<string> keys, ref object fourthItem, ref object fifthItem,
            ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName,
            ref bool found, ref string message,
            CodeIDEPythonComponent component)
        {
            // Sets flow 3 without touching entries or parsed, so the data built up by the parse
            // stays as it is.
            flow = 3;
            return null;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo HandleRuntimeProbeError(
            ref int state, ref int flow, ref int resume, Exception error,
            ref object box, ref Process process, ref string output, ref string errorOutput,
            ref DefaultInterpolatedStringHandler message,
            ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string[] lines,
            ref CodeIDEPythonComponent.PyRuntimeInfo probed,
            ref string version, ref string sysPath,
            ref Exception caught, ref string errorMessage,
            string executable, bool redirectOutput, bool redirectError)
        {
            // error must be non-null, or reading Message throws. The exception and its text are
            // kept in caught and errorMessage for later steps.
            caught = error;
            errorMessage = caught.Message;
            // runtime is cleared so that no partly probed runtime survives the failure. flow 3
            // with resume 760 then picks where execution goes on.
            runtime = null;
            flow = 3;
            resume = 760;
            return null;
        }

        private static bool CheckEngineInitialized(
            ref int state, ref int flow, ref int resume, Exception error,
            ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool handled,
            CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args)
        {
            // Code 422 continues when the Python engine is already running, and 421 when it is not
            // yet initialized.
            state = PythonEngine.IsInitialized ? 422 : 421;
            return false;
        }

        private static void LeaveSolve(
            ref int state, ref int flow, ref int resume, Exception error,
            ref object box,
            ref List<CallTypeEntry> inputs, ref List<CallTypeEntry> outputs,
            ref object[] args, ref int index, ref int count,
            ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo setter, ref object setterTarget, ref Type setterType, ref object setterValue,
            ref MethodInfo getter, ref object[] getterArgs,
            ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals,
            ref int inputIndex, ref bool hasResult,
            ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject item,
            ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Sets flow 1 with resume 276 and changes no data, so inputs, outputs and the Python
            // objects keep their current values.
            flow = 1;
            resume = 276;
        }

        private static void RunAfterSolve(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> runtimeMessage,
            CodeIDEPythonComponent component)
        {
            // The base component's post-solve work runs before flow 0 ends the routine, so it
            // comes after any runtime messages handled earlier.
            component.AfterSolveInstance();
            flow = 0;
        }

        private static List<string> LeaveDependencyRead(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref bool isQuoted, ref string fileName, ref object box,
            ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string line)
        {
            // Sets flow 4 with resume 721. results keeps whatever file names were gathered so far.
            flow = 4;
            resume = 721;
            return null;
        }

        private static List<CallTypeEntry> ReadCurrentItem(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<CallTypeEntry> entries, ref string source, ref string[] lines, ref object box, ref string line,
            ref Py.GILState gil, ref object pyValue, ref object pyKey, ref object pyItem,
            ref IEnumerator pyEnumerator, ref object current, ref object key, ref string text,
            ref Dictionary<string, (string, string)> sections, ref Regex pattern, ref IEnumerator itemEnumerator,
            ref string name, ref string valuePart, ref string typedPart, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> parsed, ref bool inSection, ref string[] rows, ref int row,
            ref string rowText, ref Match match, ref int start, ref int end, ref int offset, ref int length,
            ref object entry, ref string entryName, ref string entryType, ref bool isList,
            ref string valueText, ref string typeText, ref List<string> names,
            ref object firstItem, ref object currentItem, ref object secondItem, ref object thirdItem,
            ref List<string> keys, ref object fourthItem, ref object fifthItem,
            ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName,
            ref bool found, ref string message,
            CodeIDEPythonComponent component)
        {
            // MoveNext must already have returned true, because Current is undefined before the
            // first item and after the last.
            currentItem = itemEnumerator.Current;
            // Branches on whether the static field StoreTransactionIsNestedFamily is null (117) or
            // set (118).
            state = CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.StoreTransactionIsNestedFamily == null ? 117 : 118;
            return null;
        }

        private static void CheckRuntimeSysPath(
            ref int state, ref int flow, ref int resume,
            ref CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR result,
            ref object awaiterBox,
            ref DefaultInterpolatedStringHandler message,
            CodeIDEPythonComponent component)
        {
            // Code 552 is taken when SysPath is null or empty, and 551 when it holds text.
            state = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 552 : 551;
        }

        private static List<CallTypeEntry> CheckSectionParsed(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<CallTypeEntry> entries, ref string source, ref string[] lines, ref object box, ref string line,
            ref Py.GILState gil, ref object pyValue, ref object pyKey, ref object pyItem,
            ref IEnumerator pyEnumerator, ref object current, ref object key, ref string text,
            ref Dictionary<string, (string, string)> sections, ref Regex pattern, ref IEnumerator itemEnumerator,
            ref string name, ref string valuePart, ref string typedPart, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> parsed, ref bool inSection, ref string[] rows, ref int row,
            ref string rowText, ref Match match, ref int start, ref int end, ref int offset, ref int length,
            ref object entry, ref string entryName, ref string entryType, ref bool isList,
            ref string valueText, ref string typeText, ref List<string> names,
            ref object firstItem, ref object currentItem, ref object secondItem, ref object thirdItem,
            ref List<string> keys, ref object fourthItem, ref object fifthItem,
            ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName,
            ref bool found, ref string message,
            CodeIDEPythonComponent component)
        {
            // keyIndex must lie inside keys, or the indexer throws ArgumentOutOfRangeException,
            // and a null key makes ContainsKey throw. Code 188 is taken when parsed already has
            // the key, and 189 when it does not.
            state = parsed.ContainsKey(keys[keyIndex]) ? 188 : 189;
            return null;
        }

        private static List<string> ExtractFileName(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref bool isQuoted, ref string fileName, ref object box,
            ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string line)
        {
            // GetFileName keeps the text after the last directory separator: C:\libs\Foo.dll gives
            // Foo.dll, while a line ending in a separator gives an empty string.
            fileName = Path.GetFileName(line);
            // isQuoted, set by an earlier step, chooses 694, and an unquoted line goes to 691.
            state = isQuoted ? 694 : 691;
            return null;
        }

        private static void ReleaseGil(
            ref int state, ref int flow, ref int resume, Exception error,
            ref string code, ref string path, ref Py.GILState gil,
            ref object first, ref object second, ref PyModule scope,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result,
            ref Exception caught, CodeIDEPythonComponent component)
        {
            // Disposing the GIL state gives back the interpreter lock taken for this run. Python
            // objects must be finished with before this point, since flow 2 leaves right after.
            gil.Dispose();
            flow = 2;
        }

        private static void LeaveScriptRun(
            ref int state, ref int flow, ref int resume, Exception error,
            ref Task task, ref object box, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref Exception caught, ref Exception inner, ref string message,
            CodeIDEPythonComponent component)
        {
            // Sets flow 7 with resume 220. task, caught and message stay available to the step at
            // 220.
            flow = 7;
            resume = 220;
        }

        private static void CheckFileExists(
            ref int state, ref int flow, ref int resume, ref object box,
            ref string path, ref string directory, ref string fileName, ref string extension,
            ref string name, ref string text, ref string header, ref string body,
            ref string footer, ref string content, ref string original, ref string updated,
            ref string target, ref string backup,
            ref DefaultInterpolatedStringHandler message,
            ref string first, ref string second, ref string third,
            string source, string destination, CodeIDEPythonComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // and also for a directory, so each of those goes to 20.
            state = File.Exists(path) ? 21 : 20;
        }

        private static List<string> NormalizeReferencePath(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref bool isQuoted, ref string fileName, ref object box,
            ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string line)
        {
            // Whitespace is trimmed first so that quotes at the edges become reachable. Then every
            // leading and trailing quote is removed: `  "C:\x\a.dll"  ` becomes `C:\x\a.dll`, but
            // `" a.dll "` keeps its inner spaces as ` a.dll `.
            line = line.Trim().Trim('"');
            // A relative line is checked against the current working directory. Code 690 follows
            // an existing file, and 699 anything else.
            state = File.Exists(line) ? 690 : 699;
            return null;
        }

        private static string ResolveHostExecutable(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> items, ref string path, ref string directory, ref object box, ref string line,
            ref List<string>.Enumerator itemEnumerator, ref string item, ref string[] parts, ref int index,
            ref string part, ref IEnumerator<string> lineEnumerator, ref string current,
            ref IEnumerator<string> otherEnumerator, ref string other, ref string result)
        {
            // items starts empty on every call, so entries from a previous lookup never carry
            // over.
            items = new List<string>();
            // MainModule can be null, and the null-conditional access then leaves path null
            // instead of throwing.
            path = Process.GetCurrentProcess().MainModule?.FileName;
            // A missing or empty path goes to 629, and a usable path goes to 622.
            state = string.IsNullOrEmpty(path) ? 629 : 622;
            return null;
        }

        private static void LeaveRuntimeSwitch(
            ref int state, ref int flow, ref int resume, ref object box, CodeIDEPythonComponent component)
        {
            // Sets flow 0 and changes nothing else, so box keeps its value.
            flow = 0;
        }

        private static void LeaveChecksum(
            ref int state, ref int flow, ref int resume, ref int index, ref string text, HashSet<string> seen)
        {
            // Sets flow 0. index, text and seen are left unchanged.
            flow = 0;
        }

        private static bool CheckLegacyPython(
            ref int state, ref int flow, ref int resume, ref object box,
            ref Version version, ref Version other, ref string text,
            CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // Version compares component by component, so 3.6.15 goes to 768 and 3.12 goes to 767.
            // 3.7.0 also goes to 767, because an explicit build 0 ranks above the missing build of
            // 3.7.
            state = version < new Version(3, 7) ? 768 : 767;
            return false;
        }

        /// <summary>
        /// Starts a line-by-line parse of text. It resets the parse state so that nothing from an
        /// earlier parse leaks into parsed.
        /// </summary>
        private static List<CallTypeEntry> BeginParameterParse(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<CallTypeEntry> entries, ref string source, ref string[] lines, ref object box, ref string line,
            ref Py.GILState gil, ref object pyValue, ref object pyKey, ref object pyItem,
            ref IEnumerator pyEnumerator, ref object current, ref object key, ref string text,
            ref Dictionary<string, (string, string)> sections, ref Regex pattern, ref IEnumerator itemEnumerator,
            ref string name, ref string valuePart, ref string typedPart, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> parsed, ref bool inSection, ref string[] rows, ref int row,
            ref string rowText, ref Match match, ref int start, ref int end, ref int offset, ref int length,
            ref object entry, ref string entryName, ref string entryType, ref bool isList,
            ref string valueText, ref string typeText, ref List<string> names,
            ref object firstItem, ref object currentItem, ref object secondItem, ref object thirdItem,
            ref List<string> keys, ref object fourthItem, ref object fifthItem,
            ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName,
            ref bool found, ref string message,
            CodeIDEPythonComponent component)
        {
            parsed = new Dictionary<string, (string, string)>();
            inSection = false;
            // Splitting on '\n' with StringSplitOptions.None keeps empty rows and leaves a
            // trailing '\r' on rows from CRLF text: "a\r\n\r\nb" gives ["a\r", "\r", "b"]. text
            // must be non-null.
            rows = text.Split('\n', StringSplitOptions.None);
            row = 0;
            // Code 88 starts the loop over rows, beginning at row 0 outside any section.
            state = 88;
            return null;
        }

        private static bool LeavePathCompare(
            ref int state, ref int flow, ref int resume, Exception error,
            ref StringComparison comparison, ref bool result, string path, string other)
        {
            // Sets state 785 and returns false. comparison and result are left for the step at 785
            // to use.
            state = 785;
            return false;
        }

        private static bool HasSameVersion(
            ref int state, ref int flow, ref int resume,
            CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo other)
        {
            // The versions are compared as text with case ignored, not as numbers: "3.11" and
            // "3.11.0" differ, and two null versions count as equal. Both the component's runtime
            // and other must be non-null.
            bool sameVersion = string.Equals(component.setTypeInformationGetSoapActionFromMethodBase.PythonVersion, other.PythonVersion, StringComparison.OrdinalIgnoreCase);
            flow = 0;
            return sameVersion;
        }

        private static void BeginOutputTransfer(
            ref int state, ref int flow, ref int resume, Exception error,
            ref object box,
            ref List<CallTypeEntry> inputs, ref List<CallTypeEntry> outputs,
            ref object[] args, ref int index, ref int count,
            ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo setter, ref object setterTarget, ref Type setterType, ref object setterValue,
            ref MethodInfo getter, ref object[] getterArgs,
            ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals,
            ref int inputIndex, ref bool hasResult,
            ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject item,
            ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The step before must leave result non-null. A tuple is taken as it is; any other
            // value is wrapped as a one-item tuple.
            resultTuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            // Only as many outputs as both sides have are filled: a three-item result with two
            // outputs fills two, and a one-item result with four outputs fills only the first. The
            // tuple length is cast to int before the comparison.
            outputCount = Math.Min((int)resultTuple.Length(), outputs.Count);
            // Output filling starts at index 0 and keeps the order of the result tuple.
            outputIndex = 0;
            // Code 260 is the loop test that compares outputIndex with outputCount.
            state = 260;
        }

        private static void DisposeInteractiveScope(
            ref int state, ref int flow, ref int resume, CodeIDEPythonComponent component)
        {
            // The scope is read once into a local, so the same object is disposed even though the
            // field is cleared afterwards.
            PyObject scope = component.IStoreBindingResultBindToStorage;
            if (scope is null)
            {
                // With no scope there is nothing to release, and the two related fields are left
                // untouched.
                state = 454;
                return;
            }

            // Disposal comes before the fields are cleared, because clearing
            // IStoreBindingResultBindToStorage first would drop the only reference to the scope.
            scope.Dispose();
            // The two related fields are reset together with the scope, so no later step sees a
            // value left over from the disposed scope.
            component.RandomAccessDependentOSMetadataBuildNumber = null;
            component.getOpenTypeRequiresRegistration = null;
            component.IStoreBindingResultBindToStorage = null;
            flow = 0;
        }

        private static List<string> LeaveDependencyList(
            ref int state, ref int flow, ref int resume, Exception error,
            ref List<string> results, ref bool isQuoted, ref string fileName, ref object box,
            ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string line)
        {
            // Sets flow 4 with resume 718. results keeps whatever was gathered so far.
            flow = 4;
            resume = 718;
            return null;
        }

        private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR ParseRuntimeVersion(
            ref int state, ref int flow, ref int resume,
            ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage closure,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
            ref object awaiterBox,
            ref CodeIDEPythonComponent.PyRuntimeInfo candidate,
            ref CodeIDEPythonComponent.PyRuntimeInfo previous,
            ref CodeIDEPythonComponent.PyRuntimeInfo selected,
            ref DefaultInterpolatedStringHandler message,
            ref string text,
            ref DefaultInterpolatedStringHandler secondMessage,
            CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState machine,
            CodeIDEPythonComponent component)
        {
            // TryParse needs two to four numeric parts: "3.11.4" succeeds and goes to 578, while
            // "3", "3.12.0rc1" or null fail and go to 577. The parsed value is stored in a closure
            // field, where later steps that read closure can see it.
            state = Version.TryParse(closure.GetHashFromHandleRegistryTimeZoneInformation.PythonVersion, out closure.MaxMethodImplValTrueString) ? 578 : 577;
            return default;
        }
    }
}
