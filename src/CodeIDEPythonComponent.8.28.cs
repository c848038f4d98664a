/*
 * Static step routines each do one small piece of the Python script component's work and pass
 * control on by setting nextState, or by setting stage and returnState. Every value that must
 * outlive a step, such as the GIL state, enumerators, indices and partial results, sits in
 * caller-owned ref parameters, so the same variables must be passed to every step of one run.
 * Branching steps turn a condition into one of two state numbers with the pattern (condition ? a :
 * b) * k + base, giving pairs like 644/651 or 215/224. The work covered includes waiting for
 * runtime initialization, taking and releasing the Python GIL, splitting script source into lines,
 * walking process modules and search paths, matching parameter types, choosing a runtime and
 * writing results to outputs. Steps that finish a routine set stage to 0 and return its value;
 * most others return default and leave the real data in the ref variables.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs the component's pre-solve hook, then sets stage 5 and records 246 in returnState
        /// instead of choosing nextState, so control leaves through the return-state path rather
        /// than a direct jump. The task, awaiter, GIL and message refs are not touched here.
        /// </summary>
        private static void StepBeforeSolve(ref int nextState, ref int stage, ref int returnState, Exception error, ref Task pendingTask, ref object awaitedResult, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            stage = 5;
            returnState = 246;
        }

        /// <summary>
        /// Keeps the paths that pass a static predicate, then drops repeats with an ordinal,
        /// case-sensitive comparer, so ["a", "A", "a"] becomes ["a", "A"] when all three pass.
        /// Setting stage to 0 and returning the list ends this routine.
        /// </summary>
        private static List<string> StepDistinctPaths(ref int nextState, ref int stage, ref int returnState, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The comparer is also written back through the ref parameter, so the caller's
            // variable holds StringComparer.Ordinal once this step has run.
            comparer = StringComparer.Ordinal;
            // Distinct yields items in the order of their first occurrence, and ToList copies them
            // out now, so later reads of the result do not run the filter again.
            var result = paths
                .Where(SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.getDomainPolicyCompletionNotification)
                .Distinct(comparer)
                .ToList();
            stage = 0;
            return result;
        }

        /// <summary>
        /// Compares the exact runtime type of the existing output parameter at outputIndex with the
        /// expected outputType, so a derived type counts as a mismatch. A mismatch goes to 218 and
        /// a match to 219. An outputIndex past the end of Params.Output throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void StepCompareOutputType(ref int nextState, ref int stage, ref int returnState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param replacementInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param replacementOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            nextState = (component.Params.Output[outputIndex].GetType() != outputType ? 0 : 1) + 218;
        }

        /// <summary>
        /// Gets line-by-line hint parsing ready: an empty hint dictionary, the docstring flag
        /// cleared, the source split into lines and the index at the first line. It then jumps to
        /// 86. It returns default because the list result is built by later steps.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> StepSplitSourceLines(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> result, ref string code, ref string[] codeLines, ref object pyResult, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object pyArgs, ref IEnumerator paramEnumerator, ref object paramItem, ref object paramInfo, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> parsedHints, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object annotation, ref string name, ref string description, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object inputSpec, ref object outputItem, ref object outputSpec, ref List<string> outputNames, ref object nameItem, ref object nameSpec, ref IEnumerator nameEnumerator, ref object current, ref int count, ref string trimmed, ref bool found, ref string key, CodeIDEPythonComponent component)
        {
            parsedHints = new Dictionary<string, (string, string)>();
            inDocstring = false;
            // Splitting on '\n' alone keeps empty entries, so "a\n\nb" gives three lines, the
            // middle one empty. With CRLF text each line keeps its trailing '\r' unless a later
            // step trims it.
            lines = source.Split('\n', StringSplitOptions.None);
            lineIndex = 0;
            nextState = 86;
            return default;
        }

        /// <summary>
        /// Does what foreach does at cleanup: only an enumerator that implements IDisposable needs
        /// disposing. A disposable enumerator goes to 181 and any other to 182.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> StepCaptureLineEnumerator(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> result, ref string code, ref string[] codeLines, ref object pyResult, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object pyArgs, ref IEnumerator paramEnumerator, ref object paramItem, ref object paramInfo, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> parsedHints, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object annotation, ref string name, ref string description, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object inputSpec, ref object outputItem, ref object outputSpec, ref List<string> outputNames, ref object nameItem, ref object nameSpec, ref IEnumerator nameEnumerator, ref object current, ref int count, ref string trimmed, ref bool found, ref string key, CodeIDEPythonComponent component)
        {
            enumeratorDisposable = lineEnumerator as IDisposable;
            nextState = (enumeratorDisposable != null ? 0 : 1) + 181;
            return default;
        }

        /// <summary>
        /// Starts with an empty candidate list and reads the file name of the current process's
        /// main module. The null-conditional yields null when MainModule is null, and IsNullOrEmpty
        /// treats that like an empty name. A missing path goes to 651 (1 * 7 + 644), a known one to
        /// 644.
        /// </summary>
        private static string StepResolveProcessPath(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<string> candidates, ref string processPath, ref string baseDirectory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string result)
        {
            candidates = new List<string>();
            processPath = Process.GetCurrentProcess().MainModule?.FileName;
            nextState = (string.IsNullOrEmpty(processPath) ? 1 : 0) * 7 + 644;
            return default;
        }

        /// <summary>
        /// Returns the same list instance the caller passed in, not a copy, and sets stage 0 to
        /// finish. The seen set and the enumerator refs play no part here.
        /// </summary>
        private static List<string> StepReturnPaths(ref int nextState, ref int stage, ref int returnState, Exception error, ref object boxed, ref string path, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            var result = paths;
            stage = 0;
            return result;
        }

        /// <summary>
        /// Wraps the runtime picked as the selected one, with null as the second constructor
        /// argument, and ends the routine with stage 0. StepCreateDefaultSelection builds the same
        /// wrapper from the fallback runtime instead.
        /// </summary>
        private static IMethodCallMessageSetCheckSum StepCreateSelection(ref int nextState, ref int stage, ref int returnState, ref DNdIMPLTYPEFLAGFDEFAULTVTABLE state, ref List<PyRuntimeInfo> runtimes, ref object boxed, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref PyRuntimeInfo candidate, ref DefaultInterpolatedStringHandler firstMessage, ref string message, ref DefaultInterpolatedStringHandler secondMessage, VTFILETIMEGetUnmanagedType options, CodeIDEPythonComponent component)
        {
            var result = new IMethodCallMessageSetCheckSum(selected, null);
            stage = 0;
            return result;
        }

        /// <summary>
        /// Reads the component-level pyRuntimeInfo field rather than the selection parameter. An
        /// embedded runtime goes to 578 and any other to 579. If the field is null this throws;
        /// StepCheckRuntimeInfo tests the same field for null.
        /// </summary>
        private static void StepCheckEmbedded(ref int nextState, ref int stage, ref int returnState, ref IMethodCallMessageSetCheckSum selection, ref object boxed, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            nextState = (pyRuntimeInfo.IsEmbedded ? 0 : 1) + 578;
        }

        /// <summary>
        /// Advances the output parameter index and the output spec index together, so the two stay
        /// aligned. While specs remain the next state is 215 (1 * -9 + 224), which loops back; once
        /// outputSpecIndex reaches the spec count it is 224. With 3 specs, moving from index 2 to 3
        /// leaves the loop.
        /// </summary>
        private static void StepAdvanceParamIndices(ref int nextState, ref int stage, ref int returnState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param replacementInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param replacementOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            outputIndex += 1;
            outputSpecIndex += 1;
            nextState = (outputSpecIndex < component.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9 + 224;
        }

        /// <summary>
        /// Blocks until the initialization task has finished, then takes the GIL. Python is
        /// therefore only touched after start-up has completed. The GIL state is left in the ref
        /// for a later step to dispose, and the next state is 510.
        /// </summary>
        private static bool StepAwaitAndAcquireGil(ref int nextState, ref int stage, ref int returnState, Exception error, ref object boxed, ref byte[] data, ref VTFILETIMEGetUnmanagedType options, ref Version version, ref int attempt, ref Task initialization, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject pyObject, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            awaiter = initialization.GetAwaiter();
            // GetResult waits for a task that is still running and rethrows the original exception
            // of a faulted task rather than an AggregateException. A null initialization task
            // throws before any wait.
            awaiter.GetResult();
            // Disposing the returned state releases the GIL again; StepReleaseGil and
            // StepReleaseGilForPreview do that for their routines.
            gil = Py.GIL();
            nextState = 510;
            return default;
        }

        /// <summary>
        /// Moves to the next process module. If one exists the next state is 627 (1 * -4 + 631);
        /// when the modules are used up it is 631.
        /// </summary>
        private static string StepNextModule(ref int nextState, ref int stage, ref int returnState, Exception error, ref Process process, ref object boxedModule, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref IDisposable disposable)
        {
            nextState = (moduleEnumerator.MoveNext() ? 1 : 0) * -4 + 631;
            return default;
        }

        /// <summary>
        /// Compares ordinally while ignoring case and without culture rules, so "abc" and "ABC" are
        /// equal. Two nulls are equal; a null and a non-null string are not. The answer goes out
        /// through the equal ref, and the routine hands off with stage 5 and return state 811.
        /// </summary>
        private static bool StepCompareIgnoreCase(ref int nextState, ref int stage, ref int returnState, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            stage = 5;
            returnState = 811;
            return default;
        }

        /// <summary>
        /// Releases the GIL taken for this preview routine and sets stage 3. The default false it
        /// returns is not the preview answer.
        /// </summary>
        private static bool StepReleaseGilForPreview(ref int nextState, ref int stage, ref int returnState, Exception error, ref PyObject result, ref Py.GILState gil, ref PyObject item, ref object boxed, ref BoundingBox itemBox, ref object geometry, ref bool valid, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            stage = 3;
            return default;
        }

        /// <summary>
        /// Steps the unsigned buffer index. While index &lt; length the next state is 609 (1 * -11
        /// + 620), which repeats the loop; otherwise it is 620. With length 1, index 0 becomes 1
        /// and the loop ends at 620.
        /// </summary>
        private static string StepNextBufferIndex(ref int nextState, ref int stage, ref int returnState, Exception error, ref uint length, ref uint index, ref nint buffer, ref string text, ref string copy, ref object boxed, ref string result)
        {
            index += 1u;
            nextState = (index < length ? 1 : 0) * -11 + 620;
            return default;
        }

        /// <summary>
        /// Turns the spec's Type value into a .NET Type through a static helper. If the component
        /// already has an input at inputIndex the next state is 207; otherwise it is 210. With two
        /// inputs, inputIndex 2 goes to 210.
        /// </summary>
        private static void StepResolveInputType(ref int nextState, ref int stage, ref int returnState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param replacementInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param replacementOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            inputType = GetDisplayNameRequires.setPermissionTypesetUri.CMSCOMSERVERFLAGISCLRCLASSgetCurrencyGroupSizes(component.ApplicationTrustISOEncoder[inputSpecIndex].Type);
            nextState = (inputIndex < component.Params.Input.Count ? 0 : 3) + 207;
        }

        /// <summary>
        /// Applies the same foreach-style disposal check to the search enumerator: a disposable one
        /// goes to 359, any other to 360.
        /// </summary>
        private static bool StepCaptureSearchEnumerator(ref int nextState, ref int stage, ref int returnState, Exception error, ref string path, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyPaths, ref object pyItem, ref object pySite, ref object pyResult, ref IEnumerator pathEnumerator, ref object pathItem, ref IEnumerator searchEnumerator, ref object searchItem, ref string entry, ref IDisposable disposable, ref int count, ref string emptyPath, ref bool added, ref string current, CodeIDEPythonComponent component)
        {
            disposable = searchEnumerator as IDisposable;
            nextState = (disposable != null ? 0 : 1) + 359;
            return default;
        }

        /// <summary>
        /// Each element of the module enumerator is treated as a ProcessModule; any other element
        /// type would throw InvalidCastException. A null or empty file name goes to 630 (1 * 2 +
        /// 628), so that module is skipped; otherwise 628.
        /// </summary>
        private static string StepReadModulePath(ref int nextState, ref int stage, ref int returnState, Exception error, ref Process process, ref object boxedModule, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref IDisposable disposable)
        {
            modulePath = ((ProcessModule)moduleEnumerator.Current).FileName;
            nextState = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 2 + 628;
            return default;
        }

        /// <summary>
        /// Adds the current line, then advances. If more lines remain the next state is 731 (1 * -5
        /// + 736); otherwise it is 736.
        /// </summary>
        private static List<string> StepCollectLine(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<string> collected, ref bool more, ref string source, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string result)
        {
            collected.Add(line);
            nextState = (lineEnumerator.MoveNext() ? 1 : 0) * -5 + 736;
            return default;
        }

        /// <summary>
        /// Indexer assignment replaces any value already stored under the key instead of throwing
        /// the way Dictionary.Add does. A null key throws ArgumentNullException. Stage 0 ends the
        /// routine.
        /// </summary>
        private static void StepStoreValue(ref int nextState, ref int stage, ref int returnState, string value, Dictionary<string, object> values, string key)
        {
            values[key] = value;
            stage = 0;
        }

        /// <summary>
        /// Only sets stage 4; the GIL state and the error are passed through unchanged.
        /// </summary>
        private static void StepAfterGil(ref int nextState, ref int stage, ref int returnState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            stage = 4;
        }

        /// <summary>
        /// Jumps to 719 without adding the current line, unlike StepCollectLine.
        /// </summary>
        private static List<string> StepSkipCollect(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<string> collected, ref bool more, ref string source, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string result)
        {
            nextState = 719;
            return default;
        }

        /// <summary>
        /// Reports that there is nothing to preview by returning false with stage 0. The
        /// bounding-box refs are left as they were.
        /// </summary>
        private static bool StepNoPreview(ref int nextState, ref int stage, ref int returnState, Exception error, ref PyObject result, ref Py.GILState gil, ref PyObject item, ref object boxed, ref BoundingBox itemBox, ref object geometry, ref bool valid, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            var hasPreview = false;
            stage = 0;
            return hasPreview;
        }

        /// <summary>
        /// Releases the Process object's handle and sets stage 3. The process variable must not be
        /// used again after this step.
        /// </summary>
        private static string StepDisposeProcess(ref int nextState, ref int stage, ref int returnState, Exception error, ref Process process, ref object boxedModule, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref string pythonHome, ref string result, ref string libraryPath, ref IDisposable disposable)
        {
            process.Dispose();
            stage = 3;
            return default;
        }

        /// <summary>
        /// GetDirectoryName returns null for a root path or a null input. A directory goes to 689
        /// and null goes to 693 (1 * 4 + 689).
        /// </summary>
        private static string StepReadModuleDirectory(ref int nextState, ref int stage, ref int returnState, Exception error, ref Process process, ref object boxedModule, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref string pythonHome, ref string result, ref string libraryPath, ref IDisposable disposable)
        {
            moduleDirectory = System.IO.Path.GetDirectoryName(modulePath);
            nextState = (moduleDirectory != null ? 0 : 1) * 4 + 689;
            return default;
        }

        /// <summary>
        /// Checks whether a static callback field is set: null goes to 362, any value to 363.
        /// </summary>
        private static bool StepCheckCachedCallback(ref int nextState, ref int stage, ref int returnState, Exception error, ref string path, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyPaths, ref object pyItem, ref object pySite, ref object pyResult, ref IEnumerator pathEnumerator, ref object pathItem, ref IEnumerator searchEnumerator, ref object searchItem, ref string entry, ref IDisposable disposable, ref int count, ref string emptyPath, ref bool added, ref string current, CodeIDEPythonComponent component)
        {
            nextState = (KoreanLunisolarCalendarDowngradeFromWriterLock.UnsafeOnCompletedAddCustom == null ? 0 : 1) + 362;
            return default;
        }

        /// <summary>
        /// Ends the module walk with stage 5 and return state 641; any path found is left in the
        /// caller's refs.
        /// </summary>
        private static string StepModuleResult(ref int nextState, ref int stage, ref int returnState, Exception error, ref Process process, ref object boxedModule, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref IDisposable disposable)
        {
            stage = 5;
            returnState = 641;
            return default;
        }

        /// <summary>
        /// Adds the current path to the seen set, then moves to the next search path.
        /// </summary>
        private static bool StepAddEmptyPath(ref int nextState, ref int stage, ref int returnState, Exception error, ref string path, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyPaths, ref object pyItem, ref object pySite, ref object pyResult, ref IEnumerator pathEnumerator, ref object pathItem, ref IEnumerator searchEnumerator, ref object searchItem, ref string entry, ref IDisposable disposable, ref int count, ref string emptyPath, ref bool added, ref string current, CodeIDEPythonComponent component)
        {
            // The null-conditional makes emptyPath null when the current element is null, so the
            // helper may receive a null path.
            emptyPath = pathEnumerator.Current?.ToString();
            AppendAllLinesLoader(seen, emptyPath);
            // If more search paths remain the next state is 346 (1 * -27 + 373), which loops back;
            // otherwise it is 373.
            nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -27 + 373;
            return default;
        }

        /// <summary>
        /// An empty runtime list goes to 42 and a non-empty one to 43. A null list throws
        /// NullReferenceException.
        /// </summary>
        private static void StepCheckRuntimes(ref int nextState, ref int stage, ref int returnState, Exception error, ref object boxed, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem emptyItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref setDeploymentIdgetGetUnmanagedType closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            nextState = (runtimes.Count == 0 ? 0 : 1) + 42;
        }

        /// <summary>
        /// Takes the GIL and keeps its state in the ref parameter, so a later step can dispose it
        /// and release the lock; the next state is 470.
        /// </summary>
        private static void StepAcquireGil(ref int nextState, ref int stage, ref int returnState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            gil = Py.GIL();
            nextState = 470;
        }

        /// <summary>
        /// Copies the text into the result ref and hands off with stage 4 and return state 623. The
        /// method's own return value stays default; callers read result instead.
        /// </summary>
        private static string StepCopyBufferText(ref int nextState, ref int stage, ref int returnState, Exception error, ref uint length, ref uint index, ref nint buffer, ref string text, ref string copy, ref object boxed, ref string result)
        {
            result = text;
            stage = 4;
            returnState = 623;
            return default;
        }

        /// <summary>
        /// Stores the chosen path on the component and ends with true and stage 0. The paths list,
        /// the validity flag and the caught exception are not touched.
        /// </summary>
        private static bool StepStoreSelectedPath(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<string> paths, ref object boxed, ref string path, ref bool valid, ref Exception caught, string selectedPath, CodeIDEPythonComponent component)
        {
            component.getUseAttributeOptionalPermissions = selectedPath;
            stage = 0;
            return true;
        }

        /// <summary>
        /// Ends source parsing with stage 5 and return state 183. The parsed hints stay in the
        /// caller's refs.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> StepParseSourceDone(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> result, ref string code, ref string[] codeLines, ref object pyResult, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object pyArgs, ref IEnumerator paramEnumerator, ref object paramItem, ref object paramInfo, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> parsedHints, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object annotation, ref string name, ref string description, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object inputSpec, ref object outputItem, ref object outputSpec, ref List<string> outputNames, ref object nameItem, ref object nameSpec, ref IEnumerator nameEnumerator, ref object current, ref int count, ref string trimmed, ref bool found, ref string key, CodeIDEPythonComponent component)
        {
            stage = 5;
            returnState = 183;
            return default;
        }

        /// <summary>
        /// Wraps the fallback runtime, with null as the second argument, and ends with stage 0.
        /// </summary>
        private static IMethodCallMessageSetCheckSum StepCreateDefaultSelection(ref int nextState, ref int stage, ref int returnState, ref DNdIMPLTYPEFLAGFDEFAULTVTABLE state, ref List<PyRuntimeInfo> runtimes, ref object boxed, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref PyRuntimeInfo candidate, ref DefaultInterpolatedStringHandler firstMessage, ref string message, ref DefaultInterpolatedStringHandler secondMessage, VTFILETIMEGetUnmanagedType options, CodeIDEPythonComponent component)
        {
            var result = new IMethodCallMessageSetCheckSum(fallback, null);
            stage = 0;
            return result;
        }

        /// <summary>
        /// Tests the component's pyRuntimeInfo field: null goes to 563 and a set value to 564.
        /// </summary>
        private static void StepCheckRuntimeInfo(ref int nextState, ref int stage, ref int returnState, ref IMethodCallMessageSetCheckSum selection, ref object boxed, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            nextState = (pyRuntimeInfo == null ? 0 : 1) + 563;
        }

        /// <summary>
        /// Releases the GIL taken for the search-path routine and sets stage 3.
        /// </summary>
        private static bool StepReleaseGil(ref int nextState, ref int stage, ref int returnState, Exception error, ref string path, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyPaths, ref object pyItem, ref object pySite, ref object pyResult, ref IEnumerator pathEnumerator, ref object pathItem, ref IEnumerator searchEnumerator, ref object searchItem, ref string entry, ref IDisposable disposable, ref int count, ref string emptyPath, ref bool added, ref string current, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            stage = 3;
            return default;
        }

        /// <summary>
        /// Calls a component method that takes no arguments, then ends with stage 0.
        /// </summary>
        private static void StepRefreshParameters(ref int nextState, ref int stage, ref int returnState, CodeIDEPythonComponent component)
        {
            component.GetTypeAndMethodNameFromSoapActionCompatibleImpl();
            stage = 0;
        }

        /// <summary>
        /// Finishes the search-path routine with stage 5 and return state 372; the collected paths
        /// stay in the seen set.
        /// </summary>
        private static bool StepSearchDone(ref int nextState, ref int stage, ref int returnState, Exception error, ref string path, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyPaths, ref object pyItem, ref object pySite, ref object pyResult, ref IEnumerator pathEnumerator, ref object pathItem, ref IEnumerator searchEnumerator, ref object searchItem, ref string entry, ref IDisposable disposable, ref int count, ref string emptyPath, ref bool added, ref string current, CodeIDEPythonComponent component)
        {
            stage = 5;
            returnState = 372;
            return default;
        }

        /// <summary>
        /// Jumps straight to 664; the candidate and enumerator refs are left as they are.
        /// </summary>
        private static string StepLocateDone(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<string> candidates, ref string processPath, ref string baseDirectory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string result)
        {
            nextState = 664;
            return default;
        }

        /// <summary>
        /// Loads the shared static lock object into the ref and resets lockTaken to false before
        /// state 546, so the flag starts false before the lock object is used.
        /// </summary>
        private static Task StepStartInitialization(ref int nextState, ref int stage, ref int returnState, Exception error, ref object lockObject, ref bool lockTaken, ref Task initialization, CodeIDEPythonComponent component)
        {
            lockObject = AccessMaskDescriptor;
            lockTaken = false;
            nextState = 546;
            return default;
        }

        /// <summary>
        /// Advances to the same targets as StepCollectLine, 731 while lines remain and 736 at the
        /// end, without adding the current line.
        /// </summary>
        private static List<string> StepNextLine(ref int nextState, ref int stage, ref int returnState, Exception error, ref List<string> collected, ref bool more, ref string source, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string result)
        {
            nextState = (lineEnumerator.MoveNext() ? 1 : 0) * -5 + 736;
            return default;
        }

        /// <summary>
        /// File.Exists returns false instead of throwing for a null, empty or invalid path. An
        /// existing executable goes to 777, a missing one to 778.
        /// </summary>
        private static PyRuntimeInfo StepCheckExecutable(ref int nextState, ref int stage, ref int returnState, Exception error, ref object boxed, ref Process process, ref string output, ref string versionText, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] parts, ref PyRuntimeInfo result, ref string home, ref string executablePath, ref Exception caught, ref string libraryPath, string path, bool embedded, bool verbose)
        {
            nextState = (System.IO.File.Exists(executablePath) ? 0 : 1) + 777;
            return default;
        }

        /// <summary>
        /// Writes the Python result to output index 0 through a component method, then hands off
        /// with stage 4 and return state 292.
        /// </summary>
        private static void StepSetOutput(ref int nextState, ref int stage, ref int returnState, Exception error, ref object boxed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            component.InvalidOperationEnumFailedVersionTargetType(access, 0, result);
            stage = 4;
            returnState = 292;
        }

        /// <summary>
        /// A result tuple goes to 290; a null tuple goes to 291.
        /// </summary>
        private static void StepCheckResultTuple(ref int nextState, ref int stage, ref int returnState, Exception error, ref object boxed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            nextState = (resultTuple != null ? 0 : 1) + 290;
        }

        /// <summary>
        /// Stores the new value on the component first, so the following computation runs with it
        /// in place. That result is compared ordinally, case-sensitively, with the stored selected
        /// path: equal goes to 420, different to 421.
        /// </summary>
        private static void StepCompareSettings(ref int nextState, ref int stage, ref int returnState, ref string value, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            component.getIsPinnedgetIsInputRedirected = value;
            current = component.FindLastIndexPerformanceData();
            nextState = (string.Equals(current, component.getUseAttributeOptionalPermissions, StringComparison.Ordinal) ? 0 : 1) + 420;
        }

        /// <summary>
        /// Returns the path held in the result ref and ends with stage 0; the libraryPath and
        /// pythonHome refs are not read here.
        /// </summary>
        private static string StepReturnLibraryPath(ref int nextState, ref int stage, ref int returnState, Exception error, ref Process process, ref object boxedModule, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref string pythonHome, ref string result, ref string libraryPath, ref IDisposable disposable)
        {
            var found = result;
            stage = 0;
            return found;
        }
    }
}
