/*
 * Houses static step routines for the Python script component, each performing one small piece of
 * a larger routine and reporting back only through its ref parameters. A step either sets
 * nextState to the number of the step that should run next, or sets exitKind (sometimes with
 * resumeState) to signal the caller that the current stretch is over. Branch steps turn a
 * condition into 0 or 1 and scale and offset it, so one assignment picks between two successor
 * states. Related steps share a long parameter list of locals held by the caller, which is how
 * enumerators, Python handles and partial results survive from one step to the next. Steps in the
 * same group depend on the caller invoking them in the order these state numbers dictate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a step of the per-output list conversion by setting exitKind to 3 and resumeState
        /// to 296, leaving nextState and every item, value and enumerator parameter unchanged for
        /// the caller.
        /// </summary>
        private static void OutputListExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object item, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            // The exit code and resume state are written together, so the caller receives both in
            // the same step.
            exitKind = 3;
            resumeState = 296;
        }

        /// <summary>
        /// Solve-group step that sets exitKind to 2 and nothing else; the lock token, GIL state,
        /// Python objects and conversion locals pass through untouched.
        /// </summary>
        private static void SolveBreakStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int paramIndex, ref int itemIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object target, ref Type targetType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Solve-group branch that picks the next step by the access mode of the parameter at
        /// paramIndex.
        /// </summary>
        private static void ParamAccessCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int paramIndex, ref int itemIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object target, ref Type targetType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Item access gives 0*3+228 = 228; list or tree access gives 1*3+228 = 231. paramIndex
            // must be a valid index into InitOnlyWriteAllText or the indexer throws before any
            // state is written.
            nextState = ((component.InitOnlyWriteAllText[paramIndex].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 228;
        }

        /// <summary>
        /// Another solve-group step that writes exitKind = 2 and leaves resumeState and every
        /// shared local as they are.
        /// </summary>
        private static void SolveExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int paramIndex, ref int itemIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object target, ref Type targetType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Closes the menu-text routine with exitKind 0; the interpolated text handler and closure
        /// stay as the caller left them.
        /// </summary>
        private static void MenuTextExitStep(ref int nextState, ref int exitKind, ref int resumeState, ref getIsApplicationTrustedToRunRegistryValueKind closure, ref object lockToken, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Clears the static Python runtime state shared by all instances of the component, so
        /// later steps that test these fields for null see them as unset.
        /// </summary>
        private static void ResetPythonState(ref int nextState, ref int exitKind, ref int resumeState)
        {
            // Each of these static references drops to null, so checks such as pyRuntimeInfo !=
            // null in other steps take their "not found" branch afterwards.
            getResourceFallbackCultureFromAsync = null;
            pyRuntimeInfo = null;
            getCurrentPrincipalParseDefaultConfiguration = null;
            ResourceTypeIdIntSizeInternalAssemblyBuilder = null;
            // This field gets a freshly allocated object instead of null, so code that uses it as
            // a reference never meets null after a reset.
            ResumingControlFlags = new object();
            setNamespaceRestrictedCodeSid = null;
            rhinoPyPath = null;
            pyExePath = null;
            // Marks Python as not ready for the current solve, so readiness has to be established
            // again before the next run.
            pythonReadyThisSolve = false;
            exitKind = 0;
        }

        /// <summary>
        /// Path-list branch on whether current is already present in paths, compared by
        /// List.Contains with the default string equality.
        /// </summary>
        private static List<string> PathListContainsStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<string> paths, ref bool changed, ref string path, ref object lockToken, ref IEnumerator<string> pathEnumerator, ref string current, ref string normalized, ref string home)
        {
            // A path already in the list goes to 713, a new one to 712; the returned list is
            // always default and the real result flows through the ref parameters.
            nextState = (paths.Contains(current) ? 1 : 0) * 1 + 712;
            return default(List<string>);
        }

        /// <summary>
        /// Solve-group leave step: exitKind 5 together with resumeState 268 tells the caller where
        /// control continues once the exit is handled.
        /// </summary>
        private static void SolveLeaveStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int paramIndex, ref int itemIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object target, ref Type targetType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 5;
            resumeState = 268;
        }

        /// <summary>
        /// Menu branch on whether runtime information has been cached in the static pyRuntimeInfo
        /// field.
        /// </summary>
        private static void MenuRuntimeCheckStep(ref int nextState, ref int exitKind, ref int resumeState, ref getIsApplicationTrustedToRunRegistryValueKind closure, ref object lockToken, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            // Cached info gives 1*1+541 = 542; after ResetPythonState, or before any probe, it is
            // null and gives 541.
            nextState = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 541;
        }

        /// <summary>
        /// Copies the component's current script text to the Windows clipboard and ends with
        /// exitKind 0.
        /// </summary>
        private static void CopyScriptToClipboard(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Clipboard.SetText throws ArgumentNullException when the text is null or empty, and
            // the clipboard needs an STA thread, so this must run on the UI thread with non-empty
            // script code.
            Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }

        /// <summary>
        /// Drops the component's reference held in getArrayTypeLibVarFlags so that later steps see
        /// it as unset, then exits with kind 0.
        /// </summary>
        private static void ResetScriptStateStep(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.getArrayTypeLibVarFlags = null;
            exitKind = 0;
        }

        /// <summary>
        /// Compares two paths after turning both into absolute form; the outcome goes into the
        /// equal ref parameter, not the return value, which is always default.
        /// </summary>
        private static bool PathsEqualStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref StringComparison comparison, ref bool equal, string first, string second)
        {
            // Case is ignored, so "C:\Py\python.exe" and "c:\py\.\PYTHON.EXE" compare equal once
            // GetFullPath has removed the "." segment.
            StringComparison stringComparison = StringComparison.OrdinalIgnoreCase;
            comparison = stringComparison;
            // GetFullPath resolves relative paths against the process working directory and throws
            // on null, empty or malformed input, so both arguments must be usable paths.
            bool flag = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            equal = flag;
            // After storing the comparison, exitKind 5 with resumeState 789 hands control back to
            // the caller.
            exitKind = 5;
            resumeState = 789;
            return default(bool);
        }

        /// <summary>
        /// Empties the file at outputPath and exits with kind 0; the process and task locals in the
        /// signature are left as they are.
        /// </summary>
        private static string ClearOutputFileStep(ref int nextState, ref int exitKind, ref int resumeState, ref object lockToken, ref string arguments, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
        {
            // WriteAllText with an empty string creates the file if it is missing and otherwise
            // cuts it to zero length, so stale output from an earlier run cannot be read back.
            File.WriteAllText(outputPath, string.Empty);
            exitKind = 0;
            // The empty-string return is the only return here; callers still follow exitKind for
            // control.
            return string.Empty;
        }

        /// <summary>
        /// Branches on whether the component's TopLevelAssemblyTypeResolversetAsInt text differs
        /// from an empty string.
        /// </summary>
        private static string EmptyTextCheckStep(ref int nextState, ref int exitKind, ref int resumeState, ref object empty, ref string text, CodeIDEPythonComponent component)
        {
            // A zero-length char array yields an empty string when passed to the string
            // constructor; the array is also stored in the empty ref parameter.
            char[] array = new char[0];
            object obj = array;
            empty = obj;
            // String != compares values, so any non-empty text gives 0*1+14 = 14 and empty text
            // gives 15; a null value is not equal to the empty string and also goes to 14.
            nextState = ((component.TopLevelAssemblyTypeResolversetAsInt != new string(array)) ? 0 : 1) * 1 + 14;
            return default(string);
        }

        /// <summary>
        /// Starts walking the discovered runtimes to build the runtime submenu entries.
        /// </summary>
        private static void EnumerateRuntimesStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref GBEncodingEndExceptionBlock closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // List enumerators are structs, so the enumerator is kept in the caller's ref slot to
            // keep its position between steps; a copy would restart or lose its place.
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            // Control moves to step 46, where the walk over runtimes begins.
            nextState = 46;
        }

        /// <summary>
        /// Branch on the component's getAsyncStateDYNd flag.
        /// </summary>
        private static void ReadyFlagCheckStep(ref int nextState, ref int exitKind, ref int resumeState, ref object lockToken, CodeIDEPythonComponent component)
        {
            // A true flag goes to 39, a false one to 38.
            nextState = ((component.getAsyncStateDYNd ? 1 : 0) * 1 + 38);
        }

        /// <summary>
        /// Module-cleanup branch on whether the static DebuggableAttributeRecycle field of
        /// HOSTEDsetRenewalTime is already set.
        /// </summary>
        private static bool ModuleSetCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref string code, ref string prefix, ref HashSet<string> names, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object value, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string root, ref bool removed, ref string moduleName, CodeIDEPythonComponent component)
        {
            // Set gives 345, null gives 344; the bool result is always default and the outcome is
            // carried by nextState.
            nextState = ((HOSTEDsetRenewalTime.DebuggableAttributeRecycle != null) ? 1 : 0) * 1 + 344;
            return default(bool);
        }

        /// <summary>
        /// Preview step that loads the component's Python object from
        /// BufferInvalidOperationEmptyQueue into target before anything else reads it.
        /// </summary>
        private static bool PreviewObjectCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref PyObject target, ref Py.GILState gil, ref PyObject geometry, ref object converted, ref BoundingBox box, ref object value, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // The field is read once into target, so the later preview steps work on this copy of
            // the reference.
            PyObject bufferInvalidOperationEmptyQueue = component.BufferInvalidOperationEmptyQueue;
            target = bufferInvalidOperationEmptyQueue;
            // No object gives 402 and an existing object gives 403, so the null case is routed
            // away before any geometry is touched.
            nextState = ((target == null) ? 0 : 1) * 1 + 402;
            return default(bool);
        }

        /// <summary>
        /// Branch on whether a Process has already been obtained for the module scan.
        /// </summary>
        private static string ProcessNullCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref Process process, ref object module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string modulePath, ref string result, ref IDisposable disposable)
        {
            // An existing process gives 615; a null one gives 616.
            nextState = ((process != null) ? 0 : 1) * 1 + 615;
            return default(string);
        }

        /// <summary>
        /// Gets a handle to the running host process so its loaded modules can be examined.
        /// </summary>
        private static string CurrentProcessStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref Process process, ref object module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string modulePath, ref string result, ref IDisposable disposable)
        {
            // GetCurrentProcess returns a new Process component each call, and it is stored in the
            // process ref slot for later steps.
            Process currentProcess = Process.GetCurrentProcess();
            process = currentProcess;
            // Control moves to 603.
            nextState = 603;
            return default(string);
        }

        /// <summary>
        /// Begins scanning the subdirectories of baseDir for candidate locations.
        /// </summary>
        private static string EnumerateDirectoriesDescendingStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<string> candidates, ref string root, ref string found, ref object lockToken, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string envPath, ref string[] envParts, ref int partIndex, ref string baseDir, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> subDirEnumerator, ref string subDir, ref string exePath)
        {
            // The key selector delegate is cached in a static field the first time through via
            // ??=, so later scans reuse it; subdirectories are visited in descending order of that
            // key, and GetDirectories throws if baseDir does not exist.
            IEnumerator<string> enumerator = Directory.GetDirectories(baseDir).OrderByDescending(GetFieldTokengetPublisher.HaveMonthAllowPartiallyTrustedCallersAttribute ?? (GetFieldTokengetPublisher.HaveMonthAllowPartiallyTrustedCallersAttribute = GetFieldTokengetPublisher.ConstructorArgumentsgetAssemblyName.ElementDeclSecurity)).GetEnumerator();
            dirEnumerator = enumerator;
            // Control moves to 635, which advances dirEnumerator.
            nextState = 635;
            return default(string);
        }

        /// <summary>
        /// Leaves the process-probe stretch with exitKind 4 and resumeState 613.
        /// </summary>
        private static string ProcessProbeLeaveStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref Process process, ref object module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string modulePath, ref string result, ref IDisposable disposable)
        {
            exitKind = 4;
            resumeState = 613;
            return default(string);
        }

        /// <summary>
        /// Module-cleanup branch on whether the static setFormatterAlgorithmAccountOperator field
        /// of HOSTEDsetRenewalTime is set: set gives 339, null gives 338.
        /// </summary>
        private static bool ModuleCacheCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref string code, ref string prefix, ref HashSet<string> names, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object value, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string root, ref bool removed, ref string moduleName, CodeIDEPythonComponent component)
        {
            nextState = ((HOSTEDsetRenewalTime.setFormatterAlgorithmAccountOperator != null) ? 1 : 0) * 1 + 338;
            return default(bool);
        }

        /// <summary>
        /// Entry point of the path comparison; it does no work itself and sends control to 785.
        /// </summary>
        private static bool PathsCompareEntryStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref StringComparison comparison, ref bool equal, string first, string second)
        {
            nextState = 785;
            return default(bool);
        }

        /// <summary>
        /// Releases the match enumerator obtained earlier and closes the diagnostics stretch with
        /// exitKind 4.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DisposeMatchEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string source, ref string[] lines, ref object lockToken, ref string code, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object moduleFile, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> imports, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string importName, ref string importPath, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownImports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string message, ref string kind, ref bool isError, ref string fileName, ref string symbol, ref List<string> names, ref object attribute, ref object value, ref object owner, ref object member, ref List<string> members, ref object directory, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int count, ref string entryName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component)
        {
            // disposable was set from matchEnumerator only when that enumerator implements
            // IDisposable; this step runs on the non-null branch chosen in
            // MatchEnumeratorDisposableStep.
            disposable.Dispose();
            exitKind = 4;
            return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Closes the diagnostics stretch with exitKind 4 without disposing anything, which is the
        /// route taken when no disposable is present.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DiagnosticsSkipStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string source, ref string[] lines, ref object lockToken, ref string code, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object moduleFile, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> imports, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string importName, ref string importPath, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownImports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string message, ref string kind, ref bool isError, ref string fileName, ref string symbol, ref List<string> names, ref object attribute, ref object value, ref object owner, ref object member, ref List<string> members, ref object directory, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int count, ref string entryName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Finishes the script execution routine with exitKind 0; module, scope and document
        /// references stay as they are.
        /// </summary>
        private static void ExecuteScriptExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref string code, ref string fileName, ref Py.GILState gil, ref object lockToken, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Ends the module check with exitKind 3; the bool return is always default.
        /// </summary>
        private static bool ModuleCheckExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref string code, ref string prefix, ref HashSet<string> names, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object value, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string root, ref bool removed, ref string moduleName, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return default(bool);
        }

        /// <summary>
        /// Disposes the module key enumerator before exiting with kind 3.
        /// </summary>
        private static bool DisposeModuleEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref string code, ref string prefix, ref HashSet<string> names, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object value, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string root, ref bool removed, ref string moduleName, CodeIDEPythonComponent component)
        {
            // Calling Dispose here assumes an earlier step stored a non-null disposable, in the
            // same way the diagnostics group checks it before disposing.
            disposable.Dispose();
            exitKind = 3;
            return default(bool);
        }

        /// <summary>
        /// Ends the preview drawing routine with exitKind 3; the drawn flag is left as earlier
        /// steps set it.
        /// </summary>
        private static bool DrawPreviewExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref Py.GILState gil, ref PyObject target, ref PyObject geometry, ref bool drawn, CodeIDEPythonComponent component, PyObject source, IGH_PreviewArgs args)
        {
            exitKind = 3;
            return default(bool);
        }

        /// <summary>
        /// Takes the current path from the enumerator and routes it by whether it has been seen
        /// before.
        /// </summary>
        private static List<string> AddUniquePathStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref string raw, ref List<string> paths, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true in an earlier step.
            string text = pathEnumerator.Current;
            path = text;
            // HashSet.Add returns true for a new entry, giving 732, and false for a duplicate,
            // giving 733, so each path is handled only once.
            nextState = ((seen.Add(path) ? 0 : 1) * 1 + 732);
            return default(List<string>);
        }

        /// <summary>
        /// Cleans one raw path entry and routes blank entries away.
        /// </summary>
        private static List<string> TrimPathEntryStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref string raw, ref List<string> paths, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
        {
            // Whitespace is trimmed first and then double quotes, so '  "C:\Py"  ' becomes C:\Py;
            // whitespace inside the quotes remains, so '" C:\Py "' becomes ' C:\Py '.
            string text = entries[entryIndex].Trim().Trim('"');
            entry = text;
            // Blank entries go to 1*7+729 = 736, so an entry of just "" becomes empty after
            // trimming and is routed away, while any other entry goes to 729; entryIndex must be
            // inside entries.
            nextState = ((string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 7 + 729);
            return default(List<string>);
        }

        /// <summary>
        /// Opens the diagnostics routine by moving to 76 without reading or writing any of its
        /// locals.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DiagnosticsStartStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string source, ref string[] lines, ref object lockToken, ref string code, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object moduleFile, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> imports, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string importName, ref string importPath, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownImports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string message, ref string kind, ref bool isError, ref string fileName, ref string symbol, ref List<string> names, ref object attribute, ref object value, ref object owner, ref object member, ref List<string> members, ref object directory, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int count, ref string entryName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component)
        {
            nextState = 76;
            return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Branch on whether static runtime info is already available: present gives 7, null gives
        /// 6.
        /// </summary>
        private static Dictionary<string, object> RuntimeInfoCheckStep(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> info, ref object lockToken)
        {
            nextState = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 6;
            return default(Dictionary<string, object>);
        }

        /// <summary>
        /// Checks whether the regex match enumerator needs disposing.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> MatchEnumeratorDisposableStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string source, ref string[] lines, ref object lockToken, ref string code, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object moduleFile, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> imports, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string importName, ref string importPath, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownImports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string message, ref string kind, ref bool isError, ref string fileName, ref string symbol, ref List<string> names, ref object attribute, ref object value, ref object owner, ref object member, ref List<string> members, ref object directory, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int count, ref string entryName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component)
        {
            // The as-cast yields null when the enumerator does not implement IDisposable, rather
            // than throwing.
            IDisposable enumeratorDisposable = matchEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            // A disposable enumerator goes to 183 and a null one goes to 184, so Dispose is only
            // reached with a real object.
            nextState = ((disposable != null) ? 0 : 1) * 1 + 183;
            return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Builds a PyRuntimeInfo from the trimmed fields of the probe output for pythonExe.
        /// </summary>
        private static PyRuntimeInfo ParseRuntimeInfoStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref object lockToken, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo cached, ref string[] fields, ref PyRuntimeInfo info, ref string dllPath, ref string home, ref Exception error, ref string key, string pythonExe, bool refresh, bool quiet)
        {
            // fields must hold at least nine entries because positions 0 and 2 through 8 are read,
            // and a shorter array throws IndexOutOfRangeException; each value is trimmed of
            // surrounding whitespace.
            info = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = fields[0].Trim(),
                PythonLib = fields[2].Trim(),
                PythonDllPath = fields[3].Trim(),
                PythonVersion = fields[4].Trim(),
                VersionDll = fields[5].Trim(),
                SysPath = fields[6].Trim(),
                Architecture = fields[7].Trim(),
                OpenSslVersion = fields[8].Trim()
            };
            // An empty DLL path gives 0*8+748 = 748 and a filled one gives 756, so a runtime with
            // no DLL path takes its own branch.
            nextState = ((string.IsNullOrEmpty(info.PythonDllPath) ? 0 : 1) * 8 + 748);
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Diagnostics branch on whether the static VtableLayoutMaskGetAwaiter field is set: set
        /// gives 91, null gives 90.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ModuleTableCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string source, ref string[] lines, ref object lockToken, ref string code, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object moduleFile, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> imports, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string importName, ref string importPath, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownImports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string message, ref string kind, ref bool isError, ref string fileName, ref string symbol, ref List<string> names, ref object attribute, ref object value, ref object owner, ref object member, ref List<string> members, ref object directory, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int count, ref string entryName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component)
        {
            nextState = ((UnauthorizedAccessExceptiongetDeploymentFlags.VtableLayoutMaskGetAwaiter != null) ? 1 : 0) * 1 + 90;
            return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Leaves the diagnostics stretch with exitKind 4.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DiagnosticsLeaveStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string source, ref string[] lines, ref object lockToken, ref string code, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object moduleFile, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> imports, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string importName, ref string importPath, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownImports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string message, ref string kind, ref bool isError, ref string fileName, ref string symbol, ref List<string> names, ref object attribute, ref object value, ref object owner, ref object member, ref List<string> members, ref object directory, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int count, ref string entryName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Releases the Python geometry object and then exits with kind 4.
        /// </summary>
        private static bool DisposePreviewObjectStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref PyObject target, ref Py.GILState gil, ref PyObject geometry, ref object converted, ref BoundingBox box, ref object value, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // Disposing a PyObject drops its Python reference, which pythonnet expects to happen
            // while the GIL is held, so this runs while the preview step still holds the GIL.
            geometry.Dispose();
            exitKind = 4;
            return default(bool);
        }

        /// <summary>
        /// Directory-scan step that does no work itself and sends control to 642.
        /// </summary>
        private static string DirectoryScanStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pending, ref List<string> candidates, ref string root, ref string found, ref object lockToken, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string envPath, ref string[] envParts, ref int partIndex, ref string baseDir, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> subDirEnumerator, ref string subDir, ref string exePath)
        {
            nextState = 642;
            return default(string);
        }
    }
}
