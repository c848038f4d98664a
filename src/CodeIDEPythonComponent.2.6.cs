/*
 * Breaks the Python component's work into small static steps. Each step takes its working
 * variables by ref, does one action or test, and either writes the number of the following state
 * to nextState or sets exitKind, sometimes with resumeState, to leave the current block. The steps
 * cover several jobs: probing Python runtimes (DLL path, version text, probe process, exit code),
 * splitting search paths and scanning directories, reading script parameters from lines and match
 * enumerators, and the solve path. The solve path converts inputs, takes the GIL and unpacks
 * results into outputs. Most steps return default, so their effect lives in the ref parameters and
 * the component instance.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Linq;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;


using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;

using ScriptParam = GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool;
using ScanState = GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Records the probed DLL path on the runtime record and moves to state 756. Of its many
        /// ref parameters only dllPath and info are read or written, and the returned PyRuntimeInfo
        /// is always default.
        /// </summary>
        private static PyRuntimeInfo StoreRuntimeDllPath(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string version, ref Exception probeError, ref string home, string pythonExe, bool requireDll, bool quiet)
        {
            // Because info is passed by ref, the caller's own info carries the new path
            // afterwards, whether PyRuntimeInfo is a class or a struct.
            info.PythonDllPath = dllPath;
            nextState = 756;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Picks the next state from whether the runtime has a DLL path. It writes nothing else and
        /// always returns false.
        /// </summary>
        private static bool CheckRuntimeDllPath(ref int nextState, ref int exitKind, ref int resumeState, ref object lockTarget, ref Version version, ref Version minimum, ref string reason, PyRuntimeInfo runtime)
        {
            // A null or empty PythonDllPath gives 1*1+773 = 774; any non-empty path gives 773.
            int target = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 1 : 0) * 1 + 773;
            nextState = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the parameter-parsing block by setting exitKind to 4. The list it returns is always
        /// default (null), so any parsed parameters have to be read from the ref state rather than
        /// from this return value.
        /// </summary>
        private static List<ScriptParam> ReturnParsedParams(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptParam> parameters, ref string source, ref string[] sourceLines, ref object lockTarget, ref string scriptPath, ref Py.GILState gil, ref object module, ref object inputsObject, ref object outputsObject, ref IEnumerator inputEnumerator, ref object inputItem, ref object outputItem, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool inSignature, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int groupStart, ref int groupEnd, ref int depth, ref int position, ref object nameObject, ref string name, ref string description, ref bool isOptional, ref string accessText, ref string typeText, ref List<string> inputNames, ref object outputsList, ref object outputEnumerable, ref object outputObject, ref object outputNameObject, ref List<string> outputNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator outputEnumerator, ref object currentOutput, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputDescription, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            List<ScriptParam> result = default;
            return result;
        }

        /// <summary>
        /// Branches on the exit code of a started process. Process.ExitCode throws
        /// InvalidOperationException when the process has not exited yet, so this step only works
        /// after the wait for exit.
        /// </summary>
        private static string CheckProcessExitCode(ref int nextState, ref int exitKind, ref int resumeState, ref object lockTarget, ref string command, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            int branch;
            // A failing (non-zero) exit code takes branch 0, giving state 375. Exit code 0 takes
            // branch 1, giving 376.
            if (process.ExitCode != 0) branch = 0; else { branch = 1; }
            int target = branch * 1 + 375;
            nextState = target;
            string result = default;
            return result;
        }

        /// <summary>
        /// Normalises a Python call's result into a tuple and sets up the loop that copies its
        /// items into the component's outputs, then moves to state 260.
        /// </summary>
        private static void BeginResultUnpacking(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object rawValue, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref MethodInfo treeMethod, ref object treeValue, ref Type treeType, ref object convertedValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A script that returns several values yields a tuple, which is wrapped as it is. Any
            // other single value becomes a one-item tuple, so the unpacking loop can treat both
            // cases the same way.
            var newTuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            resultTuple = newTuple;

            // Only as many items as both sides have are unpacked. For example, a 3-item tuple with
            // 2 output params gives outputCount 2, and a single non-tuple value with 2 outputs
            // gives 1. Extra items or extra outputs are left untouched.
            var length = Math.Min((int)resultTuple.Length(), outputParams.Count);
            outputCount = length;

            // The loop index starts at 0 and counts up toward outputCount.
            var i = 0;
            outputIndex = i;

            nextState = 260;
        }

        /// <summary>
        /// Takes the Python global interpreter lock before any Python objects are touched, then
        /// moves to state 211.
        /// </summary>
        private static void AcquireGil(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Task initTask, ref object lockTarget, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Py.GIL blocks until this thread holds the lock. The returned state must be disposed
            // exactly once to release it, which is why it is kept in the shared gil variable
            // instead of a using block.
            Py.GILState acquired = Py.GIL();
            gil = acquired;

            nextState = 211;
        }

        /// <summary>
        /// Ends the directory scan and hands back the found flag as the result, with exitKind 0.
        /// </summary>
        private static bool ReturnScanResult(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string directory, ref object lockTarget, ref HashSet<string> visited, ref ScanState scanState, ref IEnumerator<string> candidates, ref string candidate, ref string fullPath, ref bool found, CodeIDEPythonComponent component)
        {
            bool result = found;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Leaves the version-probe block with exitKind 3 and resumeState 619. It returns default,
        /// so the probed version has to be read from the ref version variable.
        /// </summary>
        private static string LeaveProbeBlock(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Process process, ref object lockTarget, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string version, ref IDisposable enumeratorDisposable)
        {
            exitKind = 3;
            resumeState = 619;
            string result = default;
            return result;
        }

        /// <summary>
        /// Tests whether a probe process was actually started before it is read or disposed.
        /// </summary>
        private static string CheckProbeProcess(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Process process, ref object lockTarget, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string version, ref IDisposable enumeratorDisposable)
        {
            int branch;
            // A non-null process gives branch 0 and state 615; a null one gives 616.
            if (process != null) branch = 0; else { branch = 1; }
            int target = branch * 1 + 615;
            nextState = target;
            string result = default;
            return result;
        }

        /// <summary>
        /// Leaves the solve block with exitKind 4 and resumeState 268. No values are changed here;
        /// inputs, outputs and the GIL state stay as earlier steps left them.
        /// </summary>
        private static void LeaveSolveBlock(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object rawValue, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref MethodInfo treeMethod, ref object treeValue, ref Type treeType, ref object convertedValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 4;
            resumeState = 268;
        }

        /// <summary>
        /// Steps the candidate enumerator once. When another candidate exists the result is
        /// 1*-4+506 = 502; when the sequence is finished it is 506.
        /// </summary>
        private static bool AdvanceScanEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string directory, ref object lockTarget, ref HashSet<string> visited, ref ScanState scanState, ref IEnumerator<string> candidates, ref string candidate, ref string fullPath, ref bool found, CodeIDEPythonComponent component)
        {
            int target = (candidates.MoveNext() ? 1 : 0) * -4 + 506; nextState = target; bool result = default!; return result;
        }

        /// <summary>
        /// Disposes the version-query process, releasing its handles, and sets exitKind 3. Any
        /// output already read into output or error stays available after this.
        /// </summary>
        private static string DisposeQueryProcess(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Process process, ref object lockTarget, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string major, ref string minor, ref string patch, ref string version, ref IDisposable enumeratorDisposable)
        {
            process.Dispose();
            exitKind = 3;
            string result = default!;
            return result;
        }

        /// <summary>
        /// Chooses the next state of the search-path collection.
        /// </summary>
        private static List<string> CheckSearchPathsFlag(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> paths, ref bool includeDefaults, ref string root, ref object lockTarget, ref IEnumerator<string> entries, ref string entry, ref string resolved, ref string normalized)
        {
            // always is the constant 1, so branch is always 0 and the next state is always 697,
            // whatever includeDefaults holds.
            int always = 1;
            int branch;
            if (always != 0) branch = 0; else { branch = 1; }
            int target = branch * 1 + 697;
            nextState = target;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether MicrosoftTelemetryYieldAwaitable is faulted: faulted gives branch 0
        /// and state 529, otherwise 530. The pendingTask and waitRequested parameters are not read
        /// in this step.
        /// </summary>
        private static Task CheckPendingTaskFaulted(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref bool waitRequested, ref Task pendingTask, CodeIDEPythonComponent component)
        {
            int branch;
            if (MicrosoftTelemetryYieldAwaitable.IsFaulted) branch = 0; else { branch = 1; }
            int target = branch * 1 + 529;
            nextState = target;
            Task result = default;
            return result;
        }

        /// <summary>
        /// Returns the located file path with exitKind 0. foundPath is returned as it stands, so it
        /// is null if no earlier step assigned it.
        /// </summary>
        private static string ReturnFoundPath(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> searchDirs, ref string fileName, ref string pattern, ref object lockTarget, ref string extension, ref List<string>.Enumerator dirEnumerator, ref string dir, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> nestedEnumerator, ref string nestedDir, ref IEnumerator<string> fileEnumerator, ref string candidate, ref string foundPath)
        {
            string result = foundPath;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Disposes the candidate enumerator once the scan is finished or abandoned, then sets
        /// exitKind 3. candidates must be non-null here, or the call throws NullReferenceException.
        /// </summary>
        private static bool DisposeScanEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string directory, ref object lockTarget, ref HashSet<string> visited, ref ScanState scanState, ref IEnumerator<string> candidates, ref string candidate, ref string fullPath, ref bool found, CodeIDEPythonComponent component)
        {
            candidates.Dispose();
            exitKind = 3;
            bool result = default!;
            return result;
        }

        /// <summary>
        /// A true waitRequested gives state 532 and false gives 533. The pending task itself is not
        /// examined in this step.
        /// </summary>
        private static Task CheckTaskFlag(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref bool waitRequested, ref Task pendingTask, CodeIDEPythonComponent component)
        {
            int branch;
            if (waitRequested) branch = 0; else { branch = 1; }
            int target = branch * 1 + 532; nextState = target; Task result = default; return result;
        }

        /// <summary>
        /// Prepares a run: the script files are ensured first, then the script's parameters are
        /// parsed and stored, and finally the Python engine's state picks the next step.
        /// </summary>
        private static void PrepareScriptAndCheckEngine(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string scriptPath, ref string source, ref Py.GILState gil, ref object lockTarget, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            // The parsed list replaces ANSICodePageNumDatesep before any later step indexes it (as
            // CheckParamIsList does), so the solve loop works on the freshly parsed parameters.
            component.ANSICodePageNumDatesep = component.ParseScriptParams();
            // An engine that is already initialised gives 457; one that still needs initialising
            // gives 456.
            int target = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
            nextState = target;
        }

        /// <summary>
        /// Advances through a buffer of bufferSize entries, one per call.
        /// </summary>
        private static string AdvanceBufferIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref uint bufferSize, ref uint index, ref nint handle, ref string path, ref string name, ref object lockTarget, ref string result)
        {
            // index is a uint, so it counts from 0 up to bufferSize.
            uint incremented = index + 1u;
            index = incremented;
            // While index < bufferSize the state is 1*-11+598 = 587, which continues the loop.
            // When index reaches bufferSize the state is 598. For example, bufferSize 3 visits
            // indices 1 and 2 and then exits on 3.
            int target = (index < bufferSize ? 1 : 0) * -11 + 598;
            nextState = target;
            string value = default;
            return value;
        }

        /// <summary>
        /// Finishes runtime selection by wrapping best, with null as the second constructor
        /// argument, and returns it with exitKind 0. fallback and the message builders are not used
        /// in this step.
        /// </summary>
        private static setViewAccessControlMethodSignatureInArray ReturnSelectedRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref DecryptKeyExchangeXName selection, ref List<PyRuntimeInfo> runtimes, ref object lockTarget, ref PyRuntimeInfo current, ref PyRuntimeInfo best, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref DefaultInterpolatedStringHandler detailBuilder, getInvocationListToSByte options, CodeIDEPythonComponent component)
        {
            var selected = new setViewAccessControlMethodSignatureInArray(best, null);
            exitKind = 0;
            return selected;
        }

        /// <summary>
        /// Leaves the read block with exitKind 4 and always returns false. Whatever was read is
        /// held in the ref state, not in this result.
        /// </summary>
        private static bool ReturnReadResult(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref byte[] data, ref getInvocationListToSByte options, ref Version version, ref int count, ref Task loadTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string source, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitKind = 4;
            bool result = default;
            return result;
        }

        /// <summary>
        /// A true enabled gives state 394 and false gives 395. message and text are passed along
        /// unchanged.
        /// </summary>
        private static void CheckOptionFlag(ref int nextState, ref int exitKind, ref int resumeState, ref string message, ref bool enabled, ref string text, CodeIDEPythonComponent component)
        {
            int branch;
            if (enabled) branch = 0; else { branch = 1; }
            int target = branch * 1 + 394;
            nextState = target;
        }

        /// <summary>
        /// Releases the GIL taken for drawing the preview and sets exitKind 3. It must run once per
        /// acquisition: disposing the same GIL state twice or never would leave the lock count
        /// unbalanced.
        /// </summary>
        private static bool ReleasePreviewGil(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            gil.Dispose(); exitKind = 3; bool result = default!; return result;
        }

        /// <summary>
        /// Checks whether the current parameter takes a list. paramIndex must be a valid index into
        /// ANSICodePageNumDatesep, or the lookup throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckParamIsList(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object rawValue, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref MethodInfo treeMethod, ref object treeValue, ref Type treeType, ref object convertedValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // For a list parameter, (1 + -1) * -1 = 0, giving 232. For any other access, (0 + -1)
            // * -1 = 1, giving 233.
            int target = ((component.ANSICodePageNumDatesep[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 232;
            nextState = target;
        }

        /// <summary>
        /// A null OtherPunctuationSymLanguageVendor on the component gives state 250; a non-null
        /// one gives 251.
        /// </summary>
        private static void CheckScriptModule(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object rawValue, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref MethodInfo treeMethod, ref object treeValue, ref Type treeType, ref object convertedValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (component.OtherPunctuationSymLanguageVendor == null) branch = 0; else { branch = 1; }
            int target = branch * 1 + 250; nextState = target;
        }

        /// <summary>
        /// Starts splitting a search-path string into entries, with an ordinal set ready for
        /// removing duplicates, and moves to state 737 with partIndex at 0.
        /// </summary>
        private static List<string> BeginSplitSearchPath(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref string pathValue, ref List<string> entries, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // The ordinal comparer treats paths that differ only in letter case as distinct
            // entries, so "C:\Py" and "c:\py" would both be kept.
            var comparer = StringComparer.Ordinal;
            List<string> list = new List<string>();
            entries = list;
            HashSet<string> set = new HashSet<string>(comparer);
            seen = set;
            // Path.PathSeparator is ';' on Windows and ':' on Unix-like systems.
            // StringSplitOptions.None keeps empty parts, so "a;;b" on Windows gives "a", "" and
            // "b". A null pathValue throws NullReferenceException here.
            string[] split = pathValue.Split(Path.PathSeparator, StringSplitOptions.None);
            parts = split;
            int start = 0;
            partIndex = start;
            nextState = 737;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// A null SetAppDomainPolicyNever on CancelAfterAllowPartiallyTrustedCallersAttribute gives
        /// state 148; a non-null one gives 149. No parse state is changed.
        /// </summary>
        private static List<ScriptParam> CheckFirstCallSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptParam> parameters, ref string source, ref string[] sourceLines, ref object lockTarget, ref string scriptPath, ref Py.GILState gil, ref object module, ref object inputsObject, ref object outputsObject, ref IEnumerator inputEnumerator, ref object inputItem, ref object outputItem, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool inSignature, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int groupStart, ref int groupEnd, ref int depth, ref int position, ref object nameObject, ref string name, ref string description, ref bool isOptional, ref string accessText, ref string typeText, ref List<string> inputNames, ref object outputsList, ref object outputEnumerable, ref object outputObject, ref object outputNameObject, ref List<string> outputNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator outputEnumerator, ref object currentOutput, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputDescription, CodeIDEPythonComponent component)
        {
            int branch;
            if (CancelAfterAllowPartiallyTrustedCallersAttribute.SetAppDomainPolicyNever == null) branch = 0; else { branch = 1; }
            int target = branch * 1 + 148; nextState = target;
            List<ScriptParam> result = default!;
            return result;
        }

        /// <summary>
        /// Parses the selected runtime's PythonVersion text into
        /// selection.getNamedPermissionSetsgetCurrentSize.
        /// </summary>
        private static setViewAccessControlMethodSignatureInArray ParseCandidateVersion(ref int nextState, ref int exitKind, ref int resumeState, ref DecryptKeyExchangeXName selection, ref List<PyRuntimeInfo> runtimes, ref object lockTarget, ref PyRuntimeInfo current, ref PyRuntimeInfo best, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref DefaultInterpolatedStringHandler detailBuilder, getInvocationListToSByte options, CodeIDEPythonComponent component)
        {
            // Version.TryParse needs two to four numeric parts. "3.11" or "3.11.4" succeed and
            // give 578. "3", an empty string or null fail, leaving the out field null, and give
            // 577.
            int target = (Version.TryParse(selection.HighestGetAssemblyInformation.PythonVersion, out selection.getNamedPermissionSetsgetCurrentSize) ? 1 : 0) * 1 + 577; nextState = target; setViewAccessControlMethodSignatureInArray result = default; return result;
        }

        /// <summary>
        /// Closes the path collection with exitKind 0. count, value and seen are left as they are.
        /// </summary>
        private static void FinishPathCollection(ref int nextState, ref int exitKind, ref int resumeState, ref int count, ref string value, HashSet<string> seen)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Converts the raw input at the current slot and moves to state 235. valueIndex must lie
        /// within inputValues, or the store throws IndexOutOfRangeException.
        /// </summary>
        private static void ConvertInputValue(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object rawValue, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref MethodInfo treeMethod, ref object treeValue, ref Type treeType, ref object convertedValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            inputValues[valueIndex] = src.setFaultCodeSegmentState.InsertLineBreaksopDivision.BuiltinPreWindowsCompatibleAccessSidSpaceSeparator(rawValue); nextState = 235;
        }

        /// <summary>
        /// Moves to the next source line. While lines remain, the state is 1*-7+89 = 82; after the
        /// last line it is 89. For example, 3 lines visit indices 1 and 2 after the first and then
        /// exit when lineIndex becomes 3.
        /// </summary>
        private static List<ScriptParam> AdvanceLineIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptParam> parameters, ref string source, ref string[] sourceLines, ref object lockTarget, ref string scriptPath, ref Py.GILState gil, ref object module, ref object inputsObject, ref object outputsObject, ref IEnumerator inputEnumerator, ref object inputItem, ref object outputItem, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool inSignature, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int groupStart, ref int groupEnd, ref int depth, ref int position, ref object nameObject, ref string name, ref string description, ref bool isOptional, ref string accessText, ref string typeText, ref List<string> inputNames, ref object outputsList, ref object outputEnumerable, ref object outputObject, ref object outputNameObject, ref List<string> outputNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator outputEnumerator, ref object currentOutput, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputDescription, CodeIDEPythonComponent component)
        {
            int incremented = lineIndex + 1; lineIndex = incremented; int target = (lineIndex < lines.Length ? 1 : 0) * -7 + 89; nextState = target; List<ScriptParam> result = default; return result;
        }

        /// <summary>
        /// A non-null locals dictionary gives state 270; a null one gives 271.
        /// </summary>
        private static void CheckLocalsDict(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object lockTarget, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object rawValue, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref MethodInfo treeMethod, ref object treeValue, ref Type treeType, ref object convertedValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            // The cast to object makes this a plain reference check, so any == operator defined on
            // the Python wrapper types is not used.
            if ((object)locals != null) branch = 0; else { branch = 1; }
            int target = branch * 1 + 270; nextState = target;
        }

        /// <summary>
        /// Gives the component its attributes object, built with a reference back to the component,
        /// and ends with exitKind 0.
        /// </summary>
        private static void CreateComponentAttributes(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.m_attributes = new FSourcegetSign(component);
            exitKind = 0;
        }

        /// <summary>
        /// Converts dynamicValue through a delegate and then branches on a second static field.
        /// </summary>
        private static List<ScriptParam> InvokeDynamicConversion(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptParam> parameters, ref string source, ref string[] sourceLines, ref object lockTarget, ref string scriptPath, ref Py.GILState gil, ref object module, ref object inputsObject, ref object outputsObject, ref IEnumerator inputEnumerator, ref object inputItem, ref object outputItem, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool inSignature, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int groupStart, ref int groupEnd, ref int depth, ref int position, ref object nameObject, ref string name, ref string description, ref bool isOptional, ref string accessText, ref string typeText, ref List<string> inputNames, ref object outputsList, ref object outputEnumerable, ref object outputObject, ref object outputNameObject, ref List<string> outputNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator outputEnumerator, ref object currentOutput, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputDescription, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate of AdjustGroupsReleaseReaderLock, passing that same object
            // first and dynamicValue second, and keeps the result in convertedValue.
            convertedValue = CancelAfterAllowPartiallyTrustedCallersAttribute.AdjustGroupsReleaseReaderLock.Target(CancelAfterAllowPartiallyTrustedCallersAttribute.AdjustGroupsReleaseReaderLock, dynamicValue);
            int branch;
            // A null BaseOctetQueueDebugView gives state 160; a non-null one gives 161.
            if (CancelAfterAllowPartiallyTrustedCallersAttribute.BaseOctetQueueDebugView == null) branch = 0; else { branch = 1; }
            int target = branch * 1 + 160; nextState = target; List<ScriptParam> result = default!;
            return result;
        }

        /// <summary>
        /// Leaves the search-path loop with exitKind 3 and resumeState 721. The collected paths
        /// stay in the ref list.
        /// </summary>
        private static List<string> LeaveSearchPathLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> paths, ref bool includeDefaults, ref string root, ref object lockTarget, ref IEnumerator<string> entries, ref string entry, ref string resolved, ref string normalized)
        {
            exitKind = 3; resumeState = 721; List<string> result = default; return result;
        }

        /// <summary>
        /// Returns false with exitKind 0. left and right are not compared in this step, so false
        /// here reflects the path taken to reach it.
        /// </summary>
        private static bool ReturnNoMatch(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref StringComparison comparison, ref bool ignoreCase, string left, string right)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Steps the match enumerator once. Another match gives 1*-2+77 = 75; no further match
        /// gives 77. matchEnumerator must be non-null, or MoveNext throws NullReferenceException.
        /// </summary>
        private static List<ScriptParam> AdvanceMatchEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptParam> parameters, ref string source, ref string[] sourceLines, ref object lockTarget, ref string scriptPath, ref Py.GILState gil, ref object module, ref object inputsObject, ref object outputsObject, ref IEnumerator inputEnumerator, ref object inputItem, ref object outputItem, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool inSignature, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int groupStart, ref int groupEnd, ref int depth, ref int position, ref object nameObject, ref string name, ref string description, ref bool isOptional, ref string accessText, ref string typeText, ref List<string> inputNames, ref object outputsList, ref object outputEnumerable, ref object outputObject, ref object outputNameObject, ref List<string> outputNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator outputEnumerator, ref object currentOutput, ref int outputIndex, ref string outputName, ref bool hasOutputs, ref string outputDescription, CodeIDEPythonComponent component)
        {
            int target = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77; nextState = target; List<ScriptParam> result = default!;
            return result;
        }

    }
}
