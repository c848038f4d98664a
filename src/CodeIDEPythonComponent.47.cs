/*
 * Carries out single steps of larger step-driven routines on the Python scripting component:
 * probing Python runtimes and their DLL paths, searching directories and files, reading script
 * parameters, moving values into and out of a Python call, building the runtime menu and restoring
 * state on load. Each static method does one small piece of work on variables passed by reference,
 * so values written in one step, such as lines, selected or task, are still there for the next.
 * Most steps choose the next step by writing an integer to state, usually as (condition ? 1 : 0) *
 * k + base. Other steps set next to 0 and return a value, or set next to 2, 3 or 4, sometimes with
 * resume, often right after disposing an enumerator or other resource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms; // Required for ToolStripDropDown
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using System.IO;
using Python.Runtime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the resource held in disposable, then sets next to 2 and returns the default
        /// string; state keeps its previous value.
        /// </summary>
        static string ObjectArrayGetTypeInfoCount(ref int state, ref int next, ref int resume, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string path, ref IDisposable disposable)
        {
            // If disposable is null this call throws a NullReferenceException before next is
            // written.
            disposable.Dispose();
            next = 2;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's AssemblyRequestEntryFieldIdHMACRIPEMD equals a
        /// string built from a zero-length character array, storing that same array in lockObject.
        /// </summary>
        static void IsSealedgetIsHeldByCurrentThread(ref int state, ref int next, ref int resume, ref object lockObject, CodeIDEPythonComponent component)
        {
            var value = component.AssemblyRequestEntryFieldIdHMACRIPEMD;
            object empty = new char[0];
            // lockObject is overwritten with the zero-length array, replacing whatever object the
            // caller had in it.
            lockObject = empty;
            // Gives 34 when the values are equal and 33 otherwise; a null value never equals a
            // constructed string under string ==, so null leads to 33.
            state = ((value == new string(empty as char[])) ? 1 : 0) * 1 + 33;
        }

        /// <summary>
        /// Adds the current runtime to runtimes, then advances the path enumerator to pick the next
        /// step.
        /// </summary>
        static List<PyRuntimeInfo> SoapActionShift(ref int state, ref int next, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string dllPath, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
            // List.Add accepts null, so a null runtime is appended as is rather than rejected
            // here.
            runtimes.Add(runtime);
            // Another path gives 1 * -4 + 530 = 526; an exhausted enumerator gives 530. Because
            // pathEnumerator is a struct passed by ref, MoveNext advances the caller's own
            // enumerator and not a copy.
            state = ((pathEnumerator.MoveNext() ? 1 : 0) * -4 + 530);
            return default;
        }

        /// <summary>
        /// Picks 124 when the static IMPFASTFLOWDynamicAssemblyFlags on
        /// MonitoringSurvivedMemorySizeCOMServerThreadingModel is non-null and 123 when it is null;
        /// none of the many ref parameters are read or written, and the returned list is null.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> IFileAssociationEntryStrongNameSignatureVerification(ref int state, ref int next, ref int resume, Exception error, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object member, ref IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool isOutput, ref string[] parts, ref int index, ref string text, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object item, ref string key, ref string label, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object inputs, ref object outputs, ref object args, ref object kwargs, ref List<string> outputNames, ref object function, ref object signature, ref IEnumerator paramEnumerator, ref object parameter, ref int paramIndex, ref string paramName, ref bool hasDefault, ref string paramDoc, CodeIDEPythonComponent component)
        {
            state = (MonitoringSurvivedMemorySizeCOMServerThreadingModel.IMPFASTFLOWDynamicAssemblyFlags != null ? 1 : 0) * 1 + 123;
            return default;
        }

        /// <summary>
        /// Takes the enumerator's current path into item and records it in seen, branching on
        /// whether it was new.
        /// </summary>
        static List<string> getindexCheckId(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref string root, ref List<string> result, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string item, CodeIDEPythonComponent component)
        {
            string current = pathEnumerator.Current;
            item = current;
            // HashSet.Add returns true only for a value not already present, so a first occurrence
            // gives 697 and a repeat gives 698; repeats are detected with whatever comparer seen
            // was built with.
            state = (seen.Add(item) ? 0 : 1) * 1 + 697;
            return default;
        }

        /// <summary>
        /// Advances paramEnumerator: a further parameter gives 171 - 4 = 167, an exhausted sequence
        /// gives 171.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> CaselessMatchingAuthorizationDecision(ref int state, ref int next, ref int resume, Exception error, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object member, ref IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool isOutput, ref string[] parts, ref int index, ref string text, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object item, ref string key, ref string label, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object inputs, ref object outputs, ref object args, ref object kwargs, ref List<string> outputNames, ref object function, ref object signature, ref IEnumerator paramEnumerator, ref object parameter, ref int paramIndex, ref string paramName, ref bool hasDefault, ref string paramDoc, CodeIDEPythonComponent component)
        {
            state = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 171;
            return default;
        }

        /// <summary>
        /// Only sets next to 3 and resume to 296; state and all data arguments, including values
        /// and the Python objects, are left untouched.
        /// </summary>
        static void GetTextElementReleaseLock(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputParams, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputParams, ref object[] values, ref int index, ref int valueIndex, ref object value, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object result, ref Type itemType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argsTuple, ref PyObject function, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            next = 3;
            resume = 296;
        }

        /// <summary>
        /// Splits the process output into lines, maps each line through
        /// SecuritySafeCriticalAttributegetFallback and branches on how many lines came back.
        /// </summary>
        static PyRuntimeInfo getAssemblyIdentitygetEventProvider(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result, ref string version, ref string dllPath, ref Exception exception, ref string line, string executable, bool isDefault, bool verbose)
        {
            // The split is on '\n' only, so a preceding '\r' stays on each piece unless the
            // mapping delegate removes it; a null output throws here.
            var splitLines = output.Split('\n').Select(IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.SecuritySafeCriticalAttributegetFallback).ToArray();
            lines = splitLines;
            // Nine or more lines give 712, fewer give 711. For example, output with eight newline
            // characters splits into nine pieces and reaches 712, while an empty output is still
            // one piece and goes to 711.
            state = (lines.Length >= 9 ? 1 : 0) + 711;
            return default;
        }

        /// <summary>
        /// Disposes disposable, sets next to 4 and returns a null list; as with the other disposing
        /// steps, a null disposable throws before next is written.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> CMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATIONSetMethodSourceRange(ref int state, ref int next, ref int resume, Exception error, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object member, ref IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool isOutput, ref string[] parts, ref int index, ref string text, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object item, ref string key, ref string label, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object inputs, ref object outputs, ref object args, ref object kwargs, ref List<string> outputNames, ref object function, ref object signature, ref IEnumerator paramEnumerator, ref object parameter, ref int paramIndex, ref string paramName, ref bool hasDefault, ref string paramDoc, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            next = 4;
            return default;
        }

        /// <summary>
        /// Branches on whether a GIL state object is held: 456 when gil is null, 455 when one is
        /// present.
        /// </summary>
        static bool getFlagsMonthDatesep(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref byte[] data, ref FilterTasksFromWorkItemsdroot context, ref Version version, ref int size, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
        {
            state = (gil == null ? 1 : 0) * 1 + 455;
            return default;
        }

        /// <summary>
        /// Moves unconditionally to step 178 and returns a null list, touching no other argument.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> SinkNamedPermissionSets(ref int state, ref int next, ref int resume, Exception error, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object member, ref IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool isOutput, ref string[] parts, ref int index, ref string text, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object item, ref string key, ref string label, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object inputs, ref object outputs, ref object args, ref object kwargs, ref List<string> outputNames, ref object function, ref object signature, ref IEnumerator paramEnumerator, ref object parameter, ref int paramIndex, ref string paramName, ref bool hasDefault, ref string paramDoc, CodeIDEPythonComponent component)
        {
            state = 178;
            return default;
        }

        /// <summary>
        /// Makes sure the script files exist before parsing the script parameters, then branches on
        /// whether the Python engine is already running.
        /// </summary>
        static void SetTargetSessionMask(ref int state, ref int next, ref int resume, Exception error, ref string scriptPath, ref string code, ref Py.GILState gil, ref object lockObject, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject module, ref Exception exception, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            // The parsed parameter list is stored in IsCanceledMachine on the component, which
            // UnicodeTokensReply later indexes by paramIndex to resolve parameter types.
            component.IsCanceledMachine = component.ParseScriptParams();
            // An initialized engine gives 424, otherwise 423.
            state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 423;
        }

        /// <summary>
        /// Resolves the type of the script parameter at paramIndex and checks whether outputIndex
        /// has run past the component's existing output parameters.
        /// </summary>
        static void UnicodeTokensReply(ref int state, ref int next, ref int resume, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputParams, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputParams, ref int inputIndex, ref int inputParamIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int paramIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // The parameter's Type is mapped through SetGenericParameterAttributesNullSid; this
            // lookup happens before the bound check below, so it runs even when the step then
            // moves to 220.
            outputType = getSHADateTimeOffsetMarshaler.IsMethodSpecGetTypeFromCLSID.SetGenericParameterAttributesNullSid(component.IsCanceledMachine[paramIndex].Type);
            // outputIndex at or beyond Params.Output.Count gives 217 + 3 = 220, otherwise 217.
            // With two outputs, indexes 0 and 1 give 217 and index 2 gives 220.
            state = (outputIndex >= component.Params.Output.Count ? 1 : 0) * 3 + 217;
        }

        /// <summary>
        /// Disposes runtimeEnumerator and sets next to 4; since the enumerator is a struct passed
        /// by ref, the caller's own instance is the one disposed.
        /// </summary>
        static void ConcurrentSetgetIsVisible(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref IsByValueNonGenericToGenericEnumerator closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            runtimeEnumerator.Dispose();
            next = 4;
        }

        /// <summary>
        /// Only sets next to 4 and resume to 320; the item list, the converted values and the data
        /// access object are left as they are.
        /// </summary>
        static void ReplyDynamicSecurityMethodAttribute(ref int state, ref int next, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyResult, IGH_DataAccess access, int outputIndex)
        {
            next = 4;
            resume = 320;
        }

        /// <summary>
        /// Stores the converted value in the argument array at valueIndex, then moves to step 259.
        /// </summary>
        static void STORECATEGORYINSTANCEBleS(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputParams, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputParams, ref object[] values, ref int index, ref int valueIndex, ref object value, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object result, ref Type itemType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argsTuple, ref PyObject function, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // valueIndex must lie between 0 and values.Length - 1; outside that range the array
            // store throws IndexOutOfRangeException and state is not written.
            values[valueIndex] = value;
            state = 259;
        }

        /// <summary>
        /// Sets next to 4 and resume to 689 and returns a null path list, leaving pathEnumerator
        /// and the other locals unchanged.
        /// </summary>
        static List<string> INormalizeForIsolatedStorageSparselyPopulatedArray(ref int state, ref int next, ref int resume, Exception error, ref List<string> paths, ref bool found, ref string root, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string candidate, ref string fullPath)
        {
            next = 4;
            resume = 689;
            return default;
        }

        /// <summary>
        /// Tests whether a name is usable: null, empty or whitespace-only names give 10, any other
        /// name gives 9; values and key are not read.
        /// </summary>
        static void IsAccountSidUser(ref int state, ref int next, ref int resume, string name, Dictionary<string, object> values, string key)
        {
            state = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 9;
        }

        /// <summary>
        /// Same effect as INormalizeForIsolatedStorageSparselyPopulatedArray: next becomes 4,
        /// resume 689, and the returned path list is null.
        /// </summary>
        static List<string> LdargaSEPHourSuff(ref int state, ref int next, ref int resume, Exception error, ref List<string> paths, ref bool found, ref string root, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string candidate, ref string fullPath)
        {
            next = 4;
            resume = 689;
            return default;
        }

        /// <summary>
        /// Advances the file enumerator: another file gives 613 - 12 = 601, an exhausted enumerator
        /// gives 613. Being an interface reference, MoveNext acts on the shared enumerator object.
        /// </summary>
        static string CompletionActionInvokerChannelScheme(ref int state, ref int next, ref int resume, Exception error, ref List<string> directories, ref string root, ref string pattern, ref object lockObject, ref string searchRoot, ref List<string>.Enumerator directoryEnumerator, ref string directory, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> subEnumerator, ref string subName, ref string result)
        {
            state = (fileEnumerator.MoveNext() ? 1 : 0) * -12 + 613;
            return default;
        }

        /// <summary>
        /// Branches on the completed flag: a finished task gives 497, an unfinished one 498.
        /// </summary>
        static Task WrapIUnknownWithComObjectRegisterAssembly(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            state = (completed ? 0 : 1) * 1 + 497;
            return default;
        }

        /// <summary>
        /// Disposes disposable, sets next to 4 and returns a null parameter list.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> AccessRuleFactoryFixupData(ref int state, ref int next, ref int resume, Exception error, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object member, ref IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool isOutput, ref string[] parts, ref int index, ref string text, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object item, ref string key, ref string label, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object inputs, ref object outputs, ref object args, ref object kwargs, ref List<string> outputNames, ref object function, ref object signature, ref IEnumerator paramEnumerator, ref object parameter, ref int paramIndex, ref string paramName, ref bool hasDefault, ref string paramDoc, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            next = 4;
            return default;
        }

        /// <summary>
        /// Copies the discovered DLL path onto the result runtime, then branches on whether this
        /// probe is for the default runtime.
        /// </summary>
        static PyRuntimeInfo getMinorRevisiongetIsConsoleEnabled(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result, ref string version, ref string dllPath, ref Exception exception, ref string line, string executable, bool isDefault, bool verbose)
        {
            // A null result would throw here before state changes.
            result.PythonDllPath = dllPath;
            // isDefault true gives 722, false gives 723.
            state = (isDefault ? 0 : 1) * 1 + 722;
            return default;
        }

        /// <summary>
        /// Takes the current directory from the enumerator and checks that it exists on disk.
        /// </summary>
        static string getRnggetForm(ref int state, ref int next, ref int resume, Exception error, ref List<string> directories, ref string root, ref string pattern, ref object lockObject, ref string searchRoot, ref List<string>.Enumerator directoryEnumerator, ref string directory, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> subEnumerator, ref string subName, ref string result)
        {
            string current = directoryEnumerator.Current;
            directory = current;
            // An existing directory gives 597; a missing one gives 1 * 22 + 597 = 619.
            // Directory.Exists also returns false for a null path or one the process cannot
            // access, so those cases go to 619 as well.
            state = (Directory.Exists(directory) ? 0 : 1) * 22 + 597;
            return default;
        }

        /// <summary>
        /// Chooses one runtime from runtimes through a projection, a filter, an ordering and a
        /// second projection.
        /// </summary>
        static LeftToRightIsolateStateMachineAttribute ArgumentOutOfRangeIndexIndex(ref int state, ref int next, ref int resume, ref NoBufferingMachineAccount closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo selected, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler warning, FilterTasksFromWorkItemsdroot context, CodeIDEPythonComponent component)
        {
            // Each runtime is projected by LIBFLAGFRESTRICTEDFImmediateBind, filtered by the
            // closure's ReleaseProcessingConcurrentTasks, sorted ascending by the key from
            // getNumberFormatKerbSmartCardLogon and projected back by
            // getDeploymentManifestBytesNext. OrderBy is stable, so entries with equal keys keep
            // their order in runtimes, and the first entry after sorting wins.
            var best = runtimes
                .Select(IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.LIBFLAGFRESTRICTEDFImmediateBind)
                .Where(closure.ReleaseProcessingConcurrentTasks)
                .OrderBy(IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.getNumberFormatKerbSmartCardLogon)
                .Select(IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.getDeploymentManifestBytesNext)
                .FirstOrDefault();
            selected = best;
            // A match gives 544; an empty runtimes list, or one where the filter rejects every
            // entry, leaves selected at its default and gives 545.
            state = (selected != null ? 0 : 1) * 1 + 544;
            return default;
        }

        /// <summary>
        /// Records the result's message on the component and then branches on the pyRuntimeInfo
        /// field.
        /// </summary>
        static void UseNewMaxArraySizeBinaryCompatibilityMap(ref int state, ref int next, ref int resume, ref LeftToRightIsolateStateMachineAttribute result, ref object lockObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // The message is appended to persistCompMsg, so repeated calls accumulate entries
            // rather than replacing earlier ones.
            component.persistCompMsg.Add(result.Message);
            // A non-null pyRuntimeInfo gives 504, a null one 505.
            state = (pyRuntimeInfo != null ? 0 : 1) * 1 + 504;
        }

        /// <summary>
        /// Returns the task held in task and sets next to 0; state is not changed.
        /// </summary>
        static Task CMSSECTIONIDPERMISSIONSETSECTIONFieldHandle(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            Task current = task;
            next = 0;
            return current;
        }

        /// <summary>
        /// Only sets next to 0; it takes no data arguments and changes nothing else.
        /// </summary>
        static void SupportsDaylightSavingTimeRSAPKCSSignatureDescription(ref int state, ref int next, ref int resume)
        {
            next = 0;
        }

        /// <summary>
        /// Checks that a file exists at dllPath: 720 when it does, 721 when it does not, including
        /// when dllPath is null or empty.
        /// </summary>
        static PyRuntimeInfo setAsCyGetTypeInfoInstance(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result, ref string version, ref string dllPath, ref Exception exception, ref string line, string executable, bool isDefault, bool verbose)
        {
            state = (File.Exists(dllPath) ? 0 : 1) * 1 + 720;
            return default;
        }

        /// <summary>
        /// Starts the component's asynchronous work and keeps its task so later steps can await or
        /// inspect it.
        /// </summary>
        static void SetFieldRSAPKCSSHASignatureDescription(ref int state, ref int next, ref int resume, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {
            // The Task returned by AllocateNativeOverlappeddwHelpContext is stored in task before
            // IsCompleted is read.
            Task started = component.AllocateNativeOverlappeddwHelpContext();
            task = started;
            // A task that has already completed gives 230; one still running gives 229.
            state = (task.IsCompleted ? 1 : 0) * 1 + 229;
        }

        /// <summary>
        /// Returns the runtime held in runtime and sets next to 0, leaving result and the probe
        /// outputs untouched.
        /// </summary>
        static PyRuntimeInfo FUNCDESCBgeS(ref int state, ref int next, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result, ref string version, ref string dllPath, ref Exception exception, ref string line, string executable, bool isDefault, bool verbose)
        {
            PyRuntimeInfo current = runtime;
            next = 0;
            return current;
        }

        /// <summary>
        /// Branches on whether directory exists on disk, 390 when it does and 389 otherwise, before
        /// any process is started in this step; the returned string is null.
        /// </summary>
        static string TaskContinuationOptionsDate(ref int state, ref int next, ref int resume, ref object lockObject, ref string directory, ref Process process, ref Process child, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            state = (Directory.Exists(directory) ? 1 : 0) * 1 + 389;
            return default;
        }
    }
}
