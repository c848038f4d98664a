/*
 * Each static method here carries out one step of a larger routine: it reads or writes the
 * caller's locals passed by ref, then either stores the number of the next step in state or sets
 * exitKind, sometimes with resumeState, so the caller can leave or suspend. The steps copy
 * parameter metadata onto the component's Grasshopper inputs, test file and process conditions,
 * read module file names, advance enumerators, build a Python argument tuple, compare script text,
 * set the Python DLL path and start a background task. Static members such as pyRuntimeInfo,
 * pyExePath and getCurrencyPositivePatternexceptionQ carry state between steps of different
 * routines. Two exit steps dispose a held Py.GILState before leaving.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the metadata of one entry in component.AsyncTaskCachesetOffsetHigh onto the
        /// existing input parameter at paramIndex, then moves on to step 201. Both indexes must be
        /// in range for their lists, or the indexers throw. The many ref arguments are the caller's
        /// locals; this step reads only paramIndex and specIndex and writes only state.
        /// </summary>
        private static void CopyInputParamDescription(ref int state, ref int exitKind, ref int resumeState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref int paramIndex, ref int specIndex, ref Type paramType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Name and NickName both receive the entry's Name, so the parameter shows the same
            // text whether the canvas displays full names or nicknames.
            component.Params.Input[paramIndex].Name = component.AsyncTaskCachesetOffsetHigh[specIndex].Name;
            component.Params.Input[paramIndex].NickName = component.AsyncTaskCachesetOffsetHigh[specIndex].Name;
            component.Params.Input[paramIndex].Description = component.AsyncTaskCachesetOffsetHigh[specIndex].Description;
            // Access decides whether Grasshopper hands the parameter's data to the solver as an
            // item, a list or a tree, so it has to match the entry before the next solve.
            component.Params.Input[paramIndex].Access = component.AsyncTaskCachesetOffsetHigh[specIndex].Access;
            // IsOptional maps to Optional; an optional input with no data does not stop the
            // component from solving.
            component.Params.Input[paramIndex].Optional = component.AsyncTaskCachesetOffsetHigh[specIndex].IsOptional;
            // The step has no branch, so the next step is always 201.
            state = 201;
        }

        /// <summary>
        /// Exit step for the routine that holds a GIL state while reading: it releases the
        /// interpreter lock, then reports exitKind 1 with a default false result.
        /// </summary>
        private static bool ReleaseGilAfterRead(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref int version, ref object lockObject, ref Task loadTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyState, ref Exception caughtException, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState gives up the Python interpreter lock for this thread; the
            // step must run before the routine leaves, or other threads that want the lock would
            // block.
            gil.Dispose();
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Chooses the next step of the warmup routine by whether a runtime has already been
        /// resolved.
        /// </summary>
        private static Task CheckRuntimeInfoBeforeWarmup(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref bool started, ref Task warmupTask, CodeIDEPythonComponent component)
        {
            // A non-null pyRuntimeInfo gives 0 + 313 = 313; a null one gives 1 + 313 = 314.
            state = (pyRuntimeInfo != null ? 0 : 1) + 313;
            return default;
        }

        /// <summary>
        /// One step of resolving the Python DLL: builds a library path from the runtime info and
        /// branches on whether the file at dllPath exists.
        /// </summary>
        private static PyRuntimeInfo ResolvePythonDllPath(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref Process process, ref string standardOutput, ref string standardError, ref PyRuntimeInfo found, ref string[] outputLines, ref PyRuntimeInfo info, ref string dllPath, ref string libDllPath, ref string exePath, ref Exception caughtException, ref string line, string pythonExe, bool preferEmbedded)
        {
            // info must be non-null here, and PythonLib and VersionDll non-null, because
            // Path.Combine throws on null arguments. The combined path is written back through the
            // ref libDllPath.
            libDllPath = Path.Combine(info.PythonLib, info.VersionDll);
            // An existing file gives 0 + 515 = 515; a missing one gives 1 + 515 = 516. File.Exists
            // returns false rather than throwing for a null, empty or inaccessible path, so those
            // cases also go to 516.
            state = (File.Exists(dllPath) ? 0 : 1) + 515;
            return default;
        }

        /// <summary>
        /// Leaves the module scan with exitKind 1 and a null result.
        /// </summary>
        private static string ExitModuleScan(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string fileName, ref string result, ref IDisposable enumeratorDisposable)
        {
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Final step of the module scan when a path was found: hands back the string held in
        /// result with exitKind 0.
        /// </summary>
        private static string ReturnModulePath(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string fileName, ref string directory, ref string candidate, ref string result, ref string version, ref IDisposable enumeratorDisposable)
        {
            // result is copied to a local before exitKind is set, so the returned value is the one
            // present when this step runs.
            var value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Exit step of the module scan that releases the Process object before reporting exitKind
        /// 1.
        /// </summary>
        private static string DisposeModuleScanProcess(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string fileName, ref string result, ref IDisposable enumeratorDisposable)
        {
            // Disposing the Process frees its handle; process must be non-null here or this line
            // throws NullReferenceException.
            process.Dispose();
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Exit step of the parsing routine that releases the GIL state it holds and reports
        /// exitKind 4.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ReleaseGilAfterParse(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            // The lock is released before exitKind is set, so whatever the caller does on exit 4
            // runs without the interpreter lock.
            gil.Dispose();
            exitKind = 4;
            return default;
        }


        /// <summary>
        /// Branches on whether the shared runtime info is still missing.
        /// </summary>
        private static bool CheckRuntimeInfoMissing(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref object lockObject, ref string path, ref bool found, ref Exception caughtException, string directory, CodeIDEPythonComponent component)
        {
            // Null pyRuntimeInfo gives 0 + 629 = 629; an existing one gives 630. The test is the
            // reverse of the one in CheckRuntimeInfoBeforeWarmup, where null leads to the higher
            // number.
            state = (pyRuntimeInfo == null ? 0 : 1) + 629;
            return default;
        }

        /// <summary>
        /// Leaves the path enumeration with exitKind 4 and records 474 as the step to resume at.
        /// </summary>
        private static List<string> LeavePathEnumeration(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, string root)
        {
            exitKind = 4;
            resumeState = 474;
            return default;
        }

        /// <summary>
        /// Branches on whether the configuration file whose path is in configFile exists.
        /// </summary>
        private static void CheckConfigFileExists(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string home, ref string lib, ref string dlls, ref string scripts, ref string configFile, ref string configText, ref string version, ref string prefix, ref string exePath, ref string dllPath, ref string zipPath, ref string sitePackages, ref string userSite, ref string pathFile, ref string pathText, ref string executable, ref string baseDir, ref string libDir, string root, string versionTag, CodeIDEPythonComponent component)
        {
            // An existing file gives 1 + 26 = 27 and a missing one gives 26; a null or empty
            // configFile counts as missing because File.Exists returns false for it.
            state = (File.Exists(configFile) ? 1 : 0) + 26;
        }

        /// <summary>
        /// Exit step that disposes the path enumerator before reporting exitKind 3.
        /// </summary>
        private static List<string> DisposePathEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, string root)
        {
            // pathEnumerator must be non-null here; disposing it ends the enumeration, so MoveNext
            // must not be called on it afterwards.
            pathEnumerator.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Ends the script comparison with exitKind 0 and changes none of the compared values.
        /// </summary>
        private static void ExitScriptCompare(ref int state, ref int exitKind, ref int resumeState, ref string scriptText, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Records one path in the caller's set and ends with exitKind 0.
        /// </summary>
        private static void AddSeenPath(ref int state, ref int exitKind, ref int resumeState, ref int index, ref string path, HashSet<string> paths)
        {
            // HashSet.Add ignores a path that is already present, so adding the same string twice
            // still leaves one entry; comparison uses the set's own comparer.
            paths.Add(path);
            exitKind = 0;
        }


        /// <summary>
        /// Ends the version check with a true result and exitKind 0; this step reads none of
        /// actual, required or versionText.
        /// </summary>
        private static bool AcceptRuntimeVersion(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version actual, ref Version required, ref string versionText, PyRuntimeInfo info)
        {
            bool accepted = true;
            exitKind = 0;
            return accepted;
        }

        /// <summary>
        /// Branches on whether the Python engine is already running before the package query goes
        /// on.
        /// </summary>
        private static bool CheckEngineInitialized(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string packageName, ref string importName, ref HashSet<string> installed, ref Py.GILState gil, ref object importlib, ref object metadata, ref object distributions, ref object distribution, ref IEnumerator distributionEnumerator, ref object distributionItem, ref IEnumerator nameEnumerator, ref object nameItem, ref string name, ref IDisposable enumeratorDisposable, ref int index, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 1 + 561 = 562; otherwise 561.
            state = (PythonEngine.IsInitialized ? 1 : 0) + 561;
            return default;
        }

        /// <summary>
        /// Loop step over the installed names: another name goes to the loop body, the end of the
        /// sequence goes to the exit.
        /// </summary>
        private static bool AdvancePackageEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string packageName, ref object lockObject, ref HashSet<string> installed, ref ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize snapshot, ref IEnumerator<string> nameEnumerator, ref string installedName, ref string normalizedName, ref bool found, CodeIDEPythonComponent component)
        {
            // MoveNext true gives 1 × -4 + 684 = 680; false gives 684. nameEnumerator must be
            // non-null.
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 684;
            return default;
        }

        /// <summary>
        /// Reads the file name of the current module and branches on whether it is usable.
        /// </summary>
        private static string ReadModuleFileName(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string fileName, ref string result, ref IDisposable enumeratorDisposable)
        {
            // Current is cast to ProcessModule, so the enumerator must yield ProcessModule items
            // or the cast throws InvalidCastException; it must also be positioned on an item by a
            // prior MoveNext.
            string currentFileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            moduleFileName = currentFileName;
            // An empty or null name gives 1 × 2 + 370 = 372; a non-empty one gives 370, so an
            // empty name takes the other branch.
            state = (string.IsNullOrEmpty(moduleFileName) ? 1 : 0) * 2 + 370;
            return default;
        }

        /// <summary>
        /// Unconditional jump to step 107 of the parsing routine.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> JumpToSignatureParse(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            state = 107;
            return default;
        }

        /// <summary>
        /// Ends the package check with a false result and exitKind 0.
        /// </summary>
        private static bool RejectPackage(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string packageName, ref object lockObject, ref HashSet<string> installed, ref ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize snapshot, ref IEnumerator<string> nameEnumerator, ref string installedName, ref string normalizedName, ref bool found, CodeIDEPythonComponent component)
        {
            bool accepted = false;
            exitKind = 0;
            return accepted;
        }

        /// <summary>
        /// Loop step over the annotation items of the parsing routine.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> AdvanceAnnotationEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            // Another item gives 1 × -4 + 161 = 157; the end gives 161.
            state = (annotationEnumerator.MoveNext() ? 1 : 0) * -4 + 161;
            return default;
        }

        /// <summary>
        /// Branches on whether the given process has already terminated.
        /// </summary>
        private static void CheckProcessExited(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, Process process)
        {
            // HasExited true gives 549, false gives 548. HasExited throws
            // InvalidOperationException if no process is associated with the object.
            state = (process.HasExited ? 1 : 0) + 548;
        }


        /// <summary>
        /// Leaves the parsing routine with exitKind 4 and no resume step; unlike
        /// ReleaseGilAfterParse it does not dispose gil.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> LeaveSignatureParse(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default;
        }


        /// <summary>
        /// Waits a bounded time for the launched process and branches on whether it finished.
        /// </summary>
        private static string WaitForProcessExit(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // WaitForExit(60000) blocks for at most 60,000 ms, that is 60 seconds. A process that
            // exits in time gives 1 + 617 = 618; a timeout gives 617, and the process is still
            // running at that point.
            state = (process.WaitForExit(60000) ? 1 : 0) + 617;
            return default;
        }

        /// <summary>
        /// Loop step over the Python items collected for one output.
        /// </summary>
        private static void AdvanceOutputItems(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object convertedValue, PyObject pyResult, IGH_DataAccess dataAccess, int outputIndex)
        {
            // The List enumerator is a struct passed by ref, so MoveNext advances the caller's
            // copy. Another item gives 1 × -2 + 306 = 304; the end gives 306.
            state = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 306;
        }

        /// <summary>
        /// Compares the new script text with the text stored on the component to decide whether
        /// anything changed.
        /// </summary>
        private static void CompareScriptText(ref int state, ref int exitKind, ref int resumeState, ref string scriptText, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case- and culture-sensitive per character, so "A" and "a"
            // count as different. Two nulls compare equal. Equal text gives 0 + 640 = 640 and
            // different text gives 641.
            state = (string.Equals(scriptText, component.IsGenericTypeDestroy, StringComparison.Ordinal) ? 0 : 1) + 640;
        }

        /// <summary>
        /// Unconditional jump to step 276 of the solve routine.
        /// </summary>
        private static void JumpToInvoke(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = 276;
        }

        /// <summary>
        /// Leaves the solve routine with exitKind 4 and records 288 as the step to resume at.
        /// </summary>
        private static void LeaveSolveInstance(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 4;
            resumeState = 288;
        }

        /// <summary>
        /// Ends path collection with exitKind 0 and leaves the set as it is.
        /// </summary>
        private static void ExitPathCollect(ref int state, ref int exitKind, ref int resumeState, ref int index, ref string path, HashSet<string> paths)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Ends runtime setup with exitKind 0.
        /// </summary>
        private static void ExitRuntimeSetup(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string message, ref SponsorshipTimeoutSEPYearSuff mode, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Advances the index over the split parts and loops while parts remain.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> AdvanceParameterIndex(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            // The increment happens before the test, so partIndex moves even on the last check.
            // With three parts and partIndex 1, it becomes 2, 2 < 3 gives 1 × -7 + 77 = 70 and the
            // loop body runs; from 2 it becomes 3, 3 < 3 is false and the step is 77. parts must
            // be non-null.
            state = (++partIndex < parts.Length ? 1 : 0) * -7 + 77;
            return default;
        }

        /// <summary>
        /// Records that a signature was seen and continues at step 75.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> MarkSignatureFound(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            // signatureFound lives in the caller's locals through the ref, so later steps of the
            // same call see it as true.
            signatureFound = true;
            state = 75;
            return default;
        }

        /// <summary>
        /// Leaves the parsing routine with exitKind 6 and records 187 as the resume step.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> LeaveSignatureParseToHints(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 187;
            return default;
        }

        /// <summary>
        /// Branches on whether runtime info already exists before the process probe.
        /// </summary>
        private static string CheckRuntimeInfoBeforeProbe(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // Non-null pyRuntimeInfo gives 609; null gives 610.
            state = (pyRuntimeInfo != null ? 0 : 1) + 609;
            return default;
        }

        /// <summary>
        /// Leaves the parsing routine with exitKind 6 and records 173 as the resume step, a
        /// different step from LeaveSignatureParseToHints.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> LeaveSignatureParseToParameters(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string source, ref string[] lines, ref object pyObject, ref string name, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool signatureFound, ref string[] parts, ref int partIndex, ref string part, ref Match partMatch, ref int depth, ref int start, ref int end, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputs, ref object input, ref object outputs, ref object output, ref List<string> outputNames, ref object returnValue, ref object returnAnnotation, ref IEnumerator annotationEnumerator, ref object annotationItem, ref int outputIndex, ref string outputName, ref bool isList, ref string description, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 173;
            return default;
        }

        /// <summary>
        /// Packs the collected Python arguments into a tuple for the call, then moves on to step
        /// 261.
        /// </summary>
        private static void BuildArgumentTuple(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // ToArray keeps list order, so the tuple's positions follow the order in which items
            // were added to pyArgs. The tuple is a Python object, so it has to be built while the
            // interpreter lock is held.
            argTuple = new PyTuple(pyArgs.ToArray());
            state = 261;
        }

        /// <summary>
        /// Branches on whether a warmup task has already been stored in the shared static field.
        /// </summary>
        private static Task CheckWarmupTaskExists(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref bool started, ref Task warmupTask, CodeIDEPythonComponent component)
        {
            // An existing task gives 0 + 315 = 315; none gives 316. Because the field is static, a
            // task started by any component instance counts here.
            state = (getCurrencyPositivePatternexceptionQ != null ? 0 : 1) + 315;
            return default;
        }

        /// <summary>
        /// Ends the console query with exitKind 0 and a null result, whatever values width, height,
        /// handle or title hold.
        /// </summary>
        private static string ExitConsoleQuery(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref uint width, ref uint height, ref IntPtr handle, ref string title, ref string result, ref object lockObject, ref string text)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Applies the chosen runtime to Python.NET and to the shared executable path, then
        /// branches on whether the runtime is embedded.
        /// </summary>
        private static void ApplyRuntimeInfo(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string message, ref SponsorshipTimeoutSEPYearSuff mode, CodeIDEPythonComponent component)
        {
            // Runtime.PythonDLL has to be set before the Python engine initializes, because that
            // is when the library is loaded; pyRuntimeInfo must be non-null here.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            // pyExePath is static, so every instance of the component sees the same interpreter
            // path after this step.
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 1 × 4 + 339 = 343; any other gives 339.
            state = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 339;
        }

        /// <summary>
        /// Starts the warmup work in the background and suspends the routine with exitKind 5, to
        /// resume at step 321.
        /// </summary>
        private static Task StartWarmupTask(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref bool started, ref Task warmupTask, CodeIDEPythonComponent component)
        {
            // Task.Run queues the bound method on the thread pool and returns at once. The task is
            // kept in a static field, so CheckWarmupTaskExists can see it from any instance.
            getCurrencyPositivePatternexceptionQ = Task.Run(new Action(component.getSectionNameAllowInnerWhite));
            // The same task is also written to the caller's warmupTask so the resumed step can
            // work with it without reading the static field.
            warmupTask = getCurrencyPositivePatternexceptionQ;
            exitKind = 5;
            resumeState = 321;
            return default;
        }
    }
}
