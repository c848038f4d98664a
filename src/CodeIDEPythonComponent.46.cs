/*
 * Static step methods of the component, each doing one small action on state it receives by
 * reference: advancing an enumerator, testing a field or value for null, trimming a string,
 * disposing a Python object, invoking a stored call-site delegate or resetting static members.
 * Every method writes at least one of the integers session, ipPort or originUrl, and most do
 * nothing else with their long ref lists, which only carry the caller's locals through unchanged.
 * Conditional session values are built as (flag ? 1 : 0) * step + base, so each test yields one of
 * two neighbouring numbers. Apart from AddSentinelCountry, every non-void method returns the
 * default of its type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Parameters;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Runtime.Remoting.Messaging;
using Grasshopper;
using Rhino.Geometry.Intersect;
using Python.Runtime;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Turns the exit state of retainedAssembly into a session value; the other arguments are
        /// not read. Process.HasExited throws if no process is associated with the object.
        /// </summary>
        private static void AsTypeMinorRevision(ref int session, ref int ipPort, ref int originUrl, Exception returnType, Process retainedAssembly)
        {
        // An exited process gives 1 * 1 + 324 = 325; one still running gives 324.
        session = ((retainedAssembly.HasExited ? 1 : 0) * 1) + 324;
        }

        /// <summary>
        /// Looks only at resultSet1. Every other ref passes through untouched, and the returned
        /// list is null.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ResumedAsyncState(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        // The dynamic cast makes the null comparison bind at run time, so an operator == on
        // resultSet1's runtime type takes part. Null gives 18 + 160 = 178, anything else gives
        // 160.
        session = (((dynamic)resultSet1 == null ? 1 : 0) * 18) + 160;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Reads only pyContext, which must be non-null or the property access throws.
        /// </summary>
        private static void RegistryWowKeyArgRankMultiDimNotSupported(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref Task retainedAssembly, ref object clientCertificates, ref System.Runtime.CompilerServices.TaskAwaiter getMachineInfoEventStateFor, ref Py.GILState script, ref Exception startInfo, ref Exception pyContext, ref string pyTuple, CodeIDEPythonComponent proxyAutoConfigureUrl)
        {
        // No inner exception gives 0 * -2 + 243 = 243; an inner exception gives 241.
        session = ((pyContext.InnerException == null ? 0 : 1) * -2) + 243;
        }

        /// <summary>
        /// Gives the caller a new empty enum1 and sets session from a static field. Other refs are
        /// untouched and the return value is null.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> InitLocalsInvokeMethod(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        // Replaces the caller's reference rather than clearing the old list, so anything still
        // holding the previous list keeps its items.
        enum1 = new List<string>();
        // No multiplier here: a null field gives 149, a set field gives 150.
        session = (CodeIDEPythonComponent.GREGORIANEnsures.setPMDesignatorAPPXFLAGSAPPXMASK == null ? 0 : 1) + 149;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Passes the data-access object mvid, index 0 and the Python object peekedVersion to an
        /// instance method of the component fileSetXterms, then sets ipPort 4 and originUrl 292.
        /// </summary>
        private static void DefineResourcesetString(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref object retainedAssembly, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> clientCertificates, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> getMachineInfoEventStateFor, ref object[] script, ref int startInfo, ref int pyContext, ref object pyTuple, ref Type proxyAutoConfigureUrl, ref object payload, ref MethodInfo parameters, ref object[] interp, ref MethodInfo set, ref object depth, ref Type lines, ref object preventLockLoopHolder, ref MethodInfo patterns, ref object[] id, ref Py.GILState line, ref List<PyObject> line1, ref PyDict py, ref int result, ref bool rawCode, ref PyTuple systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref PyObject peekedVersion, ref PyTuple typeCode, ref int match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref PyObject finalHexa, ref PythonException finalInt4, ref Exception enclosingType, CodeIDEPythonComponent fileSetXterms, IGH_DataAccess mvid)
        {
        // Runs before the two assignments, so if it throws, ipPort and originUrl keep their
        // earlier values. fileSetXterms must be non-null.
        fileSetXterms.GetRefTypeOfImplTypeResourceTypeManifestResourcesDependency(mvid, 0, peekedVersion);
        ipPort = 4;
        originUrl = 292;
        }

        /// <summary>
        /// Sets session to 117 unconditionally and returns null; none of its inputs are read.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> RfcPatternGetEra(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        session = 117;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Returns the very list passed in retainedAssembly, not a copy, so changes made through
        /// the result show in the caller's list. Also sets ipPort to 0.
        /// </summary>
        private static List<string> AddSentinelCountry(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<string> retainedAssembly, ref bool clientCertificates, ref string getMachineInfoEventStateFor, ref object script, ref IEnumerator<string> startInfo, ref string pyContext, ref string pyTuple, ref string proxyAutoConfigureUrl)
        {
        List<string> result = retainedAssembly;
        ipPort = 0;
        return result;
        }

        /// <summary>
        /// Always sets session to 750 and returns false. The comparison mode and both strings are
        /// ignored.
        /// </summary>
        private static bool TryGetSwitchICompatibleFrameworksMetadataEntry(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref StringComparison retainedAssembly, ref bool clientCertificates, string getMachineInfoEventStateFor, string script)
        {
        session = 750;
        return default(bool);
        }

        /// <summary>
        /// Always sets ipPort 1 and originUrl 449 and returns false. The reader, documents, task
        /// and Python state passed in are not touched.
        /// </summary>
        private static bool RemoveAuditCloseScope(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref object retainedAssembly, ref byte[] clientCertificates, ref CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory getMachineInfoEventStateFor, ref Version script, ref int startInfo, ref Task pyContext, ref System.Runtime.CompilerServices.TaskAwaiter pyTuple, ref Py.GILState proxyAutoConfigureUrl, ref RhinoDoc payload, ref GH_Document parameters, ref PyObject interp, ref Exception set, CodeIDEPythonComponent depth, GH_IO.Serialization.GH_IReader lines)
        {
        ipPort = 1;
        originUrl = 449;
        return default(bool);
        }

        /// <summary>
        /// Maps the rawCode flag to a session value and returns null.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> CpblkILGenerator(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        // rawCode false gives 1 * 2 + 83 = 85; true gives 83.
        session = ((rawCode ? 0 : 1) * 2) + 83;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Always returns false and sets ipPort 0. The match, version and string arguments are
        /// ignored.
        /// </summary>
        private static bool VTEMPTYdictionary(ref int session, ref int ipPort, ref int originUrl, ref object returnType, ref Match retainedAssembly, ref Version clientCertificates, string getMachineInfoEventStateFor)
        {
        bool rawCode = false;
        ipPort = 0;
        return rawCode;
        }

        /// <summary>
        /// Releases the Python object held in finalHexa, then sets ipPort 3.
        /// </summary>
        private static void BindToStorageIsSecurityCritical(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref object retainedAssembly, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> clientCertificates, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> getMachineInfoEventStateFor, ref object[] script, ref int startInfo, ref int pyContext, ref object pyTuple, ref Type proxyAutoConfigureUrl, ref object payload, ref MethodInfo parameters, ref object[] interp, ref MethodInfo set, ref object depth, ref Type lines, ref object preventLockLoopHolder, ref MethodInfo patterns, ref object[] id, ref Py.GILState line, ref List<PyObject> line1, ref PyDict py, ref int result, ref bool rawCode, ref PyTuple systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref PyObject peekedVersion, ref PyTuple typeCode, ref int match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref PyObject finalHexa, ref PythonException finalInt4, ref Exception enclosingType, CodeIDEPythonComponent fileSetXterms, IGH_DataAccess mvid)
        {
        // finalHexa must be non-null. The caller's variable still refers to the disposed object
        // after this call.
        finalHexa.Dispose();
        ipPort = 3;
        }

        /// <summary>
        /// Advances the enumerator script by one element and records whether it moved. Current is
        /// not read here.
        /// </summary>
        private static string FormIdnaDisallowUnassigneduserPath(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref Process retainedAssembly, ref object clientCertificates, ref Regex getMachineInfoEventStateFor, ref IEnumerator script, ref string startInfo, ref string pyContext, ref string pyTuple, ref string proxyAutoConfigureUrl, ref string payload, ref string parameters, ref IDisposable interp)
        {
        // MoveNext has a side effect, so each call consumes an element. An element left gives -8 +
        // 637 = 629; an exhausted enumerator gives 637.
        session = ((script.MoveNext() ? 1 : 0) * -8) + 637;
        return default(string);
        }

        /// <summary>
        /// Checks whether the component's BinderSpinCount has a usable PythonExe path. The
        /// PyRuntimeInfo argument is not read, and returnType and its BinderSpinCount must be
        /// non-null.
        /// </summary>
        private static bool getPercentSymbolcbStruct(ref int session, ref int ipPort, ref int originUrl, CodeIDEPythonComponent returnType, CodeIDEPythonComponent.PyRuntimeInfo retainedAssembly)
        {
        // A null, empty or whitespace-only path gives 1 + 486 = 487; any other path gives 486.
        session = ((string.IsNullOrWhiteSpace(returnType.BinderSpinCount.PythonExe) ? 1 : 0) * 1) + 486;
        return default(bool);
        }

        /// <summary>
        /// Refreshes one field of the component through an out call, sets its WritesetUsageAllowed
        /// flag and sets ipPort 0. The string refs are unused.
        /// </summary>
        private static void RunModuleConstructorEventChannelType(ref int session, ref int ipPort, ref int originUrl, ref object returnType, ref string retainedAssembly, ref string clientCertificates, ref string getMachineInfoEventStateFor, ref string script, ref string startInfo, ref string pyContext, ref string pyTuple, ref string proxyAutoConfigureUrl, ref string payload, ref string parameters, ref string interp, ref string set, ref string depth, ref string lines, ref string preventLockLoopHolder, ref string patterns, ref string id, ref string line, string result, string rawCode, CodeIDEPythonComponent typeCode)
        {
        // The field itself is the out target, so whatever value it held is overwritten by the
        // call's output.
        typeCode.TrimEventHandle(out typeCode.ArgumentOutOfRangeNeedNonNegNumYearSpace);
        // Set after the call, so if TrimEventHandle throws, the flag keeps its previous value.
        typeCode.WritesetUsageAllowed = true;
        ipPort = 0;
        }

        /// <summary>
        /// Calls a delegate stored in a static holder with pyContext and clientCertificates and
        /// hands the result back through proxyAutoConfigureUrl. It then sets session from a
        /// different field of the same holder.
        /// </summary>
        private static bool getExportablegetRegistryRights(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref string retainedAssembly, ref string clientCertificates, ref HashSet<string> getMachineInfoEventStateFor, ref Py.GILState script, ref object startInfo, ref object pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref IEnumerator parameters, ref object interp, ref IEnumerator set, ref object depth, ref string lines, ref IDisposable preventLockLoopHolder, ref int patterns, ref string id, ref bool line, ref string line1, CodeIDEPythonComponent py)
        {
        // The Target delegate takes the call-site object itself as its first argument, followed by
        // the two values.
        object resultSet = CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.IsolatedStorageFileEncodingByteBuffer.Target(CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.IsolatedStorageFileEncodingByteBuffer, pyContext, clientCertificates);
        proxyAutoConfigureUrl = resultSet;
        // The tested field is PhoneAllocationExceeded, not the one just invoked. Null gives 343,
        // set gives 344.
        session = ((CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.PhoneAllocationExceeded == null ? 0 : 1) * 1) + 343;
        return default(bool);
        }

        /// <summary>
        /// Sets ipPort to 2 and returns null; nothing else is read or written.
        /// </summary>
        private static string GetEventProviderNameWebpage(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref Process retainedAssembly, ref object clientCertificates, ref Regex getMachineInfoEventStateFor, ref IEnumerator script, ref string startInfo, ref string pyContext, ref string pyTuple, ref IDisposable proxyAutoConfigureUrl)
        {
        ipPort = 2;
        return default(string);
        }

        /// <summary>
        /// Reads one entry of startInfo at index pyContext, cleans it into pyTuple and sets session
        /// by whether anything is left.
        /// </summary>
        private static List<string> KindGetTypeAndMethodNameFromSoapAction(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref object retainedAssembly, ref string clientCertificates, ref List<string> getMachineInfoEventStateFor, ref HashSet<string> script, ref string[] startInfo, ref int pyContext, ref string pyTuple, ref List<string>.Enumerator proxyAutoConfigureUrl, ref string payload, CodeIDEPythonComponent parameters)
        {
        // Has no bound check of its own, so pyContext must be inside startInfo and the entry
        // non-null. Whitespace is trimmed first, then every leading and trailing double quote, so
        // `  "abc" ` becomes abc and `""abc""` also becomes abc. Spaces inside the quotes stay: `"
        // abc "` becomes ` abc `.
        string retainedAssembly2 = startInfo[pyContext].Trim().Trim(new char[] { '\"' });
        pyTuple = retainedAssembly2;
        // An empty or whitespace-only result, such as from `" "`, gives 7 + 694 = 701; otherwise
        // 694.
        session = ((string.IsNullOrWhiteSpace(pyTuple) ? 1 : 0) * 7) + 694;
        return default(List<string>);
        }

        /// <summary>
        /// Compares the index result with the item count of clientCertificates, which must be
        /// non-null.
        /// </summary>
        private static void DictionaryKeyEnumeratorResourceTableMappingEntryFieldId(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref object retainedAssembly, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> clientCertificates, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> getMachineInfoEventStateFor, ref object[] script, ref int startInfo, ref int pyContext, ref object pyTuple, ref Type proxyAutoConfigureUrl, ref object payload, ref MethodInfo parameters, ref object[] interp, ref MethodInfo set, ref object depth, ref Type lines, ref object preventLockLoopHolder, ref MethodInfo patterns, ref object[] id, ref Py.GILState line, ref List<PyObject> line1, ref PyDict py, ref int result, ref bool rawCode, ref PyTuple systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref PyObject peekedVersion, ref PyTuple typeCode, ref int match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref PyObject finalHexa, ref PythonException finalInt4, ref Exception enclosingType, CodeIDEPythonComponent fileSetXterms, IGH_DataAccess mvid)
        {
        // With result 2 and Count 5, 1 * -6 + 272 = 266; with result 5 and Count 5, 272.
        session = ((result < clientCertificates.Count ? 1 : 0) * -6) + 272;
        }

        /// <summary>
        /// Sets ipPort 3 and originUrl 565 and returns null. setXmlTypeNamegetIconFile uses
        /// originUrl 566 and also copies its script argument.
        /// </summary>
        private static string GetFullPathgetFrameworkDescription(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref uint retainedAssembly, ref uint clientCertificates, ref IntPtr getMachineInfoEventStateFor, ref string script, ref string startInfo, ref object pyContext, ref string pyTuple)
        {
        ipPort = 3;
        originUrl = 565;
        return default(string);
        }

        /// <summary>
        /// Advances the string enumerator depth by one and records whether it moved.
        /// </summary>
        private static string getTitleResourceManagerCreatingResourceSet(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<string> retainedAssembly, ref string clientCertificates, ref string getMachineInfoEventStateFor, ref object script, ref string startInfo, ref List<string>.Enumerator pyContext, ref string pyTuple, ref string[] proxyAutoConfigureUrl, ref int payload, ref string parameters, ref IEnumerator<string> interp, ref string set, ref IEnumerator<string> depth, ref string lines, ref string preventLockLoopHolder)
        {
        // An element available gives -4 + 608 = 604; exhausted gives 608. Each call consumes an
        // element.
        session = ((depth.MoveNext() ? 1 : 0) * -4) + 608;
        return default(string);
        }

        /// <summary>
        /// Resets a group of members that a static method can assign without an instance, so they
        /// are static and the reset reaches every component instance. Also sets ipPort 0.
        /// </summary>
        private static void getLCIDStoreTransactionOperationType(ref int session, ref int ipPort, ref int originUrl)
        {
        CommonApplicationDatagetType = null;
        LoadWithPartialNameHasFieldMarshal = null;
        // Cleared together with the executable and Rhino Python paths, so anything read after the
        // reset finds no path and the ready flag false.
        pythonReadyThisSolve = false;
        pyExePath = null;
        rhinoPyPath = null;
        getUrlsetMayLeakOnAbort = null;
        // The only member given a new non-null object instead of null, so code reading it after
        // the reset never sees null here.
        IntranetGetTypeFromHandle = new object();
        FirstStrongIsolateAsAny = null;
        pyRuntimeInfo = null;
        ipPort = 0;
        }

        /// <summary>
        /// Tests the Python object proxyAutoConfigureUrl against the static getUrlsetMayLeakOnAbort
        /// and sets session from the result.
        /// </summary>
        private static void ObjectFlagsGetContextNameObject(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<PyObject> retainedAssembly, ref List<object> clientCertificates, ref Type getMachineInfoEventStateFor, ref List<object> script, ref List<PyObject>.Enumerator startInfo, ref object pyContext, ref object pyTuple, PyObject proxyAutoConfigureUrl, IGH_DataAccess payload, int parameters)
        {
        // IsInstance follows Python's isinstance. An instance gives 312; otherwise 1 * 9 + 312 =
        // 321. proxyAutoConfigureUrl must be non-null.
        session = ((proxyAutoConfigureUrl.IsInstance(getUrlsetMayLeakOnAbort) ? 0 : 1) * 9) + 312;
        }

        /// <summary>
        /// Steps through a list of (message level, text) pairs. clientCertificates is not assigned
        /// here, so the current pair is not read.
        /// </summary>
        private static void UriwsQueues(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator retainedAssembly, ref Tuple<GH_RuntimeMessageLevel, string> clientCertificates, CodeIDEPythonComponent getMachineInfoEventStateFor)
        {
        // The List enumerator is a struct passed by ref, so MoveNext advances the caller's own
        // enumerator; a by-value copy would leave it in place. A next pair gives 306, the end
        // gives 308.
        session = ((retainedAssembly.MoveNext() ? 1 : 0) * -2) + 308;
        }

        /// <summary>
        /// Sets session to 429 unconditionally; the documents, Python state and exception passed in
        /// are ignored.
        /// </summary>
        private static void getXMLReturnTypeCustomAttributes(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref string retainedAssembly, ref string clientCertificates, ref Py.GILState getMachineInfoEventStateFor, ref object script, ref object startInfo, ref RhinoDoc pyContext, ref GH_Document pyTuple, ref PyObject proxyAutoConfigureUrl, ref Exception payload, CodeIDEPythonComponent parameters)
        {
        session = 429;
        }

        /// <summary>
        /// Takes the directory part of the path in clientCertificates into
        /// getMachineInfoEventStateFor, then sets session to 589. The return value is null.
        /// </summary>
        private static string IKeyValuePairEnumeratorStloc(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<string> retainedAssembly, ref string clientCertificates, ref string getMachineInfoEventStateFor, ref object script, ref string startInfo, ref List<string>.Enumerator pyContext, ref string pyTuple, ref string[] proxyAutoConfigureUrl, ref int payload, ref string parameters, ref IEnumerator<string> interp, ref string set, ref IEnumerator<string> depth, ref string lines, ref string preventLockLoopHolder)
        {
        // Path.GetDirectoryName drops the last segment, so dir\python.exe gives dir. It returns
        // null for a null input or a root path, and that null is stored as is.
        string retainedAssembly2 = Path.GetDirectoryName(clientCertificates);
        getMachineInfoEventStateFor = retainedAssembly2;
        session = 589;
        return default(string);
        }

        /// <summary>
        /// Reads the parameter at position payload in the component's InvokeMethodgetTotalDays
        /// collection and sets session by whether it is an output.
        /// </summary>
        private static void FieldOffsetAttributeIsNullOrEmpty(ref int session, ref int ipPort, ref int originUrl, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> clientCertificates, ref int getMachineInfoEventStateFor, ref int script, ref Type startInfo, ref IGH_Param pyContext, ref IGH_Param pyTuple, ref int proxyAutoConfigureUrl, ref int payload, ref Type parameters, ref IGH_Param interp, ref IGH_Param set, ref object depth, CodeIDEPythonComponent lines)
        {
        // An output parameter gives 216; any other gives 1 * 6 + 216 = 222. An index outside the
        // collection throws.
        session = ((lines.InvokeMethodgetTotalDays[payload].IsOutput ? 0 : 1) * 6) + 216;
        }

        /// <summary>
        /// Calls a stored delegate with pyTuple and interp and passes the result back in set, then
        /// sets session from another static field. The return value is null.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ContinuationResultTaskFromResultTaskPARAMDESC(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        // As in getExportablegetRegistryRights, the Target delegate receives its own call-site
        // object as the first argument.
        object resultSet2 = CodeIDEPythonComponent.GREGORIANEnsures.EncoderFallbackAppendFormat.Target(CodeIDEPythonComponent.GREGORIANEnsures.EncoderFallbackAppendFormat, pyTuple, interp);
        set = resultSet2;
        // A null GetAccessControlEncodedType gives 70; a set one gives 71.
        session = (CodeIDEPythonComponent.GREGORIANEnsures.GetAccessControlEncodedType == null ? 0 : 1) + 70;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Only checks whether a Python lock state object exists in pyContext.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> XCertificateIStackWalk(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        // A non-null state gives 195; null gives 1 * 1 + 195 = 196.
        session = ((pyContext != null ? 0 : 1) * 1) + 195;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Checks whether the enumerator in patterns can be disposed and exposes it as py for later
        /// disposal.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> getFallbackHostContext(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> retainedAssembly, ref string clientCertificates, ref string[] getMachineInfoEventStateFor, ref object script, ref string startInfo, ref Py.GILState pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref object payload, ref IEnumerator parameters, ref object interp, ref object set, ref string depth, ref Dictionary<string, (string TypeCode, string Line)> lines, ref Regex preventLockLoopHolder, ref IEnumerator patterns, ref string id, ref string line, ref string line1, ref IDisposable py, ref Dictionary<string, (string TypeCode, string Line)> result, ref bool rawCode, ref string[] systemOrBackEndTracerPartialDiagnosticTimerSpanFacadeTemplateTracingBuilder, ref int peekedVersion, ref string typeCode, ref Match match, ref int setResourcesetStringOutFileVersionInfoGetDaysInMonthAsType, ref int finalHexa, ref int finalInt4, ref int enclosingType, ref object fileSetXterms, ref string mvid, ref string line2, ref bool codeWithWxTask, ref string source, ref string tracingErrorstrongNameSignature, ref List<string> enum2, ref object expr1, ref object expr2, ref object expr3, ref object readResultValue, ref List<string> enum1, ref object resultSet, ref object resultSet1, ref IEnumerator isCustomAttributes, ref object fileVersionInfoIDisposable, ref int GetResourceByNameAssertIntEqualsLastIndexOf, ref string GetLocalPathlargestPRIMEOrdinal, ref bool size, ref string builder, CodeIDEPythonComponent commonWait)
        {
        // The as cast yields null both for a null patterns and for an enumerator without
        // IDisposable, and never throws.
        py = patterns as IDisposable;
        // Disposable gives 181; otherwise 182.
        session = ((py != null ? 0 : 1) * 1) + 181;
        return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Tests one static field of the holder and sets session; all other arguments are unused.
        /// </summary>
        private static bool FixedAddressValueTypeAttributesetDisallowBindingRedirects(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref string retainedAssembly, ref string clientCertificates, ref HashSet<string> getMachineInfoEventStateFor, ref Py.GILState script, ref object startInfo, ref object pyContext, ref object pyTuple, ref object proxyAutoConfigureUrl, ref IEnumerator parameters, ref object interp, ref IEnumerator set, ref object depth, ref string lines, ref IDisposable preventLockLoopHolder, ref int patterns, ref string id, ref bool line, ref string line1, CodeIDEPythonComponent py)
        {
        // A null EventSourceAttributeDynData gives 362; a set one gives 363.
        session = ((CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.EventSourceAttributeDynData == null ? 0 : 1) * 1) + 362;
        return default(bool);
        }

        /// <summary>
        /// Hands a method of the component to Rhino's UI thread and sets ipPort 0.
        /// </summary>
        private static void MuiResourceIdLookupMapEntryReAllocCoTaskMem(ref int session, ref int ipPort, ref int originUrl, CodeIDEPythonComponent returnType)
        {
        // The delegate is bound to returnType when it is created here, so a null returnType fails
        // on this thread, before anything reaches the UI thread.
        RhinoApp.InvokeOnUiThread(new Action(returnType.CompletionNotificationgetReferencedAssembly));
        ipPort = 0;
        }

        /// <summary>
        /// Copies script into pyTuple, sets ipPort 3 and originUrl 566. The return value is null,
        /// not the copied string.
        /// </summary>
        private static string setXmlTypeNamegetIconFile(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref uint retainedAssembly, ref uint clientCertificates, ref IntPtr getMachineInfoEventStateFor, ref string script, ref string startInfo, ref object pyContext, ref string pyTuple)
        {
        // Strings are immutable, so pyTuple and script share the value without later changes to
        // one affecting the other.
        string retainedAssembly2 = script;
        pyTuple = retainedAssembly2;
        ipPort = 3;
        originUrl = 566;
        return default(string);
        }

        /// <summary>
        /// Replaces retainedAssembly with the list built by ParameterTypeMul from pyContext and
        /// sets session by whether that list has entries.
        /// </summary>
        private static bool GenericFieldInfoCleanupWorkListElement(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref List<string> retainedAssembly, ref object clientCertificates, ref string getMachineInfoEventStateFor, ref bool script, ref Exception startInfo, string pyContext, CodeIDEPythonComponent pyTuple)
        {
        retainedAssembly = ParameterTypeMul(pyContext);
        // An empty list gives 407; one or more entries give 408. A null result throws on Count.
        session = ((retainedAssembly.Count == 0 ? 0 : 1) * 1) + 407;
        return default(bool);
        }

        /// <summary>
        /// Checks whether index pyContext is still inside startInfo.
        /// KindGetTypeAndMethodNameFromSoapAction reads startInfo[pyContext] without a check, so it
        /// needs an index that passes this test.
        /// </summary>
        private static List<string> PurgeAuditGetDayOfYear(ref int session, ref int ipPort, ref int originUrl, Exception returnType, ref object retainedAssembly, ref string clientCertificates, ref List<string> getMachineInfoEventStateFor, ref HashSet<string> script, ref string[] startInfo, ref int pyContext, ref string pyTuple, ref List<string>.Enumerator proxyAutoConfigureUrl, ref string payload, CodeIDEPythonComponent parameters)
        {
        // With pyContext 3 and Length 4, 1 * -10 + 703 = 693; with pyContext 4 and Length 4, 703.
        // startInfo must be non-null.
        session = ((pyContext < startInfo.Length ? 1 : 0) * -10) + 703;
        return default(List<string>);
        }
    }
}
