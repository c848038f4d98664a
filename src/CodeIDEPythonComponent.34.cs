/*
 * Holds single steps of the Python component's longer routines. Together they check runtime paths
 * and versions, read the output of a started process, split a path-list variable, filter files by
 * extension, walk enumerators that may need disposing, and reset cached Python objects on the
 * component. Each static step takes its routine's locals by ref, so anything one step writes is
 * what a later step reads. A step does one small action and then either writes the number of the
 * following step into nextState or sets exitMode, sometimes together with resumeState. A
 * non-default value is returned only alongside exitMode 0; in every other step the return is a
 * default placeholder.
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
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Step of the version-reading routine whose locals include versionText, candidate and
    /// fallback.
    /// </summary>
    private static string ReadWriteParametersGetMembers(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Process process,
        ref object sync,
        ref Regex pattern,
        ref IEnumerator matches,
        ref string output,
        ref string error,
        ref string version,
        ref string versionText,
        ref string candidate,
        ref string fallback,
        ref IDisposable disposable)
    {
        // Promotes the parsed version text to candidate before leaving. exitMode 5 and resumeState
        // 681 are stored for the caller to act on; the step itself returns nothing useful.
        candidate = versionText;
        exitMode = 5;
        resumeState = 681;
        return default(string);
    }

    /// <summary>
    /// Step of the routine that builds the parameter list from script source. Its long ref list is
    /// the routine's whole set of locals, shared with the sibling steps that have the same
    /// signature.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> AddValueMdaHelper(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results,
        ref string source,
        ref string[] lines,
        ref object item,
        ref string line,
        ref Py.GILState gil,
        ref object pyValue,
        ref object pyItems,
        ref object pyItem,
        ref IEnumerator pyEnumerator,
        ref object entry,
        ref object entryValue,
        ref string entryText,
        ref Dictionary<string, (string label, string level)> levels,
        ref Regex pattern,
        ref IEnumerator matchEnumerator,
        ref string message,
        ref string label,
        ref string level,
        ref IDisposable disposable,
        ref Dictionary<string, (string label, string level)> levelMap,
        ref bool matched,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref Match match,
        ref int lineNumber,
        ref int column,
        ref int startIndex,
        ref int length,
        ref object location,
        ref string fileName,
        ref string prefix,
        ref bool found,
        ref string key,
        ref string suffix,
        ref List<string> names,
        ref object nameObject,
        ref object nameValue,
        ref object typeObject,
        ref object typeValue,
        ref List<string> typeNames,
        ref object member,
        ref object memberValue,
        ref IEnumerator memberEnumerator,
        ref object current,
        ref int count,
        ref string name,
        ref bool isValid,
        ref string text,
        CodeIDEPythonComponent component)
    {
        // The member enumerator is non-generic, so it may or may not implement IDisposable. The
        // cast result is kept in disposable so that a later step can dispose it. Step 175 follows
        // when it is disposable and step 176 when it is not.
        nextState = (((disposable = memberEnumerator as IDisposable) != null) ? 175 : 176);
        return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    private static List<string> StartNoGCRegionStatusDisconnect(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<string> results,
        ref bool found,
        ref string directory,
        ref object item,
        ref IEnumerator<string> enumerator,
        ref string current,
        ref string path,
        ref string name)
    {
        // Unconditional jump: the step does no work of its own and only moves the routine on to
        // step 705.
        nextState = 705;
        return default(List<string>);
    }

    /// <summary>
    /// Step of the routine that feeds input values to the script, reading one parameter slot per
    /// visit.
    /// </summary>
    private static void EventArgsWriteToUnderlyingStreamAsyncd(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs,
        ref object[] values,
        ref int index,
        ref int count,
        ref object target,
        ref Type type,
        ref object instance,
        ref MethodInfo method,
        ref object[] arguments,
        ref MethodInfo getter,
        ref object received,
        ref Type targetType,
        ref object converted,
        ref MethodInfo converter,
        ref object[] converterArguments,
        ref Py.GILState gil,
        ref List<PyObject> pyArguments,
        ref PyDict locals,
        ref int parameterIndex,
        ref bool hasValue,
        ref PyTuple resultTuple,
        ref PyObject result,
        ref PyTuple outputTuple,
        ref int outputIndex,
        ref int outputCount,
        ref PyObject output,
        ref PythonException pythonError,
        ref Exception error,
        CodeIDEPythonComponent component,
        IGH_DataAccess access)
    {
        // parameterIndex must be valid for both values, an array, and parameters, a list, or an
        // index exception is thrown. hasValue is recorded before the branch so the next step knows
        // both whether a value arrived and whether the slot is optional (244 optional, 243
        // required).
        hasValue = values[parameterIndex] is not null;
        nextState = parameters[parameterIndex].IsOptional ? 244 : 243;
    }

    /// <summary>
    /// Step of the module-clearing routine; its locals include the module enumerator and the
    /// disposable slot that the companion dispose step uses.
    /// </summary>
    private static bool HaveMonthAssertFilter(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref string folder,
        ref string path,
        ref HashSet<string> names,
        ref Py.GILState gil,
        ref object sys,
        ref object modules,
        ref object keys,
        ref object key,
        ref IEnumerator keyEnumerator,
        ref object module,
        ref IEnumerator moduleEnumerator,
        ref object moduleName,
        ref string name,
        ref IDisposable disposable,
        ref int index,
        ref string prefix,
        ref bool removed,
        ref string rootName,
        CodeIDEPythonComponent component)
    {
        // Same disposal check as in the parameter routine. disposable keeps the cast enumerator so
        // the step that later calls disposable.Dispose() works on this same object (335
        // disposable, 336 not).
        nextState = (((disposable = moduleEnumerator as IDisposable) != null) ? 335 : 336);
        return default(bool);
    }

    /// <summary>
    /// Step of the file-scan routine that decides whether a file's extension is one being watched.
    /// </summary>
    private static bool NonSerializedAttributeSha(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref string root,
        ref object sync,
        ref HashSet<string> extensions,
        ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entries,
        ref IEnumerator<string> files,
        ref string file,
        ref string extension,
        ref bool changed,
        CodeIDEPythonComponent component)
    {
        // Path.GetExtension returns the extension with its leading dot. For example
        // "C:\\scripts\\tool.py" gives ".py", so the set must hold entries in that dotted form to
        // match.
        extension = Path.GetExtension(file);
        // Membership follows whatever comparer the extensions set was created with. A listed
        // extension goes to 503, any other to 502.
        nextState = extensions.Contains(extension) ? 503 : 502;
        return default(bool);
    }

    private static string AccessDeniedCallbackObjectIDispatchConstantAttribute(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Process process,
        ref object sync,
        ref Regex pattern,
        ref IEnumerator matches,
        ref string output,
        ref string error,
        ref string version,
        ref IDisposable disposable)
    {
        // Takes the raw process output as the version string. A sibling step with the same
        // signature later returns version with exitMode 0, so this assignment is what that step
        // hands back.
        version = output;
        // Leaves with exitMode 4 and resumeState 618 stored; the return value here is a
        // placeholder.
        exitMode = 4;
        resumeState = 618;
        return default(string);
    }

    private static void LeaveSTOREASSEMBLY(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator,
        ref Tuple<GH_RuntimeMessageLevel, string> current,
        CodeIDEPythonComponent component)
    {
        // The enumerator is a struct passed by ref, so Dispose acts on the routine's own
        // enumerator and not on a copy. The step then leaves with exitMode 3.
        enumerator.Dispose();
        exitMode = 3;
    }

    /// <summary>
    /// Step of the runtime-probing routine that checks one candidate interpreter path.
    /// </summary>
    private static PyRuntimeInfo setUrlGetHINSTANCE(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref Process process,
        ref string output,
        ref string error,
        ref DefaultInterpolatedStringHandler handler,
        ref PyRuntimeInfo result,
        ref string[] lines,
        ref PyRuntimeInfo info,
        ref string exePath,
        ref string dllPath,
        ref Exception failure,
        ref string version,
        string candidatePath,
        bool checkOnly,
        bool logFailures)
    {
        // dllPath is cleared before the branch, so neither following step sees a value left from
        // an earlier candidate.
        dllPath = null;
        // File.Exists returns false instead of throwing for a null, empty or invalid path. A
        // missing or bad exePath therefore takes step 751, an existing file step 750.
        nextState = (File.Exists(exePath) ? 750 : 751);
        return default(PyRuntimeInfo);
    }

    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> AdjustGroupsGetCommandLineArgs(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results,
        ref string source,
        ref string[] lines,
        ref object item,
        ref string line,
        ref Py.GILState gil,
        ref object pyValue,
        ref object pyItems,
        ref object pyItem,
        ref IEnumerator pyEnumerator,
        ref object entry,
        ref object entryValue,
        ref string entryText,
        ref Dictionary<string, (string label, string level)> levels,
        ref Regex pattern,
        ref IEnumerator matchEnumerator,
        ref string message,
        ref string label,
        ref string level,
        ref IDisposable disposable,
        ref Dictionary<string, (string label, string level)> levelMap,
        ref bool matched,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref Match match,
        ref int lineNumber,
        ref int column,
        ref int startIndex,
        ref int length,
        ref object location,
        ref string fileName,
        ref string prefix,
        ref bool found,
        ref string key,
        ref string suffix,
        ref List<string> names,
        ref object nameObject,
        ref object nameValue,
        ref object typeObject,
        ref object typeValue,
        ref List<string> typeNames,
        ref object member,
        ref object memberValue,
        ref IEnumerator memberEnumerator,
        ref object current,
        ref int count,
        ref string name,
        ref bool isValid,
        ref string text,
        CodeIDEPythonComponent component)
    {
        // The null test is bound at run time through dynamic, so any equality operator defined by
        // memberValue's runtime type takes part in it. A null member goes to 180, and any other
        // value loops back to 162.
        nextState = (((dynamic)memberValue == null) ? 180 : 162);
        return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    private static bool PropertyTypeLogAlways(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref string folder,
        ref string path,
        ref HashSet<string> names,
        ref Py.GILState gil,
        ref object sys,
        ref object modules,
        ref object keys,
        ref object key,
        ref IEnumerator keyEnumerator,
        ref object module,
        ref IEnumerator moduleEnumerator,
        ref object moduleName,
        ref string name,
        ref IDisposable disposable,
        ref int index,
        ref string prefix,
        ref bool removed,
        ref string rootName,
        CodeIDEPythonComponent component)
    {
        // Disposes the module enumerator stored in disposable by the earlier check. This step runs
        // only after that check found IDisposable, otherwise disposable would be null here. It
        // then leaves with exitMode 4.
        disposable.Dispose();
        exitMode = 4;
        return default(bool);
    }

    private static void MethodImplementationFlagsEventBuilder(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Task task,
        ref object sync,
        ref TaskAwaiter awaiter,
        ref Py.GILState gil,
        ref Exception error,
        ref Exception inner,
        ref string message,
        CodeIDEPythonComponent component)
    {
        // Runs the component's pre-solve hook before the runtime check. pyRuntimeInfo is read as a
        // static member, so its value is shared across all component instances. A known runtime
        // goes to 221, none to 222.
        component.BeforeSolveInstance();
        nextState = ((pyRuntimeInfo != null) ? 221 : 222);
    }

    private static string FilterTypeNameIgnoreCaseCheckSubKeyCreatePermission(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<string> results,
        ref string pathVariable,
        ref string directory,
        ref object sync,
        ref string candidate,
        ref List<string>.Enumerator enumerator,
        ref string current,
        ref string[] parts,
        ref int index,
        ref string part,
        ref IEnumerator<string> files,
        ref string file,
        ref IEnumerator<string> folders,
        ref string folder,
        ref string exePath)
    {
        // MoveNext advances the ref struct enumerator in place, so progress carries over to later
        // visits of this step. 629 handles the current item and 653 is taken once the list is
        // exhausted.
        nextState = (enumerator.MoveNext() ? 629 : 653);
        return default(string);
    }

    private static PyRuntimeInfo InstallDeploymentBackupOperator(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref Process process,
        ref string output,
        ref string error,
        ref DefaultInterpolatedStringHandler handler,
        ref PyRuntimeInfo result,
        ref string[] lines,
        ref PyRuntimeInfo info,
        ref string exePath,
        ref string dllPath,
        ref Exception failure,
        ref string version,
        string candidatePath,
        bool checkOnly,
        bool logFailures)
    {
        // Stores the probed runtime info as the result before leaving with exitMode 5 and
        // resumeState 758; the value is handed back through result, not through the return.
        result = info;
        exitMode = 5;
        resumeState = 758;
        return default(PyRuntimeInfo);
    }

    private static bool OnParseNumbers(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        CodeIDEPythonComponent component,
        PyRuntimeInfo info)
    {
        // A PythonExe that is null, empty or only whitespace counts as unset and goes to 520; any
        // other text goes to 519.
        nextState = (string.IsNullOrWhiteSpace(component.AutoClassDynamicInvoke.PythonExe) ? 520 : 519);
        return default(bool);
    }

    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> SortgetActivationType(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results,
        ref string source,
        ref string[] lines,
        ref object item,
        ref string line,
        ref Py.GILState gil,
        ref object pyValue,
        ref object pyItems,
        ref object pyItem,
        ref IEnumerator pyEnumerator,
        ref object entry,
        ref object entryValue,
        ref string entryText,
        ref Dictionary<string, (string label, string level)> levels,
        ref Regex pattern,
        ref IEnumerator matchEnumerator,
        ref string message,
        ref string label,
        ref string level,
        ref IDisposable disposable,
        ref Dictionary<string, (string label, string level)> levelMap,
        ref bool matched,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref Match match,
        ref int lineNumber,
        ref int column,
        ref int startIndex,
        ref int length,
        ref object location,
        ref string fileName,
        ref string prefix,
        ref bool found,
        ref string key,
        ref string suffix,
        ref List<string> names,
        ref object nameObject,
        ref object nameValue,
        ref object typeObject,
        ref object typeValue,
        ref List<string> typeNames,
        ref object member,
        ref object memberValue,
        ref IEnumerator memberEnumerator,
        ref object current,
        ref int count,
        ref string name,
        ref bool isValid,
        ref string text,
        CodeIDEPythonComponent component)
    {
        // Ends the parameter-building routine by returning the accumulated results list itself.
        exitMode = 0;
        return results;
    }

    private static void BneUnSgetCurrentLeaseTime(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs,
        ref object[] values,
        ref int index,
        ref int count,
        ref object target,
        ref Type type,
        ref object instance,
        ref MethodInfo method,
        ref object[] arguments,
        ref MethodInfo getter,
        ref object received,
        ref Type targetType,
        ref object converted,
        ref MethodInfo converter,
        ref object[] converterArguments,
        ref Py.GILState gil,
        ref List<PyObject> pyArguments,
        ref PyDict locals,
        ref int parameterIndex,
        ref bool hasValue,
        ref PyTuple resultTuple,
        ref PyObject result,
        ref PyTuple outputTuple,
        ref int outputIndex,
        ref int outputCount,
        ref PyObject output,
        ref PythonException pythonError,
        ref Exception error,
        CodeIDEPythonComponent component,
        IGH_DataAccess access)
    {
        // Casting to object makes this a plain reference test, so no equality operator on the
        // Python tuple type can affect it. A tuple goes to 266, a null to 267.
        nextState = (((object)resultTuple != null) ? 266 : 267);
    }

    private static bool ManagedActivationFactoryMetadataSectionManifestHashSize(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref string folder,
        ref string path,
        ref HashSet<string> names,
        ref Py.GILState gil,
        ref object sys,
        ref object modules,
        ref object keys,
        ref object key,
        ref IEnumerator keyEnumerator,
        ref object module,
        ref IEnumerator moduleEnumerator,
        ref object moduleName,
        ref string name,
        ref IDisposable disposable,
        ref int index,
        ref string prefix,
        ref bool removed,
        ref string rootName,
        CodeIDEPythonComponent component)
    {
        // Branches on whether the static member named here is still null (344) or already set
        // (345).
        nextState = ((opExplicitgetDaylightTransitionStart.DESCKINDIMPLICITAPPOBJDeviceClaims == null) ? 344 : 345);
        return default(bool);
    }

    private static bool FileIOAccessHost(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Py.GILState gil,
        ref PyObject pyArgs,
        ref PyObject function,
        ref bool drawn,
        CodeIDEPythonComponent component,
        PyObject display,
        IGH_PreviewArgs args)
    {
        // Releases the Python argument object built for the drawing call, then leaves with
        // exitMode 3.
        pyArgs.Dispose();
        exitMode = 3;
        return default(bool);
    }

    private static string getAllowOnlyFipsAlgorithmsNumberDecimalDigits(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<string> results,
        ref string pathVariable,
        ref string directory,
        ref object sync,
        ref string candidate,
        ref List<string>.Enumerator enumerator,
        ref string current,
        ref string[] parts,
        ref int index,
        ref string part,
        ref IEnumerator<string> files,
        ref string file,
        ref IEnumerator<string> folders,
        ref string folder,
        ref string exePath)
    {
        // Unconditional jump to step 645; no locals change here.
        nextState = 645;
        return default(string);
    }

    private static getInheritanceFlagsConsistencyGuarantee RuntimeImageVersionTokenUser(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        ref ConvertFromUtfAssemblyAttributesGoHereS scope,
        ref List<PyRuntimeInfo> runtimes,
        ref object sync,
        ref PyRuntimeInfo selected,
        ref PyRuntimeInfo preferred,
        ref PyRuntimeInfo fallback,
        ref DefaultInterpolatedStringHandler handler,
        ref string message,
        ref DefaultInterpolatedStringHandler detailHandler,
        IsConstructedGenericTypeEndGetResponse request,
        CodeIDEPythonComponent component)
    {
        // Wraps the chosen runtime in the selection type with a null second argument. This is the
        // routine's only real result, returned with exitMode 0.
        getInheritanceFlagsConsistencyGuarantee selection = new getInheritanceFlagsConsistencyGuarantee(selected, null);
        exitMode = 0;
        return selection;
    }

    private static bool ResolvePolicyHijriAdjustment(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref PyObject function,
        ref Py.GILState gil,
        ref PyObject result,
        ref object value,
        ref BoundingBox box,
        ref object item,
        ref bool valid,
        ref BoundingBox union,
        CodeIDEPythonComponent component)
    {
        // Reads the component's cached function into the ref local in the same expression, so
        // later steps use that fetched object. A missing function goes to 402, a present one to
        // 403.
        nextState = (((function = component.getProduceLegacyHmacValuesEqualityComparer) == null) ? 402 : 403);
        return default(bool);
    }

    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ConcurrentSetExpandString(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results,
        ref string source,
        ref string[] lines,
        ref object item,
        ref string line,
        ref Py.GILState gil,
        ref object pyValue,
        ref object pyItems,
        ref object pyItem,
        ref IEnumerator pyEnumerator,
        ref object entry,
        ref object entryValue,
        ref string entryText,
        ref Dictionary<string, (string label, string level)> levels,
        ref Regex pattern,
        ref IEnumerator matchEnumerator,
        ref string message,
        ref string label,
        ref string level,
        ref IDisposable disposable,
        ref Dictionary<string, (string label, string level)> levelMap,
        ref bool matched,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref Match match,
        ref int lineNumber,
        ref int column,
        ref int startIndex,
        ref int length,
        ref object location,
        ref string fileName,
        ref string prefix,
        ref bool found,
        ref string key,
        ref string suffix,
        ref List<string> names,
        ref object nameObject,
        ref object nameValue,
        ref object typeObject,
        ref object typeValue,
        ref List<string> typeNames,
        ref object member,
        ref object memberValue,
        ref IEnumerator memberEnumerator,
        ref object current,
        ref int count,
        ref string name,
        ref bool isValid,
        ref string text,
        CodeIDEPythonComponent component)
    {
        // Copies the component's stored text into its Description before continuing at 202.
        component.Description = component.getCurrentCountExecution;
        nextState = 202;
        return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    private static bool EndNoGCRegionStatusIDLFLAGFIN(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref byte[] data,
        ref IsConstructedGenericTypeEndGetResponse request,
        ref Version version,
        ref int count,
        ref Task task,
        ref TaskAwaiter awaiter,
        ref Py.GILState gil,
        ref PyModule module,
        ref RhinoDoc rhinoDoc,
        ref GH_Document document,
        ref PyObject function,
        ref Exception error,
        CodeIDEPythonComponent component,
        GH_IReader reader)
    {
        // Passes the component's own value into its method, then leaves with exitMode 5 and
        // resumeState 494; the bool return is a placeholder.
        component.TokenRestrictedDeviceGroupsStringComparer(component.IsWriterLockHeldIgnoreSect);
        exitMode = 5;
        resumeState = 494;
        return default(bool);
    }

    private static string TrimCheckEuropeanNumberTerminator(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Process process,
        ref object sync,
        ref Regex pattern,
        ref IEnumerator matches,
        ref string output,
        ref string error,
        ref string version,
        ref IDisposable disposable)
    {
        exitMode = 0;
        // Returns the version string set from the process output by the sibling step that stores
        // output into version.
        return version;
    }

    private static void RemotingCachedDatagetTypeHandle(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Py.GILState gil,
        CodeIDEPythonComponent component)
    {
        // Clears three cached references on the component and ends with exitMode 0. A later step
        // such as the one reading getProduceLegacyHmacValuesEqualityComparer then sees null and
        // takes its missing-function branch.
        component.PUBLICKEYFormatStubInfo = null;
        component.StopListeningCalendarAlgorithmType = null;
        component.getProduceLegacyHmacValuesEqualityComparer = null;
        exitMode = 0;
    }

    private static List<string> ChangeNotifyAssemblyReferenceDependentAssemblyDescription(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref string pathVariable,
        ref List<string> results,
        ref HashSet<string> seen,
        ref string[] parts,
        ref int index,
        ref string part,
        ref List<string>.Enumerator enumerator,
        ref string current,
        CodeIDEPythonComponent component)
    {
        // seen uses ordinal comparison, so entries that differ only in letter case are treated as
        // distinct.
        StringComparer ordinal = StringComparer.Ordinal;
        results = new List<string>();
        seen = new HashSet<string>(ordinal);
        // Path.PathSeparator is ';' on Windows and ':' on Unix-like systems. For example
        // "C:\\A;C:\\B" splits into two parts on Windows. A null pathVariable throws here.
        parts = pathVariable.Split(Path.PathSeparator);
        index = 0;
        // The parts are then walked from index 0 starting at step 735.
        nextState = 735;
        return default(List<string>);
    }

    private static bool opExplicitCspAlgorithmType(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref StringComparison comparison,
        ref bool same,
        string first,
        string second)
    {
        comparison = StringComparison.Ordinal;
        // Both paths are first made absolute and normalized, so "C:\\x\\..\\y" and "C:\\y" compare
        // equal. The ordinal comparison keeps case, so "C:\\Y" and "C:\\y" do not. A null or
        // malformed path throws.
        same = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
        // The answer is left in the ref same rather than returned; exitMode 3 and resumeState 787
        // are stored for the caller.
        exitMode = 3;
        resumeState = 787;
        return default(bool);
    }

    private static void IsStringDebuggerStepThroughAttribute(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        ref getInheritanceFlagsConsistencyGuarantee selection,
        ref object sync,
        ref DefaultInterpolatedStringHandler handler,
        CodeIDEPythonComponent component)
    {
        // Copies the interpreter path from the shared runtime info into the static pyExePath. This
        // throws if pyRuntimeInfo is null.
        pyExePath = pyRuntimeInfo.PythonExe;
        exitMode = 0;
    }

    private static bool AccessibleCertFile(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref PyObject function,
        ref Py.GILState gil,
        ref PyObject result,
        ref object value,
        ref BoundingBox box,
        ref object item,
        ref bool valid,
        ref BoundingBox union,
        CodeIDEPythonComponent component)
    {
        // Unboxes value. It must hold a boxed BoundingBox exactly, or the cast throws, including
        // when value is null. The routine then continues at 408.
        box = (BoundingBox)value;
        nextState = 408;
        return default(bool);
    }

    private static void EmptyReadOnlyDictionaryInternalTXTS(ref int nextState, ref int exitMode, ref int resumeState, ref string path, bool refresh, PyRuntimeInfo info)
    {
        // Stores the looked-up directory in path and branches on it: null or empty goes to 582,
        // anything else to 583.
        nextState = (string.IsNullOrEmpty(path = CultureNameResourceSetPairBaseDirectory()) ? 582 : 583);
    }

    private static string TimeZoneInfoWriter(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Process process,
        ref object sync,
        ref Regex pattern,
        ref IEnumerator matches,
        ref string output,
        ref string error,
        ref string version,
        ref IDisposable disposable)
    {
        // The match enumerator is non-generic, so the IDisposable test decides whether a dispose
        // step is needed (609 disposable, 610 not).
        nextState = (((disposable = matches as IDisposable) != null) ? 609 : 610);
        return default(string);
    }

    private static string TYPEFLAGFLICENSEDBox(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref Process process,
        ref object sync,
        ref Regex pattern,
        ref IEnumerator matches,
        ref string output,
        ref string error,
        ref string version,
        ref string versionText,
        ref string candidate,
        ref string fallback,
        ref IDisposable disposable)
    {
        // Leaves the version-reading routine with exitMode 3 and no stored resume step.
        exitMode = 3;
        return default(string);
    }

    private static PyObject NTAuthoritySidDaytimeDuration(ref int nextState, ref int exitMode, ref int resumeState, ref PyObject value, PyModule module, string name)
    {
        // TryGet writes the found object straight into the ref value through out, so the next step
        // can use it. A name present in the module goes to 438, an absent one to 439.
        nextState = (module.TryGet(name, out value) ? 438 : 439);
        return default(PyObject);
    }

    private static bool XmlgetIsCompliant(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref List<string> lines,
        ref object sync,
        ref string text,
        ref bool success,
        ref Exception error,
        string path,
        CodeIDEPythonComponent component)
    {
        bool flag = success;
        exitMode = 0;
        // Returns the success flag recorded by earlier steps of the file-reading routine.
        return flag;
    }

    private static PyRuntimeInfo COMServerConfiguredGuidBinaryMethodCall(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        Exception caught,
        ref object sync,
        ref Process process,
        ref string output,
        ref string error,
        ref DefaultInterpolatedStringHandler handler,
        ref PyRuntimeInfo result,
        ref string[] lines,
        ref PyRuntimeInfo info,
        ref string exePath,
        ref string dllPath,
        ref Exception failure,
        ref string version,
        string candidatePath,
        bool checkOnly,
        bool logFailures)
    {
        // Each line is passed through the selector before the count check. Splitting on '\n' also
        // counts a trailing empty piece: eight lines each ending in '\n' give nine elements and
        // pass.
        lines = output.Split('\n').Select(HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.ReadWriteSubTreeRevisionNumber).ToArray();
        // Output with fewer than nine pieces goes to 744; nine or more go to 745, where the lines
        // are read.
        nextState = ((lines.Length < 9) ? 744 : 745);
        return default(PyRuntimeInfo);
    }

    private static void LogLevelSearchForChildByTag(ref int nextState, ref int exitMode, ref int resumeState, ref string path, ref bool exists, ref string name, CodeIDEPythonComponent component)
    {
        // Ends the routine at once with exitMode 0; no ref local changes.
        exitMode = 0;
    }

    private static bool ShadowCopyDirectoriesValueRemoveAccessRuleSpecific(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        CodeIDEPythonComponent component,
        PyRuntimeInfo info)
    {
        // Compares the stored and probed version strings ordinally, ignoring case; two nulls count
        // as equal and one null as unequal. This throws if AutoClassDynamicInvoke is null.
        bool flag3 = string.Equals(component.AutoClassDynamicInvoke.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
        exitMode = 0;
        return flag3;
    }

    private static void asyncResultConfiguredTaskAwaitable(
        ref int nextState,
        ref int exitMode,
        ref int resumeState,
        ref getInheritanceFlagsConsistencyGuarantee selection,
        ref object sync,
        ref DefaultInterpolatedStringHandler handler,
        CodeIDEPythonComponent component)
    {
        // Ends with exitMode 0 without touching selection or any other ref local.
        exitMode = 0;
    }
}
