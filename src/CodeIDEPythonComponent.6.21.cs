/*
 * These are the single steps of several routines of the Python scripting component. The routines
 * cover reading saved state, searching for and probing Python runtimes, scanning loaded modules,
 * parsing script parameters, passing inputs to Python, computing preview bounds, running an
 * external process and releasing Python objects. Each step gets the routine's locals by reference
 * along with state, exitKind and resumeState, so a value written by one step is seen by the next.
 * A step does its small piece of work and then either writes the next step number into state or
 * sets exitKind, sometimes with resumeState, to leave the routine. A condition becomes 0 or 1, is
 * multiplied by an offset and added to a base, so one expression chooses between two successor
 * steps. The GIL and Python objects taken in one step are released in another, so each acquire
 * must keep its paired release.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the routine that takes a GH_IReader. It does no work and leaves with exitKind 5
        /// and resumeState 492, so the caller gets both the exit kind and the step to resume at.
        /// </summary>
        private static bool ReadStepFinish(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat settings, ref Version version, ref int attempt, ref Task initTask, ref TaskAwaiter awaiter, ref global::Python.Runtime.Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, global::GH_IO.Serialization.GH_IReader reader)
        {
            exitKind = 5;
            resumeState = 492;
            return false;
        }
        /// <summary>
        /// Wraps the current candidate, with null as the second argument, in the failure value and
        /// returns it with exitKind 0. Best, fallback and both message handlers are left as they
        /// were.
        /// </summary>
        private static CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION RuntimeSearchCreateFailure(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.DISPPARAMSGBDecoder search, ref List<CodeIDEPythonComponent.PyRuntimeInfo> candidates, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo best, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat settings, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION failure = new CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION(candidate, null);
            exitKind = 0;
            return failure;
        }
        private static bool VersionCheckMinimum(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version pythonVersion, ref Version openSslVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // Worked example: a runtime reporting 3.6.9 is below 3.7, so the expression gives 1 *
            // 1 + 765 = 766; 3.7.0 or newer gives 765. Version(3,7) has no build part, and 3.7.0
            // compares greater than it, so 3.7.0 does not count as too old.
            int num = (pythonVersion < new Version(3, 7) ? 1 : 0) * 1 + 765;
            state = num;
            return false;
        }
        private static bool ModuleScanTakeCurrent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string moduleName, ref string importName, ref HashSet<string> seen, ref global::Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object iterable, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string resolved, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            // Current is only meaningful after a MoveNext on moduleEnumerator returned true, so
            // this step may only be reached from that branch.
            object value = moduleEnumerator.Current;
            current = value;
            // The branch depends only on whether the static field
            // ReleaseApplicationPathSingleArray is set: 324 when it is, 323 when it is null. The
            // element just read does not affect the choice.
            int num = ((CodeIDEPythonComponent.SwapMethodBodySEPMonthSuff.ReleaseApplicationPathSingleArray != null) ? 1 : 0) * 1 + 323;
            state = num;
            return false;
        }
        private static bool PreviewAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref global::Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject item, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs)
        {
            // Acquires the Python global interpreter lock, which every later Python call in the
            // preview steps needs. PreviewReleaseGil disposes this same GILState, and skipping
            // that release would leave the lock held by this thread.
            global::Python.Runtime.Py.GILState value = Py.GIL();
            gil = value;
            state = 423;
            return false;
        }
        /// <summary>
        /// Ends the solve routine with exitKind 0. No local is changed, so any result or caught
        /// exception stays as earlier steps left it.
        /// </summary>
        private static void SolveStepEnd(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string code, ref global::Python.Runtime.Py.GILState gil, ref object lockObject, ref object globals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        private static List<string> PathListAdvance(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string pathText, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // The list enumerator advances here. If another element exists the routine goes to
            // 729; once the list is exhausted it goes to 732. The null return is not the routine's
            // result, because the collected paths reach the caller through the paths reference.
            int num = (enumerator.MoveNext() ? 1 : 0) * -3 + 732;
            state = num;
            return null;
        }
        private static bool ModuleScanCheckFirst(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string moduleName, ref string importName, ref HashSet<string> seen, ref global::Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object iterable, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string resolved, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            // First of three tests on static fields of SwapMethodBodySEPMonthSuff, each giving
            // base + 1 when its field is set and the base when it is null. Here that is 339 or
            // 338.
            int num = ((CodeIDEPythonComponent.SwapMethodBodySEPMonthSuff.ObjectArrayExceptionHandlingClauses != null) ? 1 : 0) * 1 + 338;
            state = num;
            return false;
        }
        private static bool BoundingBoxLoadResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject cached, ref global::Python.Runtime.Py.GILState gil, ref PyObject value, ref object lockObject, ref BoundingBox box, ref object boxObject, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // Reads the same component field that ReleasePythonObjects disposes and clears. After
            // a full release this yields null and the routine takes step 402 rather than 403.
            PyObject lastResult = component.TypeLibImporterFlagsNullableEqualityComparer;
            cached = lastResult;
            int num = ((cached == null) ? 0 : 1) * 1 + 402;
            state = num;
            return false;
        }
        private static bool ModuleScanStop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string moduleName, ref string importName, ref HashSet<string> seen, ref global::Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object iterable, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string resolved, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            // Leaves the module scan with exitKind 3 without touching found or resolved, so the
            // caller sees whatever earlier steps stored.
            exitKind = 3;
            return false;
        }
        private static string ProcessReadOutput(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string arguments, ref Process started, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string output, CodeIDEPythonComponent component)
        {
            // Both the output and error reads start before waiting. With redirected streams this
            // keeps the child from stalling on a full pipe while WaitForExit blocks.
            Task<string> val = process.StandardOutput.ReadToEndAsync();
            outputTask = val;
            Task<string> readToEndAsync = process.StandardError.ReadToEndAsync();
            errorTask = readToEndAsync;
            // The wait is capped at 60000 ms, that is 60 seconds. WaitForExit returns false on
            // timeout instead of throwing.
            bool flag = process.WaitForExit(60000);
            bool flag2 = !flag;
            if (flag2)
            {
                // Runs only when the process has not exited within the time limit.
                ReadLinesCULTURE(process);
            }
            // Blocks until standard output is fully read. The text is discarded here, so the
            // output local is not set by this step.
            _ = outputTask.Result;
            // Result blocks until the error stream reaches its end, and the text is kept in
            // errorText for later steps.
            string errorResult = errorTask.Result;
            errorText = errorResult;
            // Exited in time gives 374; timed out gives 373.
            int num = (flag ? 1 : 0) * 1 + 373;
            state = num;
            return null;
        }
        private static bool BoundingBoxStart(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject cached, ref global::Python.Runtime.Py.GILState gil, ref PyObject value, ref object lockObject, ref BoundingBox box, ref object boxObject, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // Starts from BoundingBox.Empty, which is not a valid box, so a path that never
            // computes bounds still hands back an invalid box.
            result = global::Rhino.Geometry.BoundingBox.Empty;
            // A non-null GroupsSymLanguageVendor leads to 399, a null one to 400.
            int num = ((component.GroupsSymLanguageVendor != null) ? 0 : 1) * 1 + 399;
            state = num;
            return false;
        }
        /// <summary>
        /// Same body as SolveStepEnd, a separate exit point of the solve routine that also ends
        /// with exitKind 0.
        /// </summary>
        private static void SolveStepEndAlternate(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string code, ref global::Python.Runtime.Py.GILState gil, ref object lockObject, ref object globals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        private static void RuntimeSearchReportFailure(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION failure, ref object lockObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // Adds the failure message to persistCompMsg before deciding where to go. The message
            // is recorded on both branches.
            component.persistCompMsg.Add(failure.Message);
            // Branches on the static pyRuntimeInfo: 537 when a runtime is already known, 538 when
            // it is null.
            int num = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 537;
            state = num;
        }
        private static void InputLoopAdvance(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo itemMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref global::Python.Runtime.Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int position, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Both count and index go up by one per pass, so after n passes each has grown by n.
            int num = count + 1;
            count = num;
            int num2 = index + 1;
            index = num2;
            // Loop test against the parameter list that SolvePrepareScript stores. Worked example:
            // with three parameters and index now 2, the condition holds and state becomes 238 -
            // 12 = 226; when index reaches 3, state becomes 238.
            int num3 = ((index < component.getHasFlushedFinalBlockViewAcl.Count) ? 1 : 0) * -12 + 238;
            state = num3;
        }
        private static bool ReadStepCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat settings, ref Version version, ref int attempt, ref Task initTask, ref TaskAwaiter awaiter, ref global::Python.Runtime.Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, global::GH_IO.Serialization.GH_IReader reader)
        {
            // The GILState is tested by reference for null. It leads to 488 when a lock is held
            // and 489 when none was taken, so a release step can be skipped when nothing was
            // acquired.
            int num = (((object)gil != null) ? 0 : 1) * 1 + 488;
            state = num;
            return false;
        }
        /// <summary>
        /// Releases the stored script function and the cached last result, then clears the
        /// component's Python-related fields.
        /// </summary>
        private static void ReleasePythonObjects(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            PyObject scriptFunction = component.orderablePartitionerSourceDefaultCategory;
            // No stored function means the routine leaves at step 453 without touching the cached
            // result or MaxDefinedTrimFlush.
            if ((object)scriptFunction == null)
            {
                state = 453;
                return;
            }
            // Disposing first and then nulling the field stops a later call from disposing the
            // same object twice.
            scriptFunction.Dispose();
            component.orderablePartitionerSourceDefaultCategory = null;
            PyObject lastResult = component.TypeLibImporterFlagsNullableEqualityComparer;
            // A missing cached result exits to step 454. The function has already been disposed
            // and cleared at this point.
            if ((object)lastResult == null)
            {
                state = 454;
                return;
            }
            lastResult.Dispose();
            // The remaining fields are cleared only after both objects have been disposed. On
            // either early exit above they keep their references.
            component.MaxDefinedTrimFlush = null;
            component.orderablePartitionerSourceDefaultCategory = null;
            component.TypeLibImporterFlagsNullableEqualityComparer = null;
            exitKind = 0;
        }
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ParamsParseCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref string source, ref string[] sourceLines, ref object lockObject, ref string header, ref global::Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object args, ref string docstring, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int argIndex, ref int argCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string argName, ref string typeHint, ref bool isOutput, ref string access, ref string description, ref List<string> outputNames, ref object body, ref object statement, ref object returnValue, ref object returnItems, ref List<string> returnNames, ref object returnNode, ref object elements, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string fallbackName, CodeIDEPythonComponent component)
        {
            // At the start of parameter parsing the GIL is checked: 197 when one is already held,
            // 198 when it is null.
            int instance = (((object)gil != null) ? 0 : 1) * 1 + 197;
            state = instance;
            return null;
        }

        private static string ProcessReturnOutput(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string value, ref string result, ref IDisposable disposable)
        {
            // Returns whatever earlier steps stored in result, which is null if no step assigned
            // it, and ends with exitKind 0.
            string output = result;
            exitKind = 0;
            return output;
        }
        private static void InputLoopDisposeResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo itemMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref global::Python.Runtime.Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int position, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Drops the reference to the Python output object and leaves with exitKind 1. Later
            // steps must not use output after this.
            output.Dispose();
            exitKind = 1;
        }
        private static bool PreviewDisposeItem(ref int state, ref int exitKind, ref int resumeState, Exception error, ref global::Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject item, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs)
        {
            // Disposes the current preview item before leaving with exitKind 4. This releases the
            // item while the routine is exiting, instead of on a later step.
            item.Dispose();
            exitKind = 4;
            return false;
        }
        private static bool PreviewStop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref global::Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject item, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs)
        {
            // Leaves the preview routine with exitKind 4 and changes nothing else, so handled
            // keeps its last value.
            exitKind = 4;
            return false;
        }
        private static string ProcessStop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string value, ref string result, ref IDisposable disposable)
        {
            // Leaves the process routine with exitKind 5 and returns null. The caller cannot tell
            // this from an empty result by the return value alone.
            exitKind = 5;
            return null;
        }
        private static bool ModuleScanCheckThird(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string moduleName, ref string importName, ref HashSet<string> seen, ref global::Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object iterable, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string resolved, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            // Third static-field test, giving 345 when ThreadStaticAttributeNumLocalTimeMark is
            // set and 344 otherwise.
            int num = ((CodeIDEPythonComponent.SwapMethodBodySEPMonthSuff.ThreadStaticAttributeNumLocalTimeMark != null) ? 1 : 0) * 1 + 344;
            state = num;
            return false;
        }
        private static string PathSearchReturn(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref string baseDirectory, ref string dllName, ref object lockObject, ref string directory, ref List<string>.Enumerator enumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> matches, ref string match, ref IEnumerator<string> nestedMatches, ref string nestedMatch, ref string found)
        {
            // Goes on to step 640. Found reaches the caller only through later steps, not through
            // this null return.
            state = 640;
            return null;
        }
        private static bool VersionCheckOpenSsl(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version pythonVersion, ref Version openSslVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // ObjectWithMapTypeLibVarAttribute parses runtime.OpenSslVersion into openSslVersion.
            // Success leads to 768 and failure to 769, so the later check runs only with a parsed
            // version.
            int num = (ObjectWithMapTypeLibVarAttribute(runtime.OpenSslVersion, out openSslVersion) ? 0 : 1) * 1 + 768;
            state = num;
            return false;
        }
        private static string NativePathFinish(ref int state, ref int exitKind, ref int resumeState, Exception error, ref uint bufferSize, ref uint length, ref nint handle, ref string moduleName, ref string path, ref object lockObject, ref string result)
        {
            // Leaves with exitKind 4 and resumeState 598. The path looked up so far stays in
            // result and path.
            exitKind = 4;
            resumeState = 598;
            return null;
        }
        private static bool ModuleScanJump(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string moduleName, ref string importName, ref HashSet<string> seen, ref global::Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object iterable, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string resolved, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            // Unconditional jump to step 348 with no side effects.
            state = 348;
            return false;
        }
        private static bool BoundingBoxReturnFlag(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject cached, ref global::Python.Runtime.Py.GILState gil, ref PyObject value, ref object lockObject, ref BoundingBox box, ref object boxObject, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // The box itself is handed back through result, and the returned flag tells the caller
            // whether that box holds real bounds.
            bool flag = valid;
            exitKind = 0;
            return flag;
        }

        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ParamsParseLineLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref string source, ref string[] sourceLines, ref object lockObject, ref string header, ref global::Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object args, ref string docstring, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int argIndex, ref int argCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string argName, ref string typeHint, ref bool isOutput, ref string access, ref string description, ref List<string> outputNames, ref object body, ref object statement, ref object returnValue, ref object returnItems, ref List<string> returnNames, ref object returnNode, ref object elements, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string fallbackName, CodeIDEPythonComponent component)
        {
            // Loop test over the docstring lines: 82 while a line remains, 89 once lineIndex
            // reaches lines.Length. An empty array goes straight to 89.
            int instance = ((lineIndex < lines.Length) ? 1 : 0) * -7 + 89;
            state = instance;
            return null;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo RuntimeProbeCombineDll(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string dllPath, ref string libPath, ref Exception caught, ref string version, string pythonExecutable, bool quiet, bool includeLibrary)
        {
            // Path.Combine places the versioned DLL name inside PythonHome. If VersionDll is
            // already a rooted path, Path.Combine returns it unchanged.
            string text = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            dllPath = text;
            // An empty or null PythonLib leads to 749, any other value to 748.
            int num = ((!string.IsNullOrEmpty(runtime.PythonLib)) ? 0 : 1) * 1 + 748;
            state = num;
            return null;
        }
        private static bool ModuleScanCheckSecond(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string moduleName, ref string importName, ref HashSet<string> seen, ref global::Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object iterable, ref IEnumerator moduleEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string resolved, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            int num = 0;
            index = num;
            // Resets index to 0 before the inner loop, then branches on GeoIdDXNN: 342 when set,
            // 341 when null.
            int num2 = ((CodeIDEPythonComponent.SwapMethodBodySEPMonthSuff.GeoIdDXNN != null) ? 1 : 0) * 1 + 341;
            state = num2;
            return false;
        }
        private static bool PackageInstallCheckRuntime(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> packages, ref object lockObject, ref string package, ref bool installed, ref Exception caught, string requirement, CodeIDEPythonComponent component)
        {
            // With no runtime found yet, pyRuntimeInfo is null and the install routine moves to
            // 381; with a runtime it moves to 382.
            int num = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 381;
            state = num;
            return false;
        }
        private static void SolvePrepareScript(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string code, ref global::Python.Runtime.Py.GILState gil, ref object lockObject, ref object globals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Called before the parse on every solve, so parameters are re-read each time rather
            // than kept from an earlier run.
            component.EnsureScriptFiles();
            // Replaces the parameter list whose Count bounds the input loop in InputLoopAdvance.
            component.getHasFlushedFinalBlockViewAcl = component.ParseScriptParams();
            // When the Python engine is already initialized the routine moves to 457; otherwise it
            // moves to 456.
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
            state = num;
        }
        private static bool PackageScanCheckEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string name, ref object lockObject, ref HashSet<string> installed, ref DXNDSgetCurrent.CountdownEventHResult entry, ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool found, CodeIDEPythonComponent component)
        {
            // A null enumerator leads to 507 and a live one to 506, so iteration never starts on
            // null.
            int num = ((enumerator != null) ? 0 : 1) * 1 + 506;
            state = num;
            return false;
        }
        private static void ShutdownEngine(ref int state, ref int exitKind, ref int resumeState, Exception error, ref global::Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Calls the component's shutdown helper, then leaves with exitKind 3 and resumeState
            // 450.
            component.FormatWithInnerExceptionEntryPointSection();
            exitKind = 3;
            resumeState = 450;
        }
        private static void InputLoopAddValue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo itemMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref global::Python.Runtime.Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int position, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Inputs without a value still take their place as Python None, so argument positions
            // line up with parameter positions. Position must be within values, or the indexer
            // throws.
            pyArgs.Add(hasValue ? ConverterExtension.ToPython(values[position]) : PyObject.None);
            state = 246;
        }
        private static void RuntimeProbeSetEmbedded(ref int state, ref int exitKind, ref int resumeState, ref string dllPath, bool embedded, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // Writes the resolved DLL path and the embedded flag onto the runtime passed in, then
            // ends with exitKind 0.
            runtime.PythonDllPath = dllPath;
            runtime.IsEmbedded = embedded;
            exitKind = 0;
        }
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ParamsParseDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref string source, ref string[] sourceLines, ref object lockObject, ref string header, ref global::Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object args, ref string docstring, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintAccess, ref string hintType, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int argIndex, ref int argCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string argName, ref string typeHint, ref bool isOutput, ref string access, ref string description, ref List<string> outputNames, ref object body, ref object statement, ref object returnValue, ref object returnItems, ref List<string> returnNames, ref object returnNode, ref object elements, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string fallbackName, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so it is cast with as and
            // may come out null. The branch then goes to 122 to dispose it or 123 to skip
            // disposal.
            IDisposable enumeratorDisposable = (object)matchEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            int instance = ((disposable != null) ? 0 : 1) * 1 + 122;
            state = instance;
            return null;
        }
        private static void SolveStepJump(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string code, ref global::Python.Runtime.Py.GILState gil, ref object lockObject, ref object globals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Unconditional jump to step 462.
            state = 462;
        }

        private static void InitializeMarkReady(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task initTask, ref object lockObject, ref TaskAwaiter awaiter, ref global::Python.Runtime.Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // Sets the static pythonReadyThisSolve flag before the next check, so it is set on
            // both branches.
            pythonReadyThisSolve = true;
            // A null EncodedStringSizeGetMethodInfo leads to 210, an existing one to 209.
            int num = ((EncodedStringSizeGetMethodInfo == (PyObject)null) ? 1 : 0) * 1 + 209;
            state = num;
        }
        private static List<string> PathListLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string pathText, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // Loop test over the split parts: 726 while index < parts.Length, 736 when done. An
            // empty path text with zero parts goes straight to 736.
            int num = ((index < parts.Length) ? 1 : 0) * -10 + 736;
            state = num;
            return null;
        }

        private static bool PreviewReleaseGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref global::Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject item, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs)
        {
            // Releases the GIL taken in PreviewAcquireGil and leaves with exitKind 4. It must run
            // exactly once per acquire.
            gil.Dispose();
            exitKind = 4;
            return false;
        }
    }
}
