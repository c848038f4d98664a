/*
 * Each static method here is one step of a longer routine for a Grasshopper component that runs
 * Python: scanning a script's import lines, collecting search paths, working with an interpreter
 * process and its runtime info, reading stored state, and building the argument tuple for a solve.
 * Every step takes the routine's locals by ref, so the steps share and mutate one set of variables
 * instead of passing results back. A step either writes the number of the next step into state, or
 * sets exitKind, often with resumeAt, to leave the current block. The typed return value stays
 * default unless the step finishes with exitKind 0 and hands back the routine's real result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using ReadBlockTryUpdate = System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate;
using LocalSigWmiGuidObject = System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject;

namespace GhostWriter
{
    /// <summary>
    /// Python specific version of <see cref="CodeIDEBaseComponent"/>.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Import-scan step: tests the current import text against the import pattern and picks the
        /// next step from the outcome. The long ref list is the import scan's shared locals, and
        /// several steps below take the same list.
        /// </summary>
        private static List<ReadBlockTryUpdate> MatchImportLine(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            // The Match is stored in the shared importMatch so a later step can read its groups
            // without running the regex again.
            importMatch = importPattern.Match(importText);
            // A match goes to step 84. Any other text, including an empty string, fails to match
            // and goes to step 85.
            state = importMatch.Success ? 84 : 85;
            return default;
        }

        /// <summary>
        /// Search-path step: creates the result list, records the operating system, and chooses a
        /// branch depending on whether a Python home directory was given.
        /// </summary>
        private static List<string> BeginSearchPaths(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<string> paths, ref bool isWindows, ref string pathVariable, ref object entryObject,
            ref IEnumerator<string> entryEnumerator, ref string entry, ref string trimmed, ref string pythonHome)
        {
            // A new list is created on each pass, so entries from an earlier run never carry over.
            paths = new List<string>();
            // The platform result is kept in the shared locals, so later steps can consult it
            // without asking the runtime again.
            isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // A null, empty or whitespace-only home such as "   " goes to step 653. Any other
            // value goes to step 654.
            state = string.IsNullOrWhiteSpace(pythonHome) ? 653 : 654;
            return default;
        }

        /// <summary>
        /// Import-scan step that branches on whether a static member of
        /// GetClassLayoutSafePEFileHandle is still null.
        /// </summary>
        private static List<ReadBlockTryUpdate> CheckModuleCache(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            // When that member is null the scan goes to step 161, otherwise to step 162. The
            // member is read here and not set.
            state = GetClassLayoutSafePEFileHandle.SystemAuditCallbackObjectHeaderNamespace is null ? 161 : 162;
            return default;
        }

        /// <summary>
        /// Dependency-scan step: clears the message, resolves the script path from the component,
        /// and branches on whether that file is present on disk.
        /// </summary>
        private static bool CheckScriptFileExists(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref string scriptPath, ref string scriptText, ref HashSet<string> imports, ref Py.GILState gil,
            ref object sysModule, ref object modules, ref object loaded, ref object dependency,
            ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator importEnumerator, ref object importItem,
            ref string importName, ref IDisposable disposable, ref int index, ref string name, ref bool changed,
            ref string message, CodeIDEPythonComponent component)
        {
            // The message is cleared first, so a later step that reports nothing still leaves an
            // empty string rather than text from an earlier run.
            message = string.Empty;
            // The path comes from the component itself, so it follows whatever script file the
            // component points at right now.
            scriptPath = component.GetScriptFilePath();
            // File.Exists returns false for a missing file and also for a null, empty or
            // inaccessible path, so each of those cases goes to step 337. Only an existing file
            // goes to step 336.
            state = File.Exists(scriptPath) ? 336 : 337;
            return default;
        }

        /// <summary>
        /// Runtime-info step that only tests the cached pyRuntimeInfo and takes no other action.
        /// </summary>
        private static void CheckRuntimeInfo(
            ref int state, ref int exitKind, ref int resumeAt,
            ref AddChannelgetBaseUtcOffset closure, ref object syncRoot,
            ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // A cached value goes to step 519, so the cache can be reused. A null value goes to
            // step 523, where it can be produced.
            state = pyRuntimeInfo != null ? 519 : 523;
        }

        /// <summary>
        /// Interpreter-query step that sets the gathered info as the routine's result, then leaves
        /// the current block.
        /// </summary>
        private static PyRuntimeInfo KeepRuntimeInfo(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref Process process, ref string output, ref string errorOutput,
            ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] outputLines,
            ref PyRuntimeInfo info, ref string versionLine, ref string dllName, ref Exception caught, ref string message,
            string pythonExe, bool forceRefresh, bool quiet)
        {
            // The result is copied out of the shared info local, so any field a later step fills
            // in on info is also seen through result.
            result = info;
            // Exit kind 4 with resume point 725 passes control to the code at 725 instead of
            // choosing a next step through state.
            exitKind = 4;
            resumeAt = 725;
            return default;
        }

        /// <summary>
        /// Dependency-scan step that leaves its block and gives resume point 377. It changes no
        /// other shared value.
        /// </summary>
        private static bool LeaveDependencyScan(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref string scriptPath, ref string scriptText, ref HashSet<string> imports, ref Py.GILState gil,
            ref object sysModule, ref object modules, ref object loaded, ref object dependency,
            ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator importEnumerator, ref object importItem,
            ref string importName, ref IDisposable disposable, ref int index, ref string name, ref bool changed,
            ref string message, CodeIDEPythonComponent component)
        {
            // The exit kind and resume point are set together. The surrounding routine reads them
            // as a pair.
            exitKind = 3;
            resumeAt = 377;
            return default;
        }

        /// <summary>
        /// Import-scan step that advances the line enumerator by one line.
        /// </summary>
        private static List<ReadBlockTryUpdate> MoveNextLine(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            // MoveNext has to be called before Current is read. True sends the line to step 73 for
            // processing. False, whether the script has no lines or all have been read, goes to
            // step 75.
            state = lineEnumerator.MoveNext() ? 73 : 75;
            return default;
        }

        /// <summary>
        /// Runtime-info step that branches on whether the gathered info names a version DLL.
        /// </summary>
        private static PyRuntimeInfo CheckVersionDll(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref Process process, ref string output, ref string errorOutput,
            ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] outputLines,
            ref PyRuntimeInfo info, ref string versionLine, ref string dllName, ref Exception caught, ref string message,
            string pythonExe, bool forceRefresh, bool quiet)
        {
            // An empty or null VersionDll goes to step 721 and a named one to step 714. The order
            // of the two targets here is the reverse of the other branches in this file.
            state = string.IsNullOrEmpty(info.VersionDll) ? 721 : 714;
            return default;
        }

        /// <summary>
        /// Path-collection step: appends the current path to the result, then advances the path
        /// enumerator.
        /// </summary>
        private static List<string> AddPathAndMoveNext(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref string pathVariable, ref List<string> result, ref HashSet<string> seen,
            ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator pathEnumerator,
            ref string path, CodeIDEPythonComponent component)
        {
            // Each path is added before the enumerator moves on, so the entries in result keep the
            // enumeration order. The seen set is not consulted in this step.
            result.Add(path);
            // The List enumerator is a struct held by ref, so MoveNext advances the shared copy
            // and not a local one. True returns to step 696 and false goes to step 699.
            state = pathEnumerator.MoveNext() ? 696 : 699;
            return default;
        }

        /// <summary>
        /// Message-replay step that starts an enumerator over the component's persisted runtime
        /// messages.
        /// </summary>
        private static void BeginPersistedMessages(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // The struct enumerator is written into the shared ref local so that later steps
            // advance this same instance. persistCompMsg must not change while the enumeration
            // runs, or MoveNext throws InvalidOperationException.
            messageEnumerator = component.persistCompMsg.GetEnumerator();
            // Control goes to step 305, which presumably reads messages from the enumerator.
            state = 305;
        }

        /// <summary>
        /// Path-comparison step that resolves both paths to full form and compares them exactly.
        /// </summary>
        private static bool PathsEqualOrdinal(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref StringComparison comparison, ref bool equal, string first, string second)
        {
            // Ordinal comparison is case-sensitive, so "C:\Py" and "c:\py" count as different
            // here.
            comparison = StringComparison.Ordinal;
            // GetFullPath resolves relative segments against the current directory first, so
            // "a\..\b" and "b" compare equal. It throws on a path with invalid characters.
            equal = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            // Both comparison steps exit with kind 4 to resume point 754, so later code reads
            // equal in the same way whichever comparison was used.
            exitKind = 4;
            resumeAt = 754;
            return default;
        }

        /// <summary>
        /// Solve step that freezes the collected Python arguments into a tuple for the call.
        /// </summary>
        private static void BuildArgumentTuple(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref List<ReadBlockTryUpdate> inputs, ref List<ReadBlockTryUpdate> outputs,
            ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type listType,
            ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref MethodInfo getMethod, ref object tree,
            ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArgs,
            ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argCount, ref bool hasResult,
            ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount,
            ref int returnedIndex, ref PyObject returnedItem, ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // ToArray copies the list, so any argument added to arguments after this point is not
            // part of the tuple.
            argumentTuple = new PyTuple(arguments.ToArray());
            // Control then goes to step 273.
            state = 273;
        }

        /// <summary>
        /// Restore step: puts the deserialised file content and dependencies back on the component,
        /// then sets a flag, and ends the routine.
        /// </summary>
        private static void RestoreState(
            ref int state, ref int exitKind, ref int resumeAt, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // File content is restored before dependencies. That order holds unless
            // RestoreDependencies is known not to need the content.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both restore calls return. If either call throws, it
            // keeps its old value.
            component.SHACryptoServiceProviderGetSafeWaitHandle = true;
            exitKind = 0;
        }

        /// <summary>
        /// Interpreter-query step that leaves its block with exit kind 5 and resume point 647, and
        /// touches no other shared local.
        /// </summary>
        private static string LeaveInterpreterQuery(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref Process process, ref object syncRoot, ref Regex versionPattern, ref IEnumerator matchEnumerator,
            ref string output, ref string errorOutput, ref string line, ref string candidate, ref string result,
            ref string version, ref IDisposable disposable)
        {
            exitKind = 5;
            resumeAt = 647;
            return default;
        }

        /// <summary>
        /// Path-comparison step that compares the two strings as they are, ignoring case.
        /// </summary>
        private static bool PathsEqualIgnoreCase(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref StringComparison comparison, ref bool equal, string first, string second)
        {
            // No GetFullPath call is made here, so "C:\Py" equals "c:\py", while "C:\a\..\Py" does
            // not equal "C:\Py". Null equals only null.
            equal = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            exitKind = 4;
            resumeAt = 754;
            return default;
        }

        /// <summary>
        /// Import-scan step that releases the Python global interpreter lock held in gil.
        /// </summary>
        private static List<ReadBlockTryUpdate> ReleaseGil(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState releases the lock taken when it was acquired. After this
            // no Python object may be touched until the lock is taken again.
            gil.Dispose();
            // Exit kind 4 is set without a new resume point, so the value of resumeAt from an
            // earlier step stays in effect.
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Interpreter-query step that hands back the collected result and ends the routine.
        /// </summary>
        private static string ReturnInterpreterOutput(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref Process process, ref object syncRoot, ref Regex versionPattern, ref IEnumerator matchEnumerator,
            ref string output, ref string errorOutput, ref string line, ref string candidate, ref string result,
            ref string version, ref IDisposable disposable)
        {
            // The result is copied into a local before exitKind is set, and that copy is the value
            // returned. It can be null if no earlier step filled it.
            string value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Solve step that tests whether the input at inputIndex is declared with list access.
        /// </summary>
        private static void CheckListAccess(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref List<ReadBlockTryUpdate> inputs, ref List<ReadBlockTryUpdate> outputs,
            ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type listType,
            ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref MethodInfo getMethod, ref object tree,
            ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArgs,
            ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argCount, ref bool hasResult,
            ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount,
            ref int returnedIndex, ref PyObject returnedItem, ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // inputIndex must be a valid index into getStackTraceIsClrTypeNamespace, otherwise the
            // indexer throws. List access goes to step 256 and any other access to step 257.
            state = component.getStackTraceIsClrTypeNamespace[inputIndex].Access == GH_ParamAccess.list ? 256 : 257;
        }

        /// <summary>
        /// Version-check step that always answers false and ends the routine. It does not read
        /// text, versionMatch or version.
        /// </summary>
        private static bool ReturnNotSupported(
            ref int state, ref int exitKind, ref int resumeAt, ref object syncRoot,
            ref Match versionMatch, ref Version version, string text)
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Sets up the component's custom Grasshopper attributes object.
        /// </summary>
        private static void CreateAttributes(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component)
        {
            // Assigning m_attributes replaces whatever attributes the component had. The new
            // object is built with this component, so the two are tied together.
            component.m_attributes = new CLAIMVALUESATTRIBUTEVAssemblyEvidenceFactory(component);
            exitKind = 0;
        }

        /// <summary>
        /// Marks the component's solution as expired.
        /// </summary>
        private static void ExpireSolutionNow(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component)
        {
            // Passing true asks Grasshopper to recompute the solution after expiring it, not just
            // to mark the component dirty.
            component.ExpireSolution(true);
            exitKind = 0;
        }

        /// <summary>
        /// Solve step that leaves its block with exit kind 5 and resume point 303.
        /// </summary>
        private static void LeaveSolve(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref List<ReadBlockTryUpdate> inputs, ref List<ReadBlockTryUpdate> outputs,
            ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type listType,
            ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref MethodInfo getMethod, ref object tree,
            ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArgs,
            ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argCount, ref bool hasResult,
            ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount,
            ref int returnedIndex, ref PyObject returnedItem, ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 5;
            resumeAt = 303;
        }

        /// <summary>
        /// Solve step that tests whether the input at inputIndex is declared with tree access.
        /// </summary>
        private static void CheckTreeAccess(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref List<ReadBlockTryUpdate> inputs, ref List<ReadBlockTryUpdate> outputs,
            ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type listType,
            ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref MethodInfo getMethod, ref object tree,
            ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArgs,
            ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argCount, ref bool hasResult,
            ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount,
            ref int returnedIndex, ref PyObject returnedItem, ref PythonException pythonError, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // This is a separate test from the list check above. Tree access goes to step 258 and
            // any other access to step 259, with the same bounds rule on inputIndex.
            state = component.getStackTraceIsClrTypeNamespace[inputIndex].Access == GH_ParamAccess.tree ? 258 : 259;
        }

        /// <summary>
        /// Dependency step that jumps to step 470 without changing any shared value.
        /// </summary>
        private static bool GoToDependencyLoop(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref string scriptPath, ref object syncRoot, ref HashSet<string> dependencies,
            ref LocalSigWmiGuidObject analysis, ref IEnumerator<string> dependencyEnumerator,
            ref string dependency, ref string resolved, ref bool changed, CodeIDEPythonComponent component)
        {
            state = 470;
            return default;
        }

        /// <summary>
        /// Read step that leaves its block with exit kind 6 and resume point 449, for example once
        /// the stored data has been handled.
        /// </summary>
        private static bool LeaveRead(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref byte[] data, ref GetFieldNameReflectedType stored, ref Version version,
            ref int chunkIndex, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caught,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitKind = 6;
            resumeAt = 449;
            return default;
        }

        /// <summary>
        /// Asks the component whether its script is persistent and branches on the answer.
        /// </summary>
        private static void CheckPersistentScript(
            ref int state, ref int exitKind, ref int resumeAt, ref string scriptPath, ref bool isPersistent,
            ref string message, CodeIDEPythonComponent component)
        {
            // TypeAnalysisIsPersistent also fills scriptPath through its out parameter, and the
            // path is written back even when the answer is false.
            isPersistent = component.TypeAnalysisIsPersistent(out scriptPath);
            // Persistent scripts go to step 415 and the rest go to step 417.
            state = isPersistent ? 415 : 417;
        }

        /// <summary>
        /// Solve-setup step that clears the ready flag for the current solve.
        /// </summary>
        private static void ResetPythonReady(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component)
        {
            // pythonReadyThisSolve is static, so clearing it affects every instance of this
            // component, not just this one.
            pythonReadyThisSolve = false;
            // Control goes to step 228.
            state = 228;
        }

        /// <summary>
        /// Path-collection step that disposes the path enumerator and leaves with exit kind 3.
        /// </summary>
        private static List<string> DisposePathEnumerator(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref string pathVariable, ref List<string> result, ref HashSet<string> seen,
            ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator pathEnumerator,
            ref string path, CodeIDEPythonComponent component)
        {
            // Disposing the struct enumerator through the ref local ends the shared instance that
            // the earlier steps were advancing.
            pathEnumerator.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Import-scan step that checks whether a GIL state object exists before any step relies on
        /// it.
        /// </summary>
        private static List<ReadBlockTryUpdate> CheckGilAcquired(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            // A held GIL state goes to step 195. A null one, meaning the lock was never acquired,
            // goes to step 196, so that path can avoid disposing a missing object.
            state = gil != null ? 195 : 196;
            return default;
        }

        /// <summary>
        /// Read step that parses the Python version stored with the component.
        /// </summary>
        private static bool ParsePythonVersion(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref object syncRoot, ref byte[] data, ref GetFieldNameReflectedType stored, ref Version version,
            ref int chunkIndex, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caught,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Version.TryParse needs at least major.minor, so "3.11.4" parses and goes to step
            // 443, while "3", an empty string or null goes to step 444 and version is left at
            // null.
            state = Version.TryParse(stored.PythonVersion, out version) ? 443 : 444;
            return default;
        }

        /// <summary>
        /// Process-query step that leaves its block with exit kind 5 and resume point 582.
        /// </summary>
        private static string LeaveProcessQuery(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref Process process, ref object syncRoot, ref Regex versionPattern, ref IEnumerator matchEnumerator,
            ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            exitKind = 5;
            resumeAt = 582;
            return default;
        }

        /// <summary>
        /// Import-scan step that jumps to step 178.
        /// </summary>
        private static List<ReadBlockTryUpdate> GoToModuleLoop(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            state = 178;
            return default;
        }

        /// <summary>
        /// Search-path step that jumps to step 678.
        /// </summary>
        private static List<string> GoToSearchPathEnd(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<string> paths, ref bool isWindows, ref string pathVariable, ref object entryObject,
            ref IEnumerator<string> entryEnumerator, ref string entry, ref string trimmed, ref string pythonHome)
        {
            state = 678;
            return default;
        }

        /// <summary>
        /// Import-scan step that leaves its block with exit kind 1 and resume point 79.
        /// </summary>
        private static List<ReadBlockTryUpdate> LeaveModuleLookup(
            ref int state, ref int exitKind, ref int resumeAt, Exception error,
            ref List<ReadBlockTryUpdate> results, ref string scriptText, ref string[] lines, ref object pyItem,
            ref string currentPath, ref Py.GILState gil, ref object sysModule, ref object sysPath,
            ref object pathEntry, ref IEnumerator pathEnumerator, ref object moduleSpec, ref object moduleItems,
            ref string moduleName, ref Dictionary<string, (string, string)> moduleLocations, ref Regex importPattern,
            ref IEnumerator lineEnumerator, ref string line, ref string moduleOrigin, ref string moduleRemainder,
            ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> subModuleLocations,
            ref bool isPackage, ref string[] nameParts, ref int partIndex, ref string importText, ref Match importMatch,
            ref int startIndex, ref int length, ref int lineNumber, ref int column, ref object location,
            ref string fullName, ref string alias, ref bool found, ref string prefix, ref string suffix,
            ref List<string> candidates, ref object finder, ref object spec, ref object origin, ref object loader,
            ref List<string> searchPaths, ref object submodule, ref object attribute, ref IEnumerator itemEnumerator,
            ref object current, ref int count, ref string extension, ref bool isBuiltin, ref string displayName,
            CodeIDEPythonComponent component)
        {
            exitKind = 1;
            resumeAt = 79;
            return default;
        }

        /// <summary>
        /// Reads the whole script file as text and ends the routine with that text.
        /// </summary>
        private static string ReadScriptText(
            ref int state, ref int exitKind, ref int resumeAt, ref object syncRoot, ref string command,
            ref Process process, ref Process errorProcess, ref Task<string> outputTask, ref Task<string> errorTask,
            ref string output, ref string scriptPath, CodeIDEPythonComponent component)
        {
            // ReadAllText throws if the file is missing or cannot be read. It detects the encoding
            // from a byte-order mark and falls back to UTF-8 when there is none.
            string text = File.ReadAllText(scriptPath);
            exitKind = 0;
            return text;
        }
    }
}
