/*
 * Static step functions carry out small parts of a Grasshopper component that runs Python scripts.
 * Each step reports where to go next by writing to the shared ref parameters state, exitKind and
 * resumeState. Most steps pick the next state by turning a condition into 0 or 1, then multiplying
 * and adding a fixed base. Other steps end or suspend the current run by setting exitKind,
 * sometimes with a resumeState. All working variables belong to the caller and are passed by ref,
 * so a value one step writes (an advanced enumerator, a filled placeholder dictionary, a runtime
 * path) is what a later step reads. The steps cover mapping Python outputs to Grasshopper data,
 * parsing placeholder matches, inspecting the current process, filling runtime info and releasing
 * the Python objects the component holds.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Concurrent;
using Microsoft.CodeAnalysis.Text;
using Eto.Forms;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for running Python 3 scripts.
    /// </summary>

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks state 149 when PrivilegeInputEncoding.DirectoryExistsgetCurrentSize is non-null
        /// and 148 when it is null. The returned list is default (null) and carries no result, so
        /// only the state change matters to the caller.
        /// </summary>
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ClearPrivatePathRemotingSurrogate(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            state = ((PrivilegeInputEncoding.DirectoryExistsgetCurrentSize != null ? 1 : 0) * 1 + 148);
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        /// <summary>
        /// Releases the List&lt;PyObject&gt; enumerator used for walking the outputs. It then sets
        /// exitKind 1, which ends this output-mapping sequence differently from the exitKind 0
        /// paths of the neighbouring steps.
        /// </summary>
        static void CMSCOMSERVERFLAGRijndael(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> outputs, ref List<object> mappedOutputs, ref Type type, ref List<object> mappedOutputs1, ref List<PyObject>.Enumerator enumerator, ref object item, ref object item1, PyObject output, IGH_DataAccess DA, int index)
        {
            enumerator.Dispose();
            exitKind = 1;
        }
        /// <summary>
        /// Only exitKind is written, set to 0. None of the GIL, module, document or output
        /// parameters are read or changed here, so the caller's existing values pass through
        /// untouched.
        /// </summary>
        static void getMethodNameConvRUn(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string stdout, ref string stderr, ref Py.GILState gIL, ref object errorsWarnings, ref object path, ref PyModule temp, ref RhinoDoc doc, ref GH_Document document, ref PyObject output, ref Exception pythonException, CodeIDEPythonComponent thisComponent)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Branches on whether the static pyRuntimeInfo has been set: non-null gives 1*1+541 = 542,
        /// null gives 541.
        /// </summary>
        static void PostconditionVectorToListAdapter(ref int state, ref int exitKind, ref int resumeState, ref BeginGetRequestStreamVTBOOL closure, ref object current, CodeIDEPythonComponent thisComponent)
        {
            state = ((pyRuntimeInfo != null ? 1 : 0) * 1 + 541);
        }
        /// <summary>
        /// Sets exitKind 3 and returns false. The GIL, argument and result variables passed by ref
        /// are left exactly as the caller had them.
        /// </summary>
        static bool GetObjectParamDNd(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gIL, ref PyObject pyArgs, ref PyObject pyResult, ref bool result, CodeIDEPythonComponent thisComponent, PyObject function, IGH_PreviewArgs args)
        {
            exitKind = 3;
            return default(bool);
        }
        /// <summary>
        /// Disposes the PyObject held in value and finishes with exitKind 0, returning null so the
        /// caller gets no object back from this path.
        /// </summary>
        static PyObject getCurrentDateOfBirth(ref int state, ref int exitKind, ref int resumeState, ref PyObject value, PyModule module, string name)
        {
            value.Dispose();
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Records 657 in resumeState alongside exitKind 3, telling the caller which state to
        /// continue from. The returned string is default (null).
        /// </summary>
        static string SystemThreadingTasksFutureDebugViewXName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> parts, ref string text, ref string separator, ref object index, ref string part, ref List<string>.Enumerator enumerator, ref string line, ref string[] lines, ref int i, ref string current, ref IEnumerator<string> enumerator1, ref string current1, ref IEnumerator<string> enumerator2, ref string current2, ref string result)
        {
            exitKind = 3;
            resumeState = 657;
            return default(string);
        }
        static void GetResourceDataISTOREBINDREFERENCETOASSEMBLYFLAGS(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object tag, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings1, ref object[] parameters, ref int parameterCount, ref int outputCount, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method1, ref object target1, ref Type type1, ref object target2, ref MethodInfo method2, ref object[] methodArgs1, ref Py.GILState gilState, ref List<PyObject> outputs, ref PyDict locals, ref int inputCount, ref bool hasInputs, ref PyTuple argsTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int length, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception exception1, CodeIDEPythonComponent thisComponent, IGH_DataAccess DA)
        {
            // This is one loop step over a Python result of the given length: the position is
            // advanced before it is tested against the bound.
            position++;
            // With the condition as 1 or 0, the formula gives 261-7 = 254 while items remain and
            // 261 once they run out. For example, with length 3, moving position from 1 to 2 goes
            // to 254, and moving it from 2 to 3 goes to 261.
            state = ((position < length ? 1 : 0) * -7 + 261);
        }
        /// <summary>
        /// Clears forceEvaluation to 0 before moving to state 190, so later steps that read it see
        /// it reset.
        /// </summary>
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ExplicitLayoutRequireDashes(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            forceEvaluation = 0;
            state = 190;
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        static void getCompletedTaskHOSTED(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> outputs, ref List<object> mappedOutputs, ref Type type, ref List<object> mappedOutputs1, ref List<PyObject>.Enumerator enumerator, ref object item, ref object item1, PyObject output, IGH_DataAccess DA, int index)
        {
            // Converts the single Python output to a plain managed object (typeof(object)) and
            // writes it to output slot index through the Grasshopper data access. This is the
            // non-list counterpart of the element-by-element mapping in getExistsSubOvfUn.
            item1 = output.AsManagedObject(typeof(object));
            DA.SetData(index, item1);
            exitKind = 0;
        }
        static void getExistsSubOvfUn(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> outputs, ref List<object> mappedOutputs, ref Type type, ref List<object> mappedOutputs1, ref List<PyObject>.Enumerator enumerator, ref object item, ref object item1, PyObject output, IGH_DataAccess DA, int index)
        {
            // Current is read before MoveNext, so the caller must already have advanced the
            // enumerator onto a valid element before entering this step. Each element is converted
            // to the target type held in type.
            item = enumerator.Current.AsManagedObject(type);
            mappedOutputs1.Add(item);
            // MoveNext decides whether to loop. True gives -2+294 = 292 for the next element, and
            // false gives 294 once every element has been added to mappedOutputs1.
            state = ((enumerator.MoveNext() ? 1 : 0) * -2 + 294);
        }
        static string LastSubNodeTypeMajorRevision(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object index, ref Regex regex, ref IEnumerator enumerator, ref string modulePath, ref string processPath, ref string unused, ref IDisposable disposable)
        {
            // Each entry in the enumerator is cast to ProcessModule to read the file path of that
            // module loaded in the current process.
            modulePath = ((ProcessModule)enumerator.Current).FileName;
            // A null or empty module path goes to 2+606 = 608, and any non-empty path goes to 606.
            state = ((string.IsNullOrEmpty(modulePath) ? 1 : 0) * 2 + 606);
            return default(string);
        }
        /// <summary>
        /// Copies the located DLL path into the runtime info and marks it as embedded. The
        /// dllNeedsPathUpdate argument is not read in this step.
        /// </summary>
        static void IClientChannelSinkgetMethodImplementationFlags(ref int state, ref int exitKind, ref int resumeState, ref string pythonDllPath, bool dllNeedsPathUpdate, PyRuntimeInfo runtimeInfo)
        {
            runtimeInfo.PythonDllPath = pythonDllPath;
            runtimeInfo.IsEmbedded = true;
            exitKind = 0;
        }
        /// <summary>
        /// Chooses state 7 when pyRuntimeInfo exists and 6 when it is null. The dictionary returned
        /// is default (null); systemInfo and cpuCount are not touched here.
        /// </summary>
        static Dictionary<string, object> DSACspObjectATTType(ref int state, ref int exitKind, ref int resumeState, ref Dictionary<string, object> systemInfo, ref object cpuCount)
        {
            state = ((pyRuntimeInfo != null ? 1 : 0) * 1 + 6);
            return default(Dictionary<string, object>);
        }
        /// <summary>
        /// Suspends with exitKind 4 and stores 150 as the state to resume from later.
        /// </summary>
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CollectionConnectorPunctuation(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            exitKind = 4;
            resumeState = 150;
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        static PyObject getReflectionEmitUnwind(ref int state, ref int exitKind, ref int resumeState, ref PyObject value, PyModule module, string name)
        {
            // The ternary is inverted relative to most steps. A successful TryGet, which fills
            // value, gives 0*1+438 = 438, and a missing name gives 439.
            state = ((module.TryGet(name, out value) ? 0 : 1) * 1 + 438);
            return default(PyObject);
        }
        static BeginGetRequestStreamVTBOOL getEventChannelTypeResourceTypeIdInt(ref int state, ref int exitKind, ref int resumeState, ref setCreatesetOffsetLow closure, ref List<PyRuntimeInfo> runtimes, ref object index, ref PyRuntimeInfo runtime, ref PyRuntimeInfo runtime1, ref PyRuntimeInfo runtime2, ref string version, HasSecuritygetIsNull outerClosure, CodeIDEPythonComponent thisComponent)
        {
            // Parses the runtime's PythonVersion string straight into a Version field on the
            // closure. A parsable string such as "3.11.4" gives 578, while null, empty or
            // malformed text gives 577.
            state = ((Version.TryParse(closure.TokenLinkedTokenCreateFromUrl.PythonVersion, out closure.getIsClosedPreviousValue) ? 1 : 0) * 1 + 577);
            return default(BeginGetRequestStreamVTBOOL);
        }
        static void FUNCFLAGFDEFAULTCOLLELEMGetResourceSet(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object tag, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings1, ref object[] parameters, ref int parameterCount, ref int outputCount, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method1, ref object target1, ref Type type1, ref object target2, ref MethodInfo method2, ref object[] methodArgs1, ref Py.GILState gilState, ref List<PyObject> outputs, ref PyDict locals, ref int inputCount, ref bool hasInputs, ref PyTuple argsTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int length, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception exception1, CodeIDEPythonComponent thisComponent, IGH_DataAccess DA)
        {
            // Branches on the per-solve readiness flag: true gives 225, false gives 224.
            state = ((pythonReadyThisSolve ? 1 : 0) * 1 + 224);
        }
        static bool SiteStringEraseEndOfFile(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> packages, ref object index, ref string package, ref bool result, ref Exception installException, string requirements, CodeIDEPythonComponent thisComponent)
        {
            // The requirements text is split into a package list by ValuesBinaryParser. An empty
            // result goes to 383, so no install is attempted, and one or more packages goes to
            // 384.
            packages = ValuesBinaryParser(requirements);
            state = ((packages.Count == 0 ? 0 : 1) * 1 + 383);
            return default(bool);
        }
        static void WebpageputSubscriptionId(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent thisComponent)
        {
            // Advances through the queued runtime messages: another message gives -2+284 = 282,
            // and the end of the list gives 284.
            state = ((enumerator.MoveNext() ? 1 : 0) * -2 + 284);
        }
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> DefinePInvokeMethodProcessorArchitectureList(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            // Same null-test pattern as the step at state 148:
            // PrivilegeInputEncoding.VTUIgetFormatJapaneseFirstYearAsANumber non-null gives 91,
            // and null gives 90.
            state = ((PrivilegeInputEncoding.VTUIgetFormatJapaneseFirstYearAsANumber != null ? 1 : 0) * 1 + 90);
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        static string MagicsetAutoFlush(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object index, ref Regex regex, ref IEnumerator enumerator, ref string modulePath, ref string processPath, ref string unused, ref IDisposable disposable)
        {
            // Captures the current process so later steps can walk its loaded modules, then moves
            // on to 603 unconditionally.
            process = Process.GetCurrentProcess();
            state = 603;
            return default(string);
        }
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> PrivateImplementationDetailsJagged(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            // The regex match enumerator is non-generic, so each element is cast to Match. The
            // caller must have already moved it onto a valid match.
            Match placeholderMatch = (Match)matchEnumerator.Current;
            // Capture groups 1, 2 and 3 are taken as the key, the original text and the
            // replacement text, so the pattern must define at least these three groups.
            key = placeholderMatch.Groups[1].Value;
            original = placeholderMatch.Groups[2].Value;
            replacement = placeholderMatch.Groups[3].Value;
            // Assigning through the indexer overwrites an existing key instead of throwing. If the
            // same key appears twice, the later match's pair is the one kept.
            placeholders[key] = (original, replacement);
            // Another match gives -2+77 = 75 to repeat this step, and the end of the matches gives
            // 77.
            state = ((matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77);
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        static void IterableToEnumerableAdapterIsMarshalByRef(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object tag, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings1, ref object[] parameters, ref int parameterCount, ref int outputCount, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method1, ref object target1, ref Type type1, ref object target2, ref MethodInfo method2, ref object[] methodArgs1, ref Py.GILState gilState, ref List<PyObject> outputs, ref PyDict locals, ref int inputCount, ref bool hasInputs, ref PyTuple argsTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int length, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception exception1, CodeIDEPythonComponent thisComponent, IGH_DataAccess DA)
        {
            // Suspends with exitKind 5 and records 276 as the resume state.
            exitKind = 5;
            resumeState = 276;
        }
        static void AwaitTaskContinuationScheduledgetStateMachineType(ref int state, ref int exitKind, ref int resumeState, ref BeginGetRequestStreamVTBOOL closure, ref object current, CodeIDEPythonComponent thisComponent)
        {
            // This reads pyRuntimeInfo.SysPath without a null test, so it relies on an earlier
            // step having confirmed pyRuntimeInfo is set. A null or empty SysPath gives 552, and a
            // set value gives 551.
            state = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 551);
        }
        static string setOutputEncodingLdflda(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object index, ref Regex regex, ref IEnumerator enumerator, ref string modulePath, ref string processPath, ref string unused, ref string unused1, ref string unused2, ref string unused3, ref IDisposable disposable)
        {
            // Ends with exitKind 0 and a null result; none of the process or module variables are
            // used.
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Releases the three Python objects the component holds, in a fixed order. If a field is
        /// null, the walk stops and reports which one through state 452, 453 or 454, so later
        /// fields are neither disposed nor cleared on that path.
        /// </summary>
        static void TimeZoneInformationInlineMethod(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent thisComponent)
        {
            PyObject first = thisComponent.getDigestValueMetadataSectionEntry;
            if (first is null)
            {
                state = 452;
                return;
            }
            first.Dispose();
            // The first object has already been disposed here, but its field is only set to null
            // at the end, once all three disposals have run.
            PyObject second = thisComponent.matchToObject;
            if (second is null)
            {
                state = 453;
                return;
            }
            second.Dispose();
            // This field is cleared right after its disposal, so it ends up null even if the walk
            // stops at 454 because the third field is empty.
            thisComponent.matchToObject = null;
            PyObject third = thisComponent.ToStringEndProcArch;
            if (third is null)
            {
                state = 454;
                return;
            }
            third.Dispose();
            // The remaining fields are cleared only after all three disposals succeed, so no field
            // keeps a reference to an object that has already been disposed.
            thisComponent.getDigestValueMetadataSectionEntry = null;
            thisComponent.matchToObject = null;
            thisComponent.ToStringEndProcArch = null;
            exitKind = 0;
        }
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> LessThanFormatter(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            state = ((gilState is null ? 1 : 0) * 1 + 197);
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        /// <summary>
        /// HashSet.Add does nothing for a name already present, so repeated assembly names are
        /// collected only once. The hashCode parameter is not used.
        /// </summary>
        static void VBByRefStrStackFrameHelper(ref int state, ref int exitKind, ref int resumeState, ref int hashCode, ref string assemblyName, HashSet<string> paths)
        {
            paths.Add(assemblyName);
            exitKind = 0;
        }
        /// <summary>
        /// Of its many parameters, only reader and thisComponent are read. It finishes in a single
        /// step with exitKind 0.
        /// </summary>
        static bool ReflectionOnlyGetAssembliesGetPrimaryAndSecondary(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object index, ref byte[] bytes, ref HasSecuritygetIsNull closure, ref Version version, ref int i, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gIL, ref PyModule temp, ref RhinoDoc doc, ref GH_Document document, ref string path, ref PyObject output, ref Exception pythonException, CodeIDEPythonComponent thisComponent, GH_IReader reader)
        {
            // The result comes from the base class's Read, called through the helper, so whether the saved state was
            // restored depends entirely on its return value.
            bool result = thisComponent.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use base, so this instance helper gives the static step a way to
        /// reach the base class's Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Performs the same release sequence as TimeZoneInformationInlineMethod but starts at the
        /// second field, with the same 453 and 454 exit states. The first field is never disposed
        /// here, only set to null when both remaining disposals succeed.
        /// </summary>
        static void VARDISPATCHThreadingModel(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent thisComponent)
        {
            PyObject second = thisComponent.matchToObject;
            if (second is null)
            {
                state = 453;
                return;
            }
            second.Dispose();
            thisComponent.matchToObject = null;
            PyObject third = thisComponent.ToStringEndProcArch;
            if (third is null)
            {
                state = 454;
                return;
            }
            third.Dispose();
            thisComponent.getDigestValueMetadataSectionEntry = null;
            thisComponent.matchToObject = null;
            thisComponent.ToStringEndProcArch = null;
            exitKind = 0;
        }
        static string SerializationMissingKeysTXTS(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint length, ref uint wideLength, ref IntPtr buffer, ref string consoleOutput, ref string message, ref object result, ref string dirPath)
        {
            // Reads a null-terminated ANSI string from the native buffer. Marshal.PtrToStringAnsi
            // returns null for a zero pointer, which the next test treats like an empty string.
            consoleOutput = Marshal.PtrToStringAnsi(buffer);
            // Null or empty console output gives 1*7+589 = 596, and any text gives 589.
            state = ((string.IsNullOrEmpty(consoleOutput) ? 1 : 0) * 7 + 589);
            return default(string);
        }
        static List<string> LookForThreadgetSkipVerificationInFullTrust(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object index, ref string stdout, ref List<string> diff, ref HashSet<string> readSet, ref string[] lines, ref int i, ref string line, ref List<string>.Enumerator enumerator, ref string addition, CodeIDEPythonComponent thisComponent)
        {
            // This is the loop bound check over the split stdout lines: while i is below
            // lines.Length the result is 738-10 = 728, and once i reaches the end it is 738. For
            // example, with 4 lines, i = 3 gives 728 and i = 4 gives 738.
            state = ((i < lines.Length) ? 1 : 0) * -10 + 738;
            return default(List<string>);
        }
        static void CustomErrorsEntrygetChannelName(ref int state, ref int exitKind, ref int resumeState, ref BeginGetRequestStreamVTBOOL closure, ref object current, CodeIDEPythonComponent thisComponent)
        {
            // A larger multiplier is used here: pyRuntimeInfo non-null gives 10+536 = 546, and
            // null gives 536.
            state = (((pyRuntimeInfo != null) ? 1 : 0) * 10 + 536);
        }
        static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> setBootstrapContextAssemblySize(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> errorsWarnings, ref string stdout, ref string[] stdoutLines, ref object index, ref string outputs, ref Py.GILState gilState, ref object outputVariables, ref object file, ref object pythonException, ref IEnumerator enumerator, ref object dynamicScope, ref object scope, ref string codeWithCapture, ref Dictionary<string, (string Original, string Replacement)> placeholders, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string Original, string Replacement)> placeholders1, ref bool skipPth, ref string[] lines, ref int i, ref string line, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object value, ref string title, ref string toSave, ref bool addOverride, ref string content, ref string toSave1, ref List<string> variables, ref object toRecreate, ref object item1, ref object item2, ref object item3, ref List<string> classInner, ref object errorsWarnings1, ref object command, ref IEnumerator enumerator2, ref object current, ref int forceEvaluation, ref string line1, ref bool flag, ref string text, CodeIDEPythonComponent thisComponent)
        {
            // Sets exitKind 3 with a null list. No other variable is changed.
            exitKind = 3;
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        static List<string> getClassTypeTextToReference(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object index, ref string text, ref List<string> toReference, ref HashSet<string> processed, ref string[] texts, ref int i, ref string current, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent thisComponent)
        {
            // The enumerator must already be on a valid element. Each text taken from it is
            // checked against the processed set.
            item = enumerator.Current;
            // HashSet.Add returns true only for a text not yet seen. A new item goes to 732, and a
            // repeat goes to 733, so duplicates take a separate path and are handled at most once
            // as new.
            state = ((processed.Add(item)) ? 0 : 1) * 1 + 732;
            return default(List<string>);
        }
        static void opInequalityGetChildren(ref int state, ref int exitKind, ref int resumeState, ref string errorString, ref bool decoupled, ref string stdout, CodeIDEPythonComponent thisComponent)
        {
            // Fetches the current stdout from the component through
            // getProtectedResourcesgetTotalSize and keeps it in the caller's stdout variable for
            // later steps.
            stdout = thisComponent.getProtectedResourcesgetTotalSize();
            // Compares it with the stored value using ordinal, case-sensitive matching, where two
            // nulls count as equal. Unchanged output gives 396, and any difference gives 397.
            state = ((string.Equals(stdout, thisComponent.OnlyGACDomainNeutralPaddingFor, StringComparison.Ordinal)) ? 0 : 1) * 1 + 396;
        }
    }
}
