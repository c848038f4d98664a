/*
 * Holds the steps of several routines of the Python script component, one small static method per
 * step. The routines are: turning parsed script parameters into Grasshopper inputs, packing inputs
 * into Python arguments during a solve, searching folders, inspecting loaded Python modules,
 * reading interpreter details from process output, loading libraries, and waiting for runtime
 * setup under a lock. Each step gets its routine's locals by ref, does one piece of work and
 * writes the number of the following step into next. Steps that leave a routine write action, and
 * often target, instead, so the caller running the steps picks what happens after. All step order
 * lives in these numbers, so changing one step's number reroutes the whole routine.
 */
using Grasshopper.Kernel;
using System;
using System.Reflection;
using System.Collections.Generic;
using Python.Runtime;
using System.Collections;
using Rhino;
using System.Linq;
using System.IO;
using GH_IO.Serialization;
using System.Threading.Tasks;
using static GhostWriter.getSHADateTimeOffsetMarshaler;

using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// First step of the argument-packing loop in the solve routine, reached before any input
        /// is converted to a Python object; every ref parameter except next and argIndex passes
        /// through unchanged.
        /// </summary>
        static void ResetArgumentIndex(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref List<UCOMIReflectMemberAccessMask> inputParams, ref List<UCOMIReflectMemberAccessMask> outputParams, ref object[] inputValues,
            ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult,
            ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals,
            ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex,
            ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // argIndex is both the index into inputValues and the position of the next Python
            // argument, so starting at zero makes the first input feed the first positional
            // argument.
            argIndex = 0;
            // Step 271 is where the loop body begins; AddPythonArgument later jumps back into the
            // loop through step 270.
            next = 271;
        }

        /// <summary>
        /// Entry step of the file-search routine, which walks root folders (rootEnumerator) and
        /// their files (fileEnumerator) and carries the match in found and result.
        /// </summary>
        static string BeginPathSearch(ref int next, ref int action, ref int target, Exception error, ref List<string> searchPaths,
            ref string current, ref string candidate, ref object buffer, ref string found, ref List<string>.Enumerator pathEnumerator,
            ref string entry, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> rootEnumerator, ref string folder,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // No work is done here; the search really starts at step 607.
            next = 607;
            // The null return carries nothing; in this step only the value written to next
            // matters.
            return null;
        }

        /// <summary>
        /// Step of the routine that looks through Python's sys.modules keys with a non-generic
        /// enumerator.
        /// </summary>
        static bool CheckKeyEnumeratorDisposable(ref int next, ref int action, ref int target, Exception error, ref string scriptPath,
            ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys,
            ref object key, ref IEnumerator keyEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object element,
            ref string text, ref IDisposable disposable, ref int count, ref string line, ref bool found, ref string code,
            CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator does not itself implement IDisposable, but the object
            // behind it may; the as-cast checks this at run time, the same test foreach makes
            // before disposing such an enumerator.
            disposable = keyEnumerator as IDisposable;
            // Step 375 disposes the enumerator when the cast succeeded; step 376 skips disposal
            // when it returned null.
            next = disposable != null ? 375 : 376;
            return false;
        }

        /// <summary>
        /// Closing step of the file search.
        /// </summary>
        static string FinishPathSearch(ref int next, ref int action, ref int target, Exception error, ref List<string> searchPaths,
            ref string current, ref string candidate, ref object buffer, ref string found, ref List<string>.Enumerator pathEnumerator,
            ref string entry, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> rootEnumerator, ref string folder,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Instead of naming a next step, this sets action 1 with target 612, leaving the
            // caller to act on that pair.
            action = 1;
            target = 612;
            return null;
        }

        /// <summary>
        /// Ends the process-output routine through action 4 with target 578.
        /// </summary>
        static string FinishProcessOutput(ref int next, ref int action, ref int target, Exception error, ref Process process,
            ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput,
            ref string line, ref IDisposable disposable)
        {
            action = 4;
            target = 578;
            return null;
        }

        /// <summary>
        /// Leaves the path-collecting routine with action 4 and target 686, the same pair
        /// ReturnFoundPathsAfterLoop writes, so both exits join at one place.
        /// </summary>
        static List<string> ReturnFoundPaths(ref int next, ref int action, ref int target, Exception error, ref List<string> paths,
            ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string entry,
            ref string folder, ref string result)
        {
            action = 4;
            target = 686;
            return null;
        }

        /// <summary>
        /// Step of the script-loading routine that runs after the module code has been handled.
        /// </summary>
        static void ReleaseGilAfterLoad(ref int next, ref int action, ref int target, Exception error, ref string scriptPath,
            ref string code, ref Py.GILState gil, ref object scope, ref object module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc,
            ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState releases the Python global interpreter lock that this
            // thread took; if this were skipped, the lock would stay held and other threads
            // calling into Python would block.
            gil.Dispose();
            // The release comes before action is set, so the lock is already free whatever the
            // caller does next.
            action = 1;
        }

        /// <summary>
        /// Step of the script-parameter parser, whose locals include the AST module and tree,
        /// type-hint and docstring tables, default values and the collected input and output names.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> CheckScriptParserState(ref int next, ref int action, ref int target, Exception error,
            ref List<UCOMIReflectMemberAccessMask> parameters, ref string source, ref string[] sourceLines, ref object buffer,
            ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator,
            ref object statement, ref object arguments, ref string argumentName, ref Dictionary<string, ValueTuple<string, string>> typeHints,
            ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription,
            ref IDisposable hintDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool isOutput,
            ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int lineIndex, ref int lineCount,
            ref int startIndex, ref int endIndex, ref object defaults, ref string defaultName, ref string defaultText, ref bool hasDefault,
            ref string accessText, ref string nickName, ref List<string> inputNames, ref object argument, ref object annotation,
            ref object returnValue, ref object returnNode, ref List<string> outputNames, ref object element, ref object elements,
            ref IEnumerator elementEnumerator, ref object elementValue, ref int elementIndex, ref string elementName, ref bool isList,
            ref string elementType, CodeIDEPythonComponent component)
        {
            // Branches only on whether the static member getDomainManagerIMessageCtrl of
            // MonitoringSurvivedMemorySizeCOMServerThreadingModel is null: 156 when it is null,
            // 157 otherwise.
            next = MonitoringSurvivedMemorySizeCOMServerThreadingModel.getDomainManagerIMessageCtrl == null ? 156 : 157;
            return null;
        }

        /// <summary>
        /// Search step that tests one root folder for a fixed subfolder.
        /// </summary>
        static string CheckBinFolder(ref int next, ref int action, ref int target, Exception error, ref List<string> searchPaths,
            ref string current, ref string candidate, ref object buffer, ref string found, ref List<string>.Enumerator pathEnumerator,
            ref string entry, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> rootEnumerator, ref string folder,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Reading Current is only valid after a MoveNext on rootEnumerator that returned true,
            // so this step must come after such a call.
            string root = rootEnumerator.Current;
            // The three-character subfolder name is built from character codes at run time rather
            // than written as a literal.
            char[] folderName = new char[3];
            // The array is also stored in buffer, the routine's shared scratch slot.
            buffer = folderName;
            folderName[0] = (char)(135u ^ 229u);
            folderName[1] = (char)(25u ^ 112u);
            folderName[2] = (char)(234u ^ 132u);
            // Path.Combine inserts the directory separator between the root and the subfolder
            // name.
            folder = Path.Combine(root, new string(folderName));
            // Step 602 continues with the existing subfolder; step 612, the same target
            // FinishPathSearch uses, is taken when the folder is absent.
            next = Directory.Exists(folder) ? 602 : 612;
            return null;
        }

        /// <summary>
        /// Second exit of the path-collecting routine, writing the same action 4 and target 686 as
        /// ReturnFoundPaths.
        /// </summary>
        static List<string> ReturnFoundPathsAfterLoop(ref int next, ref int action, ref int target, Exception error, ref List<string> paths,
            ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string entry,
            ref string folder, ref string result)
        {
            action = 4;
            target = 686;
            return null;
        }

        /// <summary>
        /// Loop head over regex matches found in process output.
        /// </summary>
        static string MoveToNextOutputMatch(ref int next, ref int action, ref int target, Exception error, ref Process process,
            ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput,
            ref string line, ref string key, ref string value, ref string result, ref IDisposable disposable)
        {
            // MoveNext returns true while matches remain (step 629 handles one); when they run
            // out, step 637 follows.
            next = matchEnumerator.MoveNext() ? 629 : 637;
            return null;
        }

        /// <summary>
        /// Final step of the solve routine.
        /// </summary>
        static void ClearActionAfterSolve(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref List<UCOMIReflectMemberAccessMask> inputParams, ref List<UCOMIReflectMemberAccessMask> outputParams, ref object[] inputValues,
            ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult,
            ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals,
            ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex,
            ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // Sets action to 0, the value that steps returning a finished result also use
            // (ReturnProcessText, EmptyText).
            action = 0;
        }

        /// <summary>
        /// Chooses how one input is read from the data access object.
        /// </summary>
        static void BranchOnListAccess(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref List<UCOMIReflectMemberAccessMask> inputParams, ref List<UCOMIReflectMemberAccessMask> outputParams, ref object[] inputValues,
            ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult,
            ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals,
            ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex,
            ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // Parameters with list access go to step 256, all others to 257; paramIndex must lie
            // inside IsCanceledMachine or the indexer throws.
            next = component.IsCanceledMachine[paramIndex].Access == GH_ParamAccess.list ? 256 : 257;
        }

        /// <summary>
        /// Exit of the path-collecting routine that differs from the other two only in its target,
        /// 689 instead of 686.
        /// </summary>
        static List<string> ReturnEmptyPaths(ref int next, ref int action, ref int target, Exception error, ref List<string> paths,
            ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string entry,
            ref string folder, ref string result)
        {
            action = 4;
            target = 689;
            return null;
        }

        /// <summary>
        /// First step of a name comparison routine.
        /// </summary>
        static bool CheckBlankName(ref int next, ref int action, ref int target, Exception error, ref StringComparison comparison,
            ref bool ignoreCase, string name, string other)
        {
            // Null, empty and all-whitespace names go to step 748. For example "", null and "  "
            // all take 748, while " a" takes 747.
            next = string.IsNullOrWhiteSpace(name) ? 748 : 747;
            return false;
        }

        /// <summary>
        /// Moves the output routine straight to step 636.
        /// </summary>
        static string ContinueProcessOutput(ref int next, ref int action, ref int target, Exception error, ref Process process,
            ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput,
            ref string line, ref string key, ref string value, ref string result, ref IDisposable disposable)
        {
            // Step 636 is reached here without any test.
            next = 636;
            return null;
        }

        /// <summary>
        /// Produces a string of length zero and ends its routine.
        /// </summary>
        static string EmptyText(ref int next, ref int action, ref int target, ref object buffer, ref string text)
        {
            char[] chars = new char[0];
            // The array is kept in buffer, as CheckBinFolder does with its character array.
            buffer = chars;
            // Action 0 marks the returned string as the routine's result.
            action = 0;
            return new string(chars);
        }

        /// <summary>
        /// Loop body that appends one positional argument for the Python call.
        /// </summary>
        static void AddPythonArgument(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref List<UCOMIReflectMemberAccessMask> inputParams, ref List<UCOMIReflectMemberAccessMask> outputParams, ref object[] inputValues,
            ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult,
            ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals,
            ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex,
            ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // An input without data still adds an entry, Python None, so positions stay aligned
            // with the script's parameters. For example, with three inputs where the second is
            // empty, the arguments become (v0, None, v2); ToPython converts the .NET value to a
            // Python object.
            pyArgs.Add(hasValue ? inputValues[argIndex].ToPython() : PyObject.None);
            // Step 270 moves on to the next input.
            next = 270;
        }

        /// <summary>
        /// Advances the inner loop of the file search.
        /// </summary>
        static string MoveToNextFolder(ref int next, ref int action, ref int target, Exception error, ref List<string> searchPaths,
            ref string current, ref string candidate, ref object buffer, ref string found, ref List<string>.Enumerator pathEnumerator,
            ref string entry, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> rootEnumerator, ref string folder,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Step 604 handles the next file; step 608 follows once the enumerator is exhausted.
            next = fileEnumerator.MoveNext() ? 604 : 608;
            return null;
        }

        /// <summary>
        /// Start of the routine that prepares the Python runtime while holding a lock.
        /// </summary>
        static Task EnterLockAndCheckEngine(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref bool lockTaken, ref Task setupTask, CodeIDEPythonComponent component)
        {
            // This overload sets lockTaken to true only when the lock is acquired, so a later step
            // can release it only if it was really taken. lockTaken must be false on entry, or
            // Monitor.Enter throws.
            Monitor.Enter(lockObject, ref lockTaken);
            // Step 490 handles an engine that is already initialized; step 492 handles one that is
            // not.
            next = PythonEngine.IsInitialized ? 490 : 492;
            return null;
        }

        /// <summary>
        /// Starts walking the component's list of persistent runtime messages.
        /// </summary>
        static void BeginPersistentMessages(ref int next, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, so it is kept in a ref slot; a copy would lose its
            // position between steps. Changing persistCompMsg while the walk is running makes the
            // next MoveNext throw.
            messageEnumerator = component.persistCompMsg.GetEnumerator();
            // Step 305 is the loop head that calls MoveNext.
            next = 305;
        }

        /// <summary>
        /// Leaves the process routine with action 4 and target 584, unlike FinishProcessOutput,
        /// which targets 578.
        /// </summary>
        static string ReturnProcessResult(ref int next, ref int action, ref int target, Exception error, ref Process process,
            ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput,
            ref string line, ref IDisposable disposable)
        {
            action = 4;
            target = 584;
            return null;
        }

        /// <summary>
        /// Final step of a routine over a set of module names.
        /// </summary>
        static void ClearActionForModules(ref int next, ref int action, ref int target, ref int count, ref string moduleName,
            HashSet<string> modules)
        {
            // Only action changes here; count and moduleName keep their values.
            action = 0;
        }

        /// <summary>
        /// Cleanup after the library-path loop ends.
        /// </summary>
        static bool DisposeLibraryEnumerator(ref int next, ref int action, ref int target, Exception error, ref string libraryPath,
            ref object lockObject, ref HashSet<string> knownLibraries, ref SafeLibraryHandlegetAssemblyQualifiedName library,
            ref IEnumerator<string> pathEnumerator, ref string path, ref string fileName, ref bool loaded, CodeIDEPythonComponent component)
        {
            // The generic enumerator is disposed once here, after the loop, before leaving with
            // action 4.
            pathEnumerator.Dispose();
            action = 4;
            return false;
        }

        /// <summary>
        /// Exit of the sys.modules check routine, using action 4 and target 377; the false return
        /// is not its result.
        /// </summary>
        static bool ReturnModuleCheck(ref int next, ref int action, ref int target, Exception error, ref string scriptPath,
            ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys,
            ref object key, ref IEnumerator keyEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object element,
            ref string text, ref IDisposable disposable, ref int count, ref string line, ref bool found, ref string code,
            CodeIDEPythonComponent component)
        {
            action = 4;
            target = 377;
            return false;
        }

        /// <summary>
        /// Replaces the component's input at inputIndex with a new parameter of inputType that
        /// describes entry paramIndex of the parsed script parameters.
        /// </summary>
        static void ReplaceInputParameter(ref int next, ref int action, ref int target, ref List<UCOMIReflectMemberAccessMask> inputs,
            ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType,
            ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType,
            ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object state, CodeIDEPythonComponent component)
        {
            // The old parameter is removed first, so the new one can be registered at the same
            // index and the input order does not change.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // inputType must have a public parameterless constructor and implement IGH_Param, or
            // creation or the cast throws.
            newInput = (IGH_Param)Activator.CreateInstance(inputType);
            newInput.Name = component.IsCanceledMachine[paramIndex].Name;
            // The nickname is set to Name rather than to a separate short name, so both labels
            // show the same text.
            newInput.NickName = component.IsCanceledMachine[paramIndex].Name;
            newInput.Description = component.IsCanceledMachine[paramIndex].Description;
            newInput.Access = component.IsCanceledMachine[paramIndex].Access;
            newInput.Optional = component.IsCanceledMachine[paramIndex].IsOptional;
            // inputIndex counts component inputs, while paramIndex counts all parsed parameters;
            // AdvanceParameterIndices moves both together.
            component.Params.RegisterInputParam(newInput, inputIndex);
            // Step 211 continues the input loop.
            next = 211;
        }

        /// <summary>
        /// Final step of the error-reporting routine.
        /// </summary>
        static void ClearActionAfterError(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref string message, ref string details, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Turns the text lines printed by a Python process into a PyRuntimeInfo record.
        /// </summary>
        static PyRuntimeInfo ReadRuntimeInfo(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler arguments,
            ref PyRuntimeInfo previous, ref string[] lines, ref PyRuntimeInfo info, ref string script, ref string command,
            ref Exception caught, ref string message, string pythonExe, bool quiet, bool force)
        {
            info = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = lines[0].Trim(),
                PythonLib = lines[2].Trim(),
                PythonDllPath = lines[3].Trim(),
                PythonVersion = lines[4].Trim(),
                VersionDll = lines[5].Trim(),
                SysPath = lines[6].Trim(),
                Architecture = lines[7].Trim(),
                OpenSslVersion = lines[8].Trim()
            };
            // Without a library path the routine goes to step 713; otherwise it goes on to step
            // 721.
            next = string.IsNullOrEmpty(info.PythonDllPath) ? 713 : 721;
            // The record is handed on through the info slot, not through the return value.
            return null;
        }

        /// <summary>
        /// Waits for the runtime setup task and then checks whether runtime details are known.
        /// </summary>
        static void AwaitRuntimeSetup(ref int next, ref int action, ref int target, Exception error, ref Task setupTask,
            ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner,
            ref string message, CodeIDEPythonComponent component)
        {
            awaiter = setupTask.GetAwaiter();
            // GetResult blocks until setupTask finishes and rethrows its exception directly, not
            // wrapped in an AggregateException.
            awaiter.GetResult();
            // Runs only after setup has finished; steps 231 and 232 separate a missing static
            // pyRuntimeInfo from one that is set.
            next = pyRuntimeInfo == null ? 231 : 232;
        }

        /// <summary>
        /// Solve-routine branch on the component's LastCalledTypeAtIdref.
        /// </summary>
        static void CheckLastCalledType(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref List<UCOMIReflectMemberAccessMask> inputParams, ref List<UCOMIReflectMemberAccessMask> outputParams, ref object[] inputValues,
            ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult,
            ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals,
            ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex,
            ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // Step 274 is taken when LastCalledTypeAtIdref is null, step 275 otherwise.
            next = component.LastCalledTypeAtIdref == null ? 274 : 275;
        }

        /// <summary>
        /// Final step of the key/value output routine.
        /// </summary>
        static string ReturnProcessText(ref int next, ref int action, ref int target, Exception error, ref Process process,
            ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput,
            ref string line, ref string key, ref string value, ref string result, ref IDisposable disposable)
        {
            action = 0;
            // The value slot, filled by earlier steps, becomes the routine's result.
            return value;
        }

        /// <summary>
        /// Exit of the deserialization routine that reads component state from a GH_IReader.
        /// </summary>
        static bool ReturnAfterRead(ref int next, ref int action, ref int target, Exception error, ref object lockObject,
            ref byte[] data, ref FilterTasksFromWorkItemsdroot state, ref Version version, ref int count, ref Task setupTask,
            ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result,
            ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Action 6 is used only here, with target 459.
            action = 6;
            target = 459;
            return false;
        }

        /// <summary>
        /// Loop head over candidate library paths.
        /// </summary>
        static bool MoveToNextLibrary(ref int next, ref int action, ref int target, Exception error, ref string libraryPath,
            ref object lockObject, ref HashSet<string> knownLibraries, ref SafeLibraryHandlegetAssemblyQualifiedName library,
            ref IEnumerator<string> pathEnumerator, ref string path, ref string fileName, ref bool loaded, CodeIDEPythonComponent component)
        {
            // Step 467 handles a path; step 471 follows when none remain.
            next = pathEnumerator.MoveNext() ? 467 : 471;
            return false;
        }

        /// <summary>
        /// Parses the script's parameters and splits them into inputs and outputs for the rebuild
        /// loop.
        /// </summary>
        static void SplitScriptParameters(ref int next, ref int action, ref int target, ref List<UCOMIReflectMemberAccessMask> inputs,
            ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType,
            ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType,
            ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object state, CodeIDEPythonComponent component)
        {
            // The parsed list is stored on the component before anything else, because later steps
            // index it by paramIndex and outputParamIndex.
            component.IsCanceledMachine = component.ParseScriptParams();
            // Where keeps the original order, so inputs come out in the order the parser produced
            // them.
            inputs = component.IsCanceledMachine.Where(IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.getSortIdCannotUnloadAppDomainException).ToList();
            // Outputs are filtered with a second static predicate, again keeping order.
            outputs = component.IsCanceledMachine.Where(IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.HostPolicyLevelTYPEFLAGFLICENSED).ToList();
            // Step 200 starts the rebuild.
            next = 200;
        }

        /// <summary>
        /// Skips the rest of the current library and goes straight to step 470.
        /// </summary>
        static bool SkipLibraryCheck(ref int next, ref int action, ref int target, Exception error, ref string libraryPath,
            ref object lockObject, ref HashSet<string> knownLibraries, ref SafeLibraryHandlegetAssemblyQualifiedName library,
            ref IEnumerator<string> pathEnumerator, ref string path, ref string fileName, ref bool loaded, CodeIDEPythonComponent component)
        {
            next = 470;
            return false;
        }

        /// <summary>
        /// Loop head over type-hint matches in the parser.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> MoveToNextHint(ref int next, ref int action, ref int target, Exception error,
            ref List<UCOMIReflectMemberAccessMask> parameters, ref string source, ref string[] sourceLines, ref object buffer,
            ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator bodyEnumerator,
            ref object statement, ref object arguments, ref string argumentName, ref Dictionary<string, ValueTuple<string, string>> typeHints,
            ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription,
            ref IDisposable hintDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool isOutput,
            ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int lineIndex, ref int lineCount,
            ref int startIndex, ref int endIndex, ref object defaults, ref string defaultName, ref string defaultText, ref bool hasDefault,
            ref string accessText, ref string nickName, ref List<string> inputNames, ref object argument, ref object annotation,
            ref object returnValue, ref object returnNode, ref List<string> outputNames, ref object element, ref object elements,
            ref IEnumerator elementEnumerator, ref object elementValue, ref int elementIndex, ref string elementName, ref bool isList,
            ref string elementType, CodeIDEPythonComponent component)
        {
            // Step 73 handles a match; step 75 follows when the enumerator is exhausted.
            next = hintEnumerator.MoveNext() ? 73 : 75;
            return null;
        }

        /// <summary>
        /// Locates the script file before its modules are checked.
        /// </summary>
        static bool CheckScriptFile(ref int next, ref int action, ref int target, Exception error, ref string scriptPath,
            ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys,
            ref object key, ref IEnumerator keyEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object element,
            ref string text, ref IDisposable disposable, ref int count, ref string line, ref bool found, ref string code,
            CodeIDEPythonComponent component)
        {
            // Clearing code first means a missing file leaves empty code rather than text left
            // over from a previous run.
            code = string.Empty;
            scriptPath = component.GetScriptFilePath();
            // File.Exists returns false, and does not throw, for null, empty or invalid paths, so
            // a bad path simply takes step 337.
            next = File.Exists(scriptPath) ? 336 : 337;
            return false;
        }

        /// <summary>
        /// Sorts one parsed parameter during the rebuild.
        /// </summary>
        static void BranchOnOutputParameter(ref int next, ref int action, ref int target, ref List<UCOMIReflectMemberAccessMask> inputs,
            ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType,
            ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType,
            ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object state, CodeIDEPythonComponent component)
        {
            // Output parameters go to step 216, all others to step 222.
            next = component.IsCanceledMachine[outputParamIndex].IsOutput ? 216 : 222;
        }

        /// <summary>
        /// Loop tail of the input rebuild.
        /// </summary>
        static void AdvanceParameterIndices(ref int next, ref int action, ref int target, ref List<UCOMIReflectMemberAccessMask> inputs,
            ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType,
            ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType,
            ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object state, CodeIDEPythonComponent component)
        {
            inputIndex++;
            paramIndex++;
            // The loop ends when paramIndex reaches the parameter count. For example, with 3
            // parameters, paramIndex values 1 and 2 go back to step 205, and 3 goes to step 214.
            next = paramIndex < component.IsCanceledMachine.Count ? 205 : 214;
        }
    }
}
