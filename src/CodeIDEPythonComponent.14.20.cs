/*
 * Each static method here carries out one small step of a larger operation on a
 * CodeIDEPythonComponent, such as reading a Python function's parameters, calling it, setting
 * outputs or locating a Python runtime. Steps share all of their working state through ref
 * parameters, so a value one step writes (a GIL handle, an enumerator, a result string) is what
 * the next step reads. Every step reports where control goes by writing numeric codes: nextState
 * names the following step, while exitMode, and sometimes handlerState, are set instead when the
 * step ends the sequence or hands off. Results leave through ref slots such as result or info, not
 * through the step's own return value.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Python.Runtime;
using GH = Grasshopper.Instances;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using static GhostWriter.HelperModule;
using AppendObjmodel = GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel;
using GhostWriter.src.UIFrame;
using GH_IO.Serialization;
using System.Resources;
using System.Reflection;
using Rhino.Runtime.Code;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Parameter-parsing step that does no work of its own and only routes to step 137. Every
        /// ref argument passes through unchanged, and it returns null like the other parsing steps.
        /// </summary>
        private static List<AppendObjmodel> ParseParametersGotoStart(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<AppendObjmodel> results, ref string source, ref string[] lines, ref object current, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string parameterName, ref Dictionary<string, (string deprecatedName, string replaceName)> deprecatedNames, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchedText, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string deprecatedName, string replaceName)> replacedNames, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object value, ref string name, ref string access, ref bool isOptional, ref string defaultValue, ref string hint, ref List<string> inputNames, ref object inputs, ref object outputs, ref object globals, ref object locals, ref List<string> outputNames, ref object entry, ref object entryValue, ref System.Collections.IEnumerator entryEnumerator, ref object key, ref int offset, ref string keyName, ref bool isDeprecated, ref string replacement, CodeIDEPythonComponent component)
        {

            nextState = 137;
            return null;
        }

        /// <summary>
        /// Call step run after the Python function has been invoked; it only chooses the next step
        /// from the result slot.
        /// </summary>
        private static void SolveCheckResult(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref List<AppendObjmodel> inputParams, ref List<AppendObjmodel> outputParams, ref object[] inputValues, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listData, ref Type listType, ref object treeData, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A null result leads to step 282 and any returned PyObject, even Python None wrapped
            // as an object, leads to step 281, so the two paths can treat a missing return
            // differently.
            nextState = result == null ? 282 : 281;
        }

        /// <summary>
        /// Runtime-detection step that records the DLL path found by an earlier step on the runtime
        /// info being built.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DetectRuntimeSetDllPath(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] outputLines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string version, ref Exception caughtException, ref string line, string executablePath, bool quiet, bool validate)
        {
            // Writes through the ref info, so the caller's info object sees the path that was
            // parsed into dllPath; if dllPath is still null, null is stored.
            info.PythonDllPath = dllPath;
            nextState = 721;
            return null;
        }

        /// <summary>
        /// Runtime-selection step that branches on whether the shared closure object already has a
        /// value in SafeArrayRankMismatchExceptionTristate.
        /// </summary>
        private static CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV SelectRuntimeCheckResult(ref int nextState, ref int exitMode, ref int handlerState, ref CodeIDEPythonComponent.CustomAttributeFormatExceptionsetDemanded closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> candidates, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo best, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler warning, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue options, CodeIDEPythonComponent component)
        {
            // A null field leads to step 536 and any set value to step 537; the closure is passed
            // by ref so other selection steps see the same object.
            nextState = closure.SafeArrayRankMismatchExceptionTristate == null ? 536 : 537;
            return null;
        }

        /// <summary>
        /// Python-home search step that turns the current candidate path into its parent directory
        /// for the following step 589.
        /// </summary>
        private static string FindPythonHomeGetDirectory(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> candidates, ref string path, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathVariable, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            // Path.GetDirectoryName strips the last segment, so "C:\Py\python.exe" gives "C:\Py";
            // it returns null for a root such as "C:\" or a null path, and the next step then
            // receives a null directory.
            string directoryName = Path.GetDirectoryName(path);
            directory = directoryName;
            nextState = 589;
            return null;
        }

        /// <summary>
        /// Terminal Python-home search step: exitMode 0 ends the search and null is returned, so no
        /// directory is reported from this branch.
        /// </summary>
        private static string FindPythonHomeReturn(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> candidates, ref string path, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathVariable, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Parameter-parsing cleanup step that releases the object held in disposable before ending
        /// with exitMode 1.
        /// </summary>
        private static List<AppendObjmodel> ParseParametersDisposeEnumerator(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<AppendObjmodel> results, ref string source, ref string[] lines, ref object current, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string parameterName, ref Dictionary<string, (string deprecatedName, string replaceName)> deprecatedNames, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchedText, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string deprecatedName, string replaceName)> replacedNames, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object value, ref string name, ref string access, ref bool isOptional, ref string defaultValue, ref string hint, ref List<string> inputNames, ref object inputs, ref object outputs, ref object globals, ref object locals, ref List<string> outputNames, ref object entry, ref object entryValue, ref System.Collections.IEnumerator entryEnumerator, ref object key, ref int offset, ref string keyName, ref bool isDeprecated, ref string replacement, CodeIDEPythonComponent component)
        {
            // Dispose must run here because the disposable slot is not released by any later step;
            // if the slot is null this call throws NullReferenceException.
            disposable.Dispose();
            exitMode = 1;
            return null;
        }

        /// <summary>
        /// Package-listing step that only arms a handler: exitMode 3 with handlerState 683, leaving
        /// the packages list and the output text untouched.
        /// </summary>
        private static List<string> ListPackagesSetHandlerFirst(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> packages, ref bool includeVersions, ref string output, ref object lockObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string name, ref string version)
        {
            // This sibling of ListPackagesSetHandlerSecond differs only in handlerState (683 here,
            // 686 there), which is how the two package-listing paths are told apart.
            exitMode = 3;
            handlerState = 683;
            return null;
        }

        /// <summary>
        /// Import-check step that releases the Python global interpreter lock taken earlier and
        /// then ends with exitMode 3 and a false result.
        /// </summary>
        private static bool CheckImportsDisposeGil(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref string moduleName, ref string code, ref HashSet<string> missing, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref object names, ref System.Collections.IEnumerator nodeEnumerator, ref object alias, ref System.Collections.IEnumerator aliasEnumerator, ref object importName, ref string rootName, ref IDisposable disposable, ref int dotIndex, ref string topLevel, ref bool isAvailable, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState releases the GIL; skipping it would leave the lock held by
            // this thread and block Python work on other threads.
            gil.Dispose();
            exitMode = 3;
            return false;
        }

        /// <summary>
        /// Process-cleanup step that only sets exitMode 0; the process argument is not touched
        /// here, so its disposal or exit handling is left to other steps.
        /// </summary>
        private static void ProcessCleanupReturn(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, Process process)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Message-reporting step that arms handler 310 with exitMode 4 while the message
        /// enumerator is still live in the shared ref slot.
        /// </summary>
        private static void ReportMessagesSetHandler(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            exitMode = 4;
            handlerState = 310;
        }

        /// <summary>
        /// Process-running step that publishes the trimmed output text as the operation's result
        /// and then hands off with exitMode 4 and handlerState 648.
        /// </summary>
        private static string RunProcessStoreOutput(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string text, ref string result, ref string trimmed, ref IDisposable disposable)
        {
            // Only trimmed is copied, so any untrimmed text in output or error is not part of the
            // result from this path.
            string str = trimmed;
            result = str;
            exitMode = 4;
            handlerState = 648;
            return null;
        }

        /// <summary>
        /// Runtime-detection step that finishes the info record and publishes it as the result,
        /// then hands off with exitMode 4 and handlerState 725.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DetectRuntimeFinishInfo(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] outputLines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string version, ref Exception caughtException, ref string line, string executablePath, bool quiet, bool validate)
        {
            // ConstructionExceptionBoundaryNeutral receives info together with the validate flag
            // before info is copied to result, so whatever it does to info happens before
            // publication.
            ConstructionExceptionBoundaryNeutral(info, validate);
            var pyRuntimeInfo = info;
            result = pyRuntimeInfo;
            exitMode = 4;
            handlerState = 725;
            return null;
        }

        /// <summary>
        /// Interpreter-path step for the failing branch: it returns false with exitMode 0 and
        /// leaves the component's stored path as it was.
        /// </summary>
        private static bool SetInterpreterPathReturnFalse(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> candidates, ref object lockObject, ref string resolvedPath, ref bool isValid, ref Exception caughtException, string path, CodeIDEPythonComponent component)
        {
            bool flag = false;
            exitMode = 0;
            return flag;
        }

        /// <summary>
        /// Short-path step that compares the length reported for the path against the buffer size
        /// that was offered.
        /// </summary>
        private static string GetShortPathCheckLength(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref uint bufferSize, ref uint length, ref IntPtr buffer, ref string shortPath, ref string longPath, ref object lockObject, ref string result)
        {
            // Strictly smaller length goes to step 552 and equal or larger goes to 563; for
            // example with bufferSize 260 a length of 40 picks 552 while a length of 260 picks
            // 563.
            nextState = length < bufferSize ? 552 : 563;
            return null;
        }

        /// <summary>
        /// Main-thread script step that takes the Python global interpreter lock before any Python
        /// objects are touched, then moves on to step 430.
        /// </summary>
        private static void RunOnMainThreadAcquireGil(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref string script, ref string name, ref Py.GILState gil, ref object lockObject, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception caughtException, CodeIDEPythonComponent component)
        {
            // Py.GIL() blocks until this thread holds the lock; the handle is kept in the shared
            // gil slot because the lock lasts until that handle is disposed by a later step.
            Py.GILState gilState = Py.GIL();
            gil = gilState;
            nextState = 430;
        }

        /// <summary>
        /// Solve step that checks whether the parameter at paramIndex is an output, because inputs
        /// and outputs are handled on different paths.
        /// </summary>
        private static void SolveCheckParamIsOutput(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref List<AppendObjmodel> inputParams, ref List<AppendObjmodel> outputParams, ref object[] inputValues, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listData, ref Type listType, ref object treeData, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // paramIndex must be a valid index into component.GetMachineStoreForAssemblysetAsUint
            // or the indexer throws; outputs lead to step 260 and inputs to step 251.
            nextState = component.GetMachineStoreForAssemblysetAsUint[paramIndex].IsOutput ? 260 : 251;
        }

        /// <summary>
        /// Version-check step that accepts the runtime: it returns true with exitMode 0 without
        /// reading version or minimumVersion.
        /// </summary>
        private static bool IsVersionSupportedReturnTrue(ref int nextState, ref int exitMode, ref int handlerState, ref object lockObject, ref Version version, ref Version minimumVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool flag = true;
            exitMode = 0;
            return flag;
        }

        /// <summary>
        /// Import-check step that ends with exitMode 3 and false; unlike CheckImportsDisposeGil it
        /// does not release the GIL.
        /// </summary>
        private static bool CheckImportsSetHandler(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref string moduleName, ref string code, ref HashSet<string> missing, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref object names, ref System.Collections.IEnumerator nodeEnumerator, ref object alias, ref System.Collections.IEnumerator aliasEnumerator, ref object importName, ref string rootName, ref IDisposable disposable, ref int dotIndex, ref string topLevel, ref bool isAvailable, ref string message, CodeIDEPythonComponent component)
        {
            exitMode = 3;
            return false;
        }

        /// <summary>
        /// Short-path step that publishes shortPath as the result and hands off with exitMode 5 and
        /// handlerState 566.
        /// </summary>
        private static string GetShortPathStoreResult(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref uint bufferSize, ref uint length, ref IntPtr buffer, ref string shortPath, ref string longPath, ref object lockObject, ref string result)
        {
            string str = shortPath;
            result = str;
            exitMode = 5;
            handlerState = 566;
            return null;
        }

        /// <summary>
        /// Runtime-selection step that records the chosen runtime's message on the component, then
        /// branches on whether a runtime is already stored.
        /// </summary>
        private static void ReportRuntimeMessage(ref int nextState, ref int exitMode, ref int handlerState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV result, ref object lockObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // Added to persistCompMsg, a list on the component, so repeated calls append
            // duplicates rather than replacing the earlier message.
            component.persistCompMsg.Add(result.Message);
            // pyRuntimeInfo is static, so this test sees a runtime stored by any component
            // instance; null leads to step 505 and a stored value to 504.
            nextState = CodeIDEPythonComponent.pyRuntimeInfo == null ? 505 : 504;
        }

        /// <summary>
        /// Process-running step that publishes the raw output string as the result and hands off
        /// with exitMode 3 and handlerState 585.
        /// </summary>
        private static string RunProcessStoreLine(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string result, ref IDisposable disposable)
        {
            string str = output;
            result = str;
            exitMode = 3;
            handlerState = 585;
            return null;
        }

        /// <summary>
        /// Package-listing step that arms handler 686 with exitMode 3; only handlerState tells it
        /// apart from ListPackagesSetHandlerFirst.
        /// </summary>
        private static List<string> ListPackagesSetHandlerSecond(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> packages, ref bool includeVersions, ref string output, ref object lockObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string name, ref string version)
        {
            exitMode = 3;
            handlerState = 686;
            return null;
        }

        /// <summary>
        /// Solve step that freezes the collected positional arguments into the tuple used for the
        /// Python call, then moves on to step 273.
        /// </summary>
        private static void SolveBuildArgumentTuple(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref List<AppendObjmodel> inputParams, ref List<AppendObjmodel> outputParams, ref object[] inputValues, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listData, ref Type listType, ref object treeData, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // ToArray copies the list, so the tuple holds exactly the arguments added so far;
            // three entries give a 3-tuple, and an empty list gives an empty tuple.
            argumentTuple = new PyTuple(arguments.ToArray<PyObject>());
            nextState = 273;
        }

        /// <summary>
        /// Read step that arms handler 449 with exitMode 4 and returns false; the reader is not
        /// touched here.
        /// </summary>
        private static bool ReadSetHandler(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue options, ref Version version, ref int major, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception caughtException, CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitMode = 4;
            handlerState = 449;
            return false;
        }

        /// <summary>
        /// Solve step that appends one positional argument for the input at argumentIndex, then
        /// moves on to step 270.
        /// </summary>
        private static void SolveAddArgument(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref List<AppendObjmodel> inputParams, ref List<AppendObjmodel> outputParams, ref object[] inputValues, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listData, ref Type listType, ref object treeData, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Inputs without a value are passed as Python None instead of being skipped, so each
            // argument keeps its position in the parameter order.
            arguments.Add(hasValue ? inputValues[argumentIndex].ToPython() : PyObject.None);
            nextState = 270;
        }

        /// <summary>
        /// Parameter-parsing step that branches on whether the current dictionary entry's value is
        /// null.
        /// </summary>
        private static List<AppendObjmodel> ParseParametersCheckNull(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<AppendObjmodel> results, ref string source, ref string[] lines, ref object current, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string parameterName, ref Dictionary<string, (string deprecatedName, string replaceName)> deprecatedNames, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchedText, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string deprecatedName, string replaceName)> replacedNames, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object value, ref string name, ref string access, ref bool isOptional, ref string defaultValue, ref string hint, ref List<string> inputNames, ref object inputs, ref object outputs, ref object globals, ref object locals, ref List<string> outputNames, ref object entry, ref object entryValue, ref System.Collections.IEnumerator entryEnumerator, ref object key, ref int offset, ref string keyName, ref bool isDeprecated, ref string replacement, CodeIDEPythonComponent component)
        {
            // The cast to dynamic makes == null bind at run time, so an equality operator defined
            // on the value's runtime type takes part; a null value leads to step 178, anything
            // else to 160.
            int num = (dynamic)entryValue == null ? 178 : 160;
            nextState = num;
            return null;
        }

        /// <summary>
        /// Parameter-parsing step that arms handler 197 with exitMode 5 and returns null without
        /// touching the parse state.
        /// </summary>
        private static List<AppendObjmodel> ParseParametersSetHandler(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<AppendObjmodel> results, ref string source, ref string[] lines, ref object current, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string parameterName, ref Dictionary<string, (string deprecatedName, string replaceName)> deprecatedNames, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string matchedText, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string deprecatedName, string replaceName)> replacedNames, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object value, ref string name, ref string access, ref bool isOptional, ref string defaultValue, ref string hint, ref List<string> inputNames, ref object inputs, ref object outputs, ref object globals, ref object locals, ref List<string> outputNames, ref object entry, ref object entryValue, ref System.Collections.IEnumerator entryEnumerator, ref object key, ref int offset, ref string keyName, ref bool isDeprecated, ref string replacement, CodeIDEPythonComponent component)
        {
            exitMode = 5;
            handlerState = 197;
            return null;
        }

        /// <summary>
        /// Output step that unpacks a Python value into a list of items and branches on whether
        /// that list is empty.
        /// </summary>
        private static void SetOutputCheckEmpty(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            // The items are copied into a .NET List, so later steps count and enumerate the copy
            // instead of the Python object.
            List<PyObject> list = new PyList(pyValue).ToList<PyObject>();
            items = list;
            // An empty Python list gives Count 0 and leads to step 313, while a list of, say, two
            // items leads to step 314.
            nextState = items.Count == 0 ? 313 : 314;
        }

        /// <summary>
        /// Interpreter-path step for the accepted branch: it stores the path on the component and
        /// returns true with exitMode 0.
        /// </summary>
        private static bool SetInterpreterPathStore(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> candidates, ref object lockObject, ref string resolvedPath, ref bool isValid, ref Exception caughtException, string path, CodeIDEPythonComponent component)
        {
            // The path argument is stored exactly as passed; resolvedPath and isValid are not read
            // by this step.
            component.EnumerableTypeInfosetTwoDigitYearMax = path;
            bool flag = true;
            exitMode = 0;
            return flag;
        }

        /// <summary>
        /// Solve step that adds the current input as a keyword argument named after its parameter
        /// and loops over all input parameters.
        /// </summary>
        private static void SolveSetKeywordArgument(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref object lockObject, ref List<AppendObjmodel> inputParams, ref List<AppendObjmodel> outputParams, ref object[] inputValues, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listData, ref Type listType, ref object treeData, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Keyword names come from inputParams, so two parameters with the same Name leave only
            // the later value in the dictionary; argumentIndex must be in range for both
            // inputParams and inputValues.
            keywordArguments.SetItem(inputParams[argumentIndex].Name, inputValues[argumentIndex].ToPython());
            int num = argumentIndex + 1;
            argumentIndex = num;
            // With two input parameters, index 0 becomes 1 and loops back to step 266, then index
            // 1 becomes 2 and leaves the loop for step 272.
            nextState = argumentIndex < inputParams.Count ? 266 : 272;
        }

        /// <summary>
        /// Process-running step that arms handler 584 with exitMode 3; nothing is written to result
        /// here.
        /// </summary>
        private static string RunProcessSetHandler(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string result, ref IDisposable disposable)
        {
            exitMode = 3;
            handlerState = 584;
            return null;
        }

        /// <summary>
        /// Short-path step that arms handler 565 with exitMode 5; nothing is written to result
        /// here.
        /// </summary>
        private static string GetShortPathSetHandler(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref uint bufferSize, ref uint length, ref IntPtr buffer, ref string shortPath, ref string longPath, ref object lockObject, ref string result)
        {
            exitMode = 5;
            handlerState = 565;
            return null;
        }

        /// <summary>
        /// Python-home search step that checks whether a directory enumerator was created before it
        /// is walked.
        /// </summary>
        private static string FindPythonHomeCheckEnumerator(ref int nextState, ref int exitMode, ref int handlerState, Exception exception, ref List<string> candidates, ref string path, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathVariable, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            // A null enumerator leads to step 611, so the walk is skipped, and a live one leads to
            // step 610.
            nextState = directoryEnumerator == null ? 611 : 610;
            return null;
        }

        /// <summary>
        /// Runtime check that compares the PythonExe of the component's SaveEvidenceBase with that
        /// of the given info.
        /// </summary>
        private static bool IsSameRuntime(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // Both executable paths go to LPWStrCreateFixedDateRule and its boolean answer is
            // returned unchanged with exitMode 0.
            bool flag = LPWStrCreateFixedDateRule(component.SaveEvidenceBase.PythonExe, info.PythonExe);
            exitMode = 0;
            return flag;
        }

        /// <summary>
        /// Parameter-update step that checks whether the parameter at index is an output before the
        /// matching input or output is updated.
        /// </summary>
        private static void UpdateParametersCheckIsOutput(ref int nextState, ref int exitMode, ref int handlerState, ref List<AppendObjmodel> oldParams, ref List<AppendObjmodel> newParams, ref int count, ref int index, ref Type oldType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int inputIndex, ref int outputIndex, ref Type newType, ref IGH_Param sourceParam, ref IGH_Param targetParam, ref object lockObject, CodeIDEPythonComponent component)
        {
            // index must lie within component.GetMachineStoreForAssemblysetAsUint; outputs lead to
            // step 212 and inputs to step 206.
            nextState = component.GetMachineStoreForAssemblysetAsUint[index].IsOutput ? 212 : 206;
        }
    }
}
