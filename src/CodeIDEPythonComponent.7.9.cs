/*
 * Holds single steps of several state machines on the Python script component. Each static method
 * does one small action on variables passed by reference, then either stores the number of the
 * next step in state or sets mode (sometimes with a resume number), and may return a value. The
 * caller keeps every local and passes them in on each step. Values written by one step (gil,
 * awaiter, response, extension, returnValue, outputItem) are therefore read by later steps. Branch
 * steps turn a test into 0 or 1, then scale and offset it into the next state. The steps cover
 * Python runtime setup, file and module scans, process handling, call tips, previews and solving
 * through Grasshopper data access.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Hands back whatever an earlier step stored in result, which may be null, and sets mode
        /// to 0 alongside the return; the other by-ref arguments are left as they are.
        /// </summary>
        private static string ReturnProcessResult(ref int state, ref int mode, ref int resume, Exception pendingException, ref Process process, ref object context, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string name, ref string result, ref string text, ref IDisposable disposable) { string value = result; mode = 0; return value; }

        /// <summary>
        /// GetResult blocks until pending completes and rethrows its failure, so the Python lock is
        /// taken only after the task has finished and is never held while waiting. The acquired
        /// Py.GIL state is kept in gil for later steps to use and release, then state moves to 486.
        /// </summary>
        private static bool AwaitTaskAndAcquireGil(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref byte[] responseBytes, ref REQUIRESNEWsetEnvoyInfo response, ref Version version, ref int attempt, ref Task pending, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string text, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) { TaskAwaiter current = pending.GetAwaiter(); awaiter = current; awaiter.GetResult(); Py.GILState acquired = Py.GIL(); gil = acquired; state = 486; return default; }

        /// <summary>
        /// Branches on the file enumerator: MoveNext true gives 1 * -3 + 734 = 731, the step for
        /// the current file; false gives 734, the step after the loop. Because fileEnumerator is a
        /// struct passed by ref, advancing it here moves the caller's copy.
        /// </summary>
        private static List<string> AdvanceFileEnumerator(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref string directory, ref List<string> files, ref HashSet<string> extensions, ref string[] paths, ref int pathIndex, ref string path, ref List<string>.Enumerator fileEnumerator, ref string file, CodeIDEPythonComponent component) { int next = ((fileEnumerator.MoveNext() ? 1 : 0) * -3) + 734; state = next; return default; }

        /// <summary>
        /// Branches on whether SafeTypeNameParserHandleStartup holds items. Count 3 gives (1 - 1) *
        /// -1 * 2 + 37 = 37; count 0 gives (0 - 1) * -1 * 2 + 37 = 39.
        /// </summary>
        private static void CheckHasPendingItems(ref int state, ref int mode, ref int resume, ref object context, CodeIDEPythonComponent component) { int next = (((component.SafeTypeNameParserHandleStartup.Count > 0 ? 1 : 0) + -1) * -1 * 2) + 37; state = next; }

        /// <summary>
        /// Parses responseBytes as UTF-8 JSON into response; malformed JSON throws a JsonException,
        /// and a literal JSON null yields a null response. A non-null response leads to state 475,
        /// a null one to 476.
        /// </summary>
        private static bool DeserializeResponse(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref byte[] responseBytes, ref REQUIRESNEWsetEnvoyInfo response, ref Version version, ref int attempt, ref Task pending, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string text, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) { REQUIRESNEWsetEnvoyInfo parsed = JsonSerializer.Deserialize<REQUIRESNEWsetEnvoyInfo>(responseBytes); response = parsed; int found; if (response != null) found = 0; else { found = 1; } int next = (found * 1) + 475; state = next; return default; }

        /// <summary>
        /// Sets mode 4 and resume 199 without touching the call tip list or any other state; the
        /// returned default is not the list the call tip steps build.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> SetCallTipsExitState(ref int state, ref int mode, ref int resume, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> callTips, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object callResult, ref IEnumerator resultEnumerator, ref object resultItem, ref object tipObject, ref string tipText, ref Dictionary<string, (string, string)> libraries, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string libContent, ref string xmlContent, ref IDisposable disposable, ref Dictionary<string, (string, string)> documentation, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object current, ref string trimmed, ref string token, ref bool isMethod, ref string signature, ref string description, ref List<string> parameterNames, ref object argument, ref object argumentName, ref object argumentType, ref object argumentValue, ref List<string> returnNames, ref object returnItem, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnObject, ref int position, ref string kind, ref bool isOptional, ref string summary, CodeIDEPythonComponent component) { mode = 4; resume = 199; return default; }

        /// <summary>
        /// Branches on the outputs list. One or more outputs give (1 - 1) * -1 * 1 + 263 = 263; an
        /// empty list gives (0 - 1) * -1 + 263 = 264.
        /// </summary>
        private static void CheckOutputsEmpty(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int valueCount, ref int outputCount, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object list, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int outputTotal, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) { int next = (((outputs.Count > 0 ? 1 : 0) + -1) * -1 * 1) + 263; state = next; }

        /// <summary>
        /// Only sets mode to 4; task, awaiter, gil and the error fields are left as earlier steps
        /// set them.
        /// </summary>
        private static void SetSolveExitMode(ref int state, ref int mode, ref int resume, Exception pendingException, ref Task task, ref object context, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception inner, ref string message, CodeIDEPythonComponent component) { mode = 4; }

        /// <summary>
        /// Moves the library lookup to state 654 and returns a null placeholder rather than a path.
        /// </summary>
        private static string SetLibraryLookupState(ref int state, ref int mode, ref int resume, Exception pendingException, ref List<string> candidates, ref string name, ref string folder, ref object context, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string found, ref string result) { state = 654; return default; }

        /// <summary>
        /// Casting returnValue to dynamic makes the null test go through runtime binding, so an ==
        /// operator on the value's runtime type can take part. Null gives 1 * 18 + 162 = 180;
        /// anything else gives 162.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CheckReturnValueIsNull(ref int state, ref int mode, ref int resume, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> callTips, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object callResult, ref IEnumerator resultEnumerator, ref object resultItem, ref object tipObject, ref string tipText, ref Dictionary<string, (string, string)> libraries, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string libContent, ref string xmlContent, ref IDisposable disposable, ref Dictionary<string, (string, string)> documentation, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object current, ref string trimmed, ref string token, ref bool isMethod, ref string signature, ref string description, ref List<string> parameterNames, ref object argument, ref object argumentName, ref object argumentType, ref object argumentValue, ref List<string> returnNames, ref object returnItem, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnObject, ref int position, ref string kind, ref bool isOptional, ref string summary, CodeIDEPythonComponent component) { int next = (((dynamic)returnValue == null ? 1 : 0) * 18) + 162; state = next; return default; }

        /// <summary>
        /// Reads the whole file at outputPath as text and returns it with mode 0. File.ReadAllText
        /// throws if the path is missing or unreadable, so this step relies on an earlier step
        /// having produced that file.
        /// </summary>
        private static string ReadOutputFile(ref int state, ref int mode, ref int resume, ref object context, ref string arguments, ref Process process, ref Process installer, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component) { string text = File.ReadAllText(outputPath); mode = 0; return text; }

        /// <summary>
        /// Stores the Process object for the running host process in process for later steps, then
        /// moves to state 662.
        /// </summary>
        private static string GetCurrentProcessState(ref int state, ref int mode, ref int resume, Exception pendingException, ref Process process, ref object context, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string name, ref string result, ref string text, ref IDisposable disposable) { Process current = Process.GetCurrentProcess(); process = current; state = 662; return default; }

        /// <summary>
        /// Loop test over paths. For pathIndex 2 and 5 paths the test is true, giving 1 * -10 + 738
        /// = 728, the step for paths[pathIndex]; once pathIndex reaches paths.Length the result is
        /// 738.
        /// </summary>
        private static List<string> CheckPathIndexInRange(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref string directory, ref List<string> files, ref HashSet<string> extensions, ref string[] paths, ref int pathIndex, ref string path, ref List<string>.Enumerator fileEnumerator, ref string file, CodeIDEPythonComponent component) { int next = ((pathIndex < paths.Length ? 1 : 0) * -10) + 738; state = next; return default; }

        /// <summary>
        /// Builds a three-part Version from match groups 1 to 3, e.g. groups "3", "11", "4" give
        /// 3.11.4. int.Parse throws if a group is empty, not a number, or beyond the int range, so
        /// the pattern must capture digits in all three groups. The result is returned as true with
        /// mode 0.
        /// </summary>
        private static bool ParseVersionMatch(ref int state, ref int mode, ref int resume, ref object context, ref Match match, ref Version version, string text) { version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value)); bool parsed = true; mode = 0; return parsed; }

        /// <summary>
        /// Moves the extension scan to state 505 without reading the file or extension set; it
        /// returns false as a placeholder.
        /// </summary>
        private static bool SetExtensionCheckState(ref int state, ref int mode, ref int resume, Exception pendingException, ref string folder, ref object context, ref HashSet<string> extensions, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder files, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component) { state = 505; return default; }

        /// <summary>
        /// Advances the module enumerator: a next item gives 1 * -27 + 349 = 322, the step for
        /// moduleItem; an exhausted enumerator gives 349.
        /// </summary>
        private static bool AdvanceModuleEnumerator(ref int state, ref int mode, ref int resume, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> imports, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object values, ref IEnumerator moduleEnumerator, ref object moduleItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component) { int next = ((moduleEnumerator.MoveNext() ? 1 : 0) * -27) + 349; state = next; return default; }

        /// <summary>
        /// Compares ordinal and ignoring case, so "Lib" and "lib" are equal and two nulls count as
        /// equal. The outcome goes only into equal, not the return value, and mode 6 with resume
        /// 789 hands control on.
        /// </summary>
        private static bool CompareIgnoringCase(ref int state, ref int mode, ref int resume, Exception pendingException, ref StringComparison comparison, ref bool equal, string left, string right) { bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase); equal = same; mode = 6; resume = 789; return default; }

        /// <summary>
        /// Sets the three Python-related fields on the component to null so they hold no objects,
        /// then sets mode 0; gil is not used here.
        /// </summary>
        private static void ClearPythonObjects(ref int state, ref int mode, ref int resume, Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component) { component.TryEntergetCompilationRelaxations = null; component.MscorlibDictionaryKeyCollectionDebugViewgetProgID = null; component.WaitTimeoutCollectionBase = null; mode = 0; }

        /// <summary>
        /// Sets mode 5 and resume 600 and leaves size, flags, buffer and the strings untouched.
        /// </summary>
        private static string SetNativeCallExitState(ref int state, ref int mode, ref int resume, Exception pendingException, ref uint size, ref uint flags, ref nint buffer, ref string path, ref string name, ref object context, ref string result) { mode = 5; resume = 600; return default; }

        /// <summary>
        /// Returns false with mode 0; drawn and previewResult are ignored on this path.
        /// </summary>
        private static bool ReturnPreviewFalse(ref int state, ref int mode, ref int resume, Exception pendingException, ref Py.GILState gil, ref PyObject previewMethod, ref PyObject previewResult, ref bool drawn, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs args) { bool result = false; mode = 0; return result; }

        /// <summary>
        /// Returns the component's IsValidTextRangeWorker string as the script text with mode 0;
        /// the text argument is not written.
        /// </summary>
        private static string GetScriptText(ref int state, ref int mode, ref int resume, ref object context, ref string text, CodeIDEPythonComponent component) { string script = component.IsValidTextRangeWorker; mode = 0; return script; }

        /// <summary>
        /// Branches on whether a Python DLL path was found: a non-null pythonDll gives state 754, a
        /// null one gives 756.
        /// </summary>
        private static PyRuntimeInfo CheckPythonDllFound(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo embedded, ref string[] lines, ref PyRuntimeInfo venv, ref string pythonExe, ref string pythonDll, ref Exception failure, ref string version, string root, bool preferEmbedded, bool silent) { int missing; if (pythonDll is not null) missing = 0; else { missing = 1; } int next = (missing * 2) + 754; state = next; return default; }

        /// <summary>
        /// Ends the given process through Process.Kill, then sets mode 4 with resume 303. Callers
        /// must pass a process that was started, since Kill acts on the handle it holds.
        /// </summary>
        private static void KillProcess(ref int state, ref int mode, ref int resume, Exception pendingException, Process process) { process.Kill(); mode = 4; resume = 303; }

        /// <summary>
        /// Returns false with mode 0, reporting that no file with a known extension was found in
        /// folder.
        /// </summary>
        private static bool ReturnExtensionNotFound(ref int state, ref int mode, ref int resume, Exception pendingException, ref string folder, ref object context, ref HashSet<string> extensions, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder files, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component) { bool result = false; mode = 0; return result; }

        /// <summary>
        /// Branches on the static RangeManagergetKeysOrderedAcrossPartitions field: while it is
        /// still null the next state is 148, once set it is 149.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CheckDynamicSiteReady(ref int state, ref int mode, ref int resume, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> callTips, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object callResult, ref IEnumerator resultEnumerator, ref object resultItem, ref object tipObject, ref string tipText, ref Dictionary<string, (string, string)> libraries, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string libContent, ref string xmlContent, ref IDisposable disposable, ref Dictionary<string, (string, string)> documentation, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object current, ref string trimmed, ref string token, ref bool isMethod, ref string signature, ref string description, ref List<string> parameterNames, ref object argument, ref object argumentName, ref object argumentType, ref object argumentValue, ref List<string> returnNames, ref object returnItem, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnObject, ref int position, ref string kind, ref bool isOptional, ref string summary, CodeIDEPythonComponent component) { int ready; if (EventFieldAttributeIsBrowserSave.RangeManagergetKeysOrderedAcrossPartitions is null) ready = 0; else { ready = 1; } int next = (ready * 1) + 148; state = next; return default; }

        /// <summary>
        /// Returns the path stored in result, which may be null if nothing matched, with mode 0.
        /// </summary>
        private static string ReturnLibraryPath(ref int state, ref int mode, ref int resume, Exception pendingException, ref List<string> candidates, ref string name, ref string folder, ref object context, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string found, ref string result) { string path = result; mode = 0; return path; }

        /// <summary>
        /// Branches on File.Exists(path): an existing file gives state 19, a missing one 18.
        /// File.Exists returns false rather than throwing for null, empty or inaccessible paths, so
        /// those also go to 18.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int mode, ref int resume, ref object context, ref string path, ref string directory, ref string fileName, ref string extension, ref string header, ref string body, ref string footer, ref string imports, ref string script, ref string libraryPath, ref string docPath, ref string outputPath, ref string logPath, ref string content, ref DefaultInterpolatedStringHandler builder, ref string prefix, ref string suffix, ref string result, string source, string target, CodeIDEPythonComponent component) { int next = ((File.Exists(path) ? 1 : 0) * 1) + 18; state = next; }

        /// <summary>
        /// Sets mode 1 and resume 268 to leave the input loop; index and the collected values stay
        /// as the last loop step left them.
        /// </summary>
        private static void SetInputLoopExitState(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int valueCount, ref int outputCount, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object list, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int outputTotal, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) { mode = 1; resume = 268; }

        /// <summary>
        /// Points pythonnet at the DLL in the static pyRuntimeInfo and copies its interpreter path
        /// into pyExePath; Runtime.PythonDLL must be set before the engine starts to take effect.
        /// pyRuntimeInfo is read without a null test, so it must already be loaded. An embedded
        /// runtime gives 1 * 4 + 548 = 552; otherwise 548.
        /// </summary>
        private static void ApplyRuntimeInfo(ref int state, ref int mode, ref int resume, ref RegistryGetUserStoreForSite response, ref object context, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component) { Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath; pyExePath = pyRuntimeInfo.PythonExe; int next = ((pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4) + 548; state = next; }

        /// <summary>
        /// Sets mode to 0 only; the gil value passed in is left as it is.
        /// </summary>
        private static void ReleaseGilState(ref int state, ref int mode, ref int resume, Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component) { mode = 0; }

        /// <summary>
        /// Branches on OwnerFromAsync: null gives state 250, an assigned owner gives 251.
        /// </summary>
        private static void CheckOwnerAssigned(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int valueCount, ref int outputCount, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object list, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int outputTotal, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) { int assigned; if (component.OwnerFromAsync is null) assigned = 0; else { assigned = 1; } int next = (assigned * 1) + 250; state = next; }

        /// <summary>
        /// Null test on the static pyRuntimeInfo that ApplyRuntimeInfo dereferences: a loaded value
        /// gives 554, a missing one 1 * 4 + 554 = 558.
        /// </summary>
        private static void CheckRuntimeInfoLoaded(ref int state, ref int mode, ref int resume, ref RegistryGetUserStoreForSite response, ref object context, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component) { int missing; if (pyRuntimeInfo != null) missing = 0; else { missing = 1; } int next = (missing * 4) + 554; state = next; }

        /// <summary>
        /// Takes the extension of file including its dot, e.g. ".py" for "main.py" and "" for a
        /// name without one, and stores it in extension. It then checks the set: a known extension
        /// gives state 505, an unknown one 504. Matching follows the comparer the HashSet was built
        /// with.
        /// </summary>
        private static bool CheckExtensionKnown(ref int state, ref int mode, ref int resume, Exception pendingException, ref string folder, ref object context, ref HashSet<string> extensions, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder files, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component) { string current = Path.GetExtension(file); extension = current; int next = ((extensions.Contains(extension) ? 1 : 0) * 1) + 504; state = next; return default; }

        /// <summary>
        /// Invokes the static call site's Target delegate on returnItem, passing the site itself
        /// first as call sites require, and stores the outcome in returnValue. It then branches on
        /// a second static site field: null gives state 160, set gives 161.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> EvaluateDynamicResult(ref int state, ref int mode, ref int resume, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> callTips, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object callResult, ref IEnumerator resultEnumerator, ref object resultItem, ref object tipObject, ref string tipText, ref Dictionary<string, (string, string)> libraries, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string libContent, ref string xmlContent, ref IDisposable disposable, ref Dictionary<string, (string, string)> documentation, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object current, ref string trimmed, ref string token, ref bool isMethod, ref string signature, ref string description, ref List<string> parameterNames, ref object argument, ref object argumentName, ref object argumentType, ref object argumentValue, ref List<string> returnNames, ref object returnItem, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnObject, ref int position, ref string kind, ref bool isOptional, ref string summary, CodeIDEPythonComponent component) { object evaluated = EventFieldAttributeIsBrowserSave.MaxDefinedAceTypeCustomErrorsMode.Target(EventFieldAttributeIsBrowserSave.MaxDefinedAceTypeCustomErrorsMode, returnItem); returnValue = evaluated; int ready; if (EventFieldAttributeIsBrowserSave.BeginFinallyBlockWindowClassfVersioned is null) ready = 0; else { ready = 1; } int next = (ready * 1) + 160; state = next; return default; }

        /// <summary>
        /// Branches on the static AutoClassmversion: a known version gives state 528, a null one
        /// 529.
        /// </summary>
        private static Task CheckVersionLoaded(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref bool loaded, ref Task task, CodeIDEPythonComponent component) { int missing; if (AutoClassmversion != null) missing = 0; else { missing = 1; } int next = (missing * 1) + 528; state = next; return default; }

        /// <summary>
        /// Returns the drawn flag set by an earlier preview step, with mode 0.
        /// </summary>
        private static bool ReturnPreviewResult(ref int state, ref int mode, ref int resume, Exception pendingException, ref Py.GILState gil, ref PyObject previewMethod, ref PyObject previewResult, ref bool drawn, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs args) { bool result = drawn; mode = 0; return result; }

        /// <summary>
        /// Records in hasValue whether values[index] is non-null, then branches on whether the
        /// parameter at index is optional: optional gives 244, required 243. index must be valid
        /// for both values and parameters, or the indexing throws.
        /// </summary>
        private static void CheckInputValue(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int valueCount, ref int outputCount, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object list, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int outputTotal, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) { bool present = values[index] != null; hasValue = present; int next = ((parameters[index].IsOptional ? 1 : 0) * 1) + 243; state = next; }

        /// <summary>
        /// Reads element outputIndex of the Python result tuple into outputItem and moves to state
        /// 255; outputIndex must be below the tuple length.
        /// </summary>
        private static void GetOutputItem(ref int state, ref int mode, ref int resume, Exception pendingException, ref object context, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int valueCount, ref int outputCount, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object list, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int outputTotal, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) { PyObject value = ((PyObject)outputTuple)[outputIndex]; outputItem = value; state = 255; }
    }
}
