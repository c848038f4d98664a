/*
 * Holds static steps for the Python-side work of the component: blank-string tests, Python version
 * parsing, enumerator advances, regex matches, file and extension checks, starting a task,
 * invoking Python objects and resetting the static runtime fields. Each step takes the caller's
 * locals by ref, does one small operation and writes its outcome back into those refs, so several
 * steps can share one set of locals across calls. Most steps end by writing an integer into a,
 * chosen by a boolean test as base plus a multiple of 0 or 1, and some write fixed values into b
 * and c. Every step's declared return value is the default for its type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes 783 into a when g is null, empty or whitespace, and 782 otherwise; e, f, h and
        /// the other refs are left untouched and the returned bool is always false.
        /// </summary>
        private static bool StartDTDSubsetMVID(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // The test result is turned into 0 or 1 before scaling, so a blank g gives 1 * 1 + 782
            // = 783 and a non-blank g gives 782.
            int num = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 1 + 782;
            a = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Parses the runtime's PythonVersion string into e and writes 766 into a on success or 768
        /// (1 * 2 + 766) on failure; Version.TryParse leaves e null when parsing fails, so the 768
        /// path must not assume e holds a version.
        /// </summary>
        private static bool LeaseManagerRuntimeCompatibilityAttribute(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // For example, "3.11" parses, so a = 0 * 2 + 766 = 766, while a string with no dot
            // fails and gives 1 * 2 + 766 = 768.
            int num = (Version.TryParse(h.PythonVersion, out e) ? 0 : 1) * 2 + 766;
            a = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Advances the message enumerator e and writes 282 into a while another item is available
        /// (1 * -2 + 284), or 284 once it is exhausted. List&lt;T&gt;.Enumerator is a struct, so it
        /// is passed by ref to keep the advance visible in the caller's copy.
        /// </summary>
        private static void FirstChanceExceptionEventArgssetSalt(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            int num = (e.MoveNext() ? 1 : 0) * -2 + 284;
            a = num;
        }

        /// <summary>
        /// Calls the Target delegate held by the static member, passing that member first and then
        /// j and f, and stores the call result in l. Afterwards a is 320 when the second static
        /// member is already non-null and 319 when it is still null.
        /// </summary>
        private static bool setResponseXmlElementNameFind(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            object obj = CodeIDEPythonComponent.getCompatibleFrameworksSectionIsSystem.getCheckExecutionRightsTypeConstructorName.Target(CodeIDEPythonComponent.getCompatibleFrameworksSectionIsSystem.getCheckExecutionRightsTypeConstructorName, j, f);
            l = obj;
            int num = ((CodeIDEPythonComponent.getCompatibleFrameworksSectionIsSystem.GetUpperBoundDiscretionaryAclAutoInherited != null) ? 1 : 0) * 1 + 319;
            a = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Hands the instance method to Rhino's InvokeOnUiThread so it is run on the UI thread
        /// rather than on the current one, then writes 0 into b; a and c are left unchanged.
        /// </summary>
        private static void setParamValuesPersistKeyInCsp(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            global::Rhino.RhinoApp.InvokeOnUiThread(new Action(d.UrtSystemProgress));
            b = 0;
        }

        /// <summary>
        /// Starts the instance task and keeps it in j so later steps can reach it. a becomes 492 (1
        /// * 7 + 485) while the task is still running and 485 if it had already finished, which
        /// separates the case that must wait on the awaiter k from the one that can go straight on.
        /// </summary>
        private static bool setBindingRedirectsgetSecurityContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref getDependentOSDataSourceFlags g, ref Version h, ref int i, ref global::System.Threading.Tasks.Task j, ref global::System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref global::Rhino.RhinoDoc n, ref global::Grasshopper.Kernel.GH_Document o, ref string p, ref global::Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, global::GH_IO.Serialization.GH_IReader t)
        {
            global::System.Threading.Tasks.Task task = s.setEnvoySinksAllocateBuffer();
            j = task;
            int num = ((!j.IsCompleted) ? 1 : 0) * 7 + 485;
            a = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Writes the fixed value 713 into a and changes no other ref; the returned list is always
        /// null.
        /// </summary>
        private static List<string> getPkcsIMuiResourceTypeIdStringEntry(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = 713;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Writes 129 into a when the static member is non-null and 128 when it is null; the
        /// returned list is always null.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> getXmlFieldOrderWINFINDDATA(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref global::System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref global::System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int num = ((NotSpecifiedIdentifier.EventNamegetIsMemberRef != null) ? 1 : 0) * 1 + 128;
            a = num;
            List<FaultCodeMachineName.viewgetDetail> result = default(List<FaultCodeMachineName.viewgetDetail>);
            return result;
        }

        /// <summary>
        /// Writes 251 into a when the component's member is set and 250 when it is null; none of
        /// the reflection or Python refs are touched here.
        /// </summary>
        private static void LdvirtftnThreadContextChanged(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FaultCodeMachineName.viewgetDetail> f, ref List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, global::Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int num = ((ai.ComputeHashPositiveInfinity != null) ? 1 : 0) * 1 + 250;
            a = num;
        }

        /// <summary>
        /// Writes 33 into a when a file exists at the path held in m and 32 otherwise. File.Exists
        /// returns false rather than throwing for a null, empty or malformed path, so those inputs
        /// all take the 32 value.
        /// </summary>
        private static void AllocateBufferFreeListEmptyWinapi(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            int num = (global::System.IO.File.Exists(m) ? 1 : 0) * 1 + 32;
            a = num;
        }

        /// <summary>
        /// Only writes 0 into b; the Python, document and exception refs pass through unchanged.
        /// </summary>
        private static void NegMakeByRefType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref global::Rhino.RhinoDoc k, ref global::Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Pre-increments the index m, keeping the new value through the ref, and writes 633 (1 *
        /// -21 + 654) while m is still inside l, or 654 once it reaches l.Length.
        /// </summary>
        private static string PageDownCustomErrorsEnabled(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // With l.Length 3, m = 1 becomes 2 and gives 633, and m = 2 becomes 3 and gives 654,
            // so the last element's index is passed over before the end value appears.
            int num = ++m;
            int num2 = ((num < l.Length) ? 1 : 0) * -21 + 654;
            a = num2;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Writes 4 into b and 220 into c while leaving a as it was; the task, awaiter and
        /// exception refs are not read.
        /// </summary>
        private static void IMethodCallMessageExpirationTime(ref int a, ref int b, ref int c, Exception d, ref global::System.Threading.Tasks.Task e, ref object f, ref global::System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 4;
            c = 220;
        }

        /// <summary>
        /// Writes 5 into b and nothing else, so a and c keep whatever the caller set before.
        /// </summary>
        private static bool PrioritygetUseNetCoreTimer(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref global::Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref global::Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            b = 5;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Writes 4 into b and 724 into c; a is unchanged and the returned list is null.
        /// </summary>
        private static List<string> setDiscretionaryAclgetShadowCopyDirectories(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 724;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Writes 1 into b only, leaving a and c as they were; none of the regex or dictionary refs
        /// are used.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> SingleUseIClosable(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref global::System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref global::System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 1;
            List<FaultCodeMachineName.viewgetDetail> result = default(List<FaultCodeMachineName.viewgetDetail>);
            return result;
        }

        /// <summary>
        /// Writes 164 into a when the nested static member is non-null and 163 when it is null.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> InstallDeploymentConcurrentQueue(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref global::System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref global::System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int num = ((CodeIDEPythonComponent.NotSpecifiedIdentifier.setTextgetDayNames != null) ? 1 : 0) * 1 + 163;
            a = num;
            List<FaultCodeMachineName.viewgetDetail> result = default(List<FaultCodeMachineName.viewgetDetail>);
            return result;
        }

        /// <summary>
        /// Runs the regex s against the line held in ac and keeps the Match in ad for later steps.
        /// a becomes 87 when there is no match and 86 when there is one. Regex.Match throws
        /// ArgumentNullException for a null input, so ac must be set before this step.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> Cancelmowned(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref global::System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref global::System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            global::System.Text.RegularExpressions.Match match = s.Match(ac);
            ad = match;
            int num = ((!ad.Success) ? 1 : 0) * 1 + 86;
            a = num;
            List<FaultCodeMachineName.viewgetDetail> result = default(List<FaultCodeMachineName.viewgetDetail>);
            return result;
        }

        /// <summary>
        /// Writes 345 into a when the static member is non-null and 344 when it is null; this
        /// checks a different member of the same static object used by the Target step above.
        /// </summary>
        private static bool GetHashFromBlobContractFailureKind(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int num = ((CodeIDEPythonComponent.getCompatibleFrameworksSectionIsSystem.getCurrentThreadActivityIdDateTimeResult != null) ? 1 : 0) * 1 + 344;
            a = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Writes the fixed value 505 into a, the same value the extension check below gives when
        /// an extension is in the set.
        /// </summary>
        private static bool GetLastAccessTimeUtcUSEROBJECTFLAGS(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            a = 505;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Writes 5 into b and 150 into c and leaves a unchanged.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> OneSymAddressKind(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref global::System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref global::System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 5;
            c = 150;
            List<FaultCodeMachineName.viewgetDetail> result = default(List<FaultCodeMachineName.viewgetDetail>);
            return result;
        }

        /// <summary>
        /// Writes 4 into b and 736 into c; the enumerator, set and array refs are left alone.
        /// </summary>
        private static List<string> CORINFOEHCLAUSEMissing(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            b = 4;
            c = 736;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Writes 756 into a when the info's VersionDll is null or empty and 749 otherwise (1 * 7 +
        /// 749 = 756). That empty case reaches the same value 756 that the step assigning
        /// PythonDllPath writes.
        /// </summary>
        private static PyRuntimeInfo SetCallContextD(ref int a, ref int b, ref int c, Exception d, ref object e, ref global::System.Diagnostics.Process f, ref string g, ref string h, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            int num = (string.IsNullOrEmpty(l.VersionDll) ? 1 : 0) * 7 + 749;
            a = num;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Copies the path in m into l.PythonDllPath; l is a ref parameter, so the assignment
        /// reaches the caller's variable whether PyRuntimeInfo is a class or a struct. a is then
        /// set to 756.
        /// </summary>
        private static PyRuntimeInfo DoNotIgnoreWhiteSpacesRank(ref int a, ref int b, ref int c, Exception d, ref object e, ref global::System.Diagnostics.Process f, ref string g, ref string h, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            l.PythonDllPath = m;
            a = 756;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Returns the caller's flag f unchanged and writes 0 into b; g, h and the comparison mode
        /// e are not read.
        /// </summary>
        private static bool InformationalVersionGetPackagePropertyFlags(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            bool result = f;
            b = 0;
            return result;
        }

        /// <summary>
        /// Always returns false and writes 0 into b, without reading j, the list or the exception
        /// refs.
        /// </summary>
        private static bool IsNotPublicMarshalAsAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Writes the fixed value 671 into a; the process, regex and disposable refs are untouched
        /// and the result is null.
        /// </summary>
        private static string setDisallowPublisherPolicyCPlusPlus(ref int a, ref int b, ref int c, Exception d, ref global::System.Diagnostics.Process e, ref object f, ref global::System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            a = 671;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Writes 4 into b and 647 into c; the index and enumerator refs are not advanced.
        /// </summary>
        private static string RemoveAccessRuleAllRsaFull(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            b = 4;
            c = 647;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Writes 616 into a when no process is held in e and 615 when one is, so the null case
        /// takes a separate value before any member of e is read.
        /// </summary>
        private static string ExplicitgetResourceFallbackCulture(ref int a, ref int b, ref int c, Exception d, ref global::System.Diagnostics.Process e, ref object f, ref global::System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            int num = ((e == null) ? 1 : 0) * 1 + 615;
            a = num;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// The test 1 == 0 is always false, so a is always 0 * 1 + 697 = 697.
        /// </summary>
        private static List<string> getCryptoKeyRightsMyVideos(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            int num = ((1 == 0) ? 1 : 0) * 1 + 697;
            a = num;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Records in z whether an input value exists at index y, then writes 244 into a when the
        /// descriptor f[y] is optional and 243 when it is required. y must be a valid index into
        /// both f and h; a null h[y] only makes z false.
        /// </summary>
        private static void setExtraInfogetExceptionState(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FaultCodeMachineName.viewgetDetail> f, ref List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, global::Grasshopper.Kernel.IGH_DataAccess aj)
        {
            bool flag = h[y] != null;
            z = flag;
            int num = (f[y].IsOptional ? 1 : 0) * 1 + 243;
            a = num;
        }

        /// <summary>
        /// Writes 527 into a while the static runtime info is still null and 526 once it is set;
        /// the returned task is always null.
        /// </summary>
        private static global::System.Threading.Tasks.Task getShadowCopyDirectoriesMachineKeySet(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref global::System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            int num = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 526;
            a = num;
            global::System.Threading.Tasks.Task result = default(global::System.Threading.Tasks.Task);
            return result;
        }

        /// <summary>
        /// Puts the shared static fields back to their start values: references are nulled, the
        /// ready flag is cleared and one field gets a fresh object instead of null. After this, the
        /// runtime-info null test above gives 527. b is then set to 0.
        /// </summary>
        private static void WillNotCorruptStateRSACspObject(ref int a, ref int b, ref int c)
        {
            InstallerReferencegetConstructor = null;
            pyRuntimeInfo = null;
            IMPFASTFLOWProgIdRedirectionRedirectedGuid = null;
            SyncStreamAccessControlSections = null;
            ControlCDelegateDataThreadTransferSend = new object();
            CurrentContextgetRoleClaimType = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            b = 0;
        }

        /// <summary>
        /// Always returns false and writes 0 into b; unlike the step that returns f, the caller's
        /// flag is not used.
        /// </summary>
        private static bool BelowNormalObjectIDGenerator(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Stores the extension of path j in k, which Path.GetExtension returns with its leading
        /// dot, as an empty string when there is none and as null for a null path. a becomes 505
        /// when the set g contains it and 504 otherwise. Whether the match ignores case depends on
        /// how g was built.
        /// </summary>
        private static bool IsOneWaylpstrSchema(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            k = global::System.IO.Path.GetExtension(j);
            int num = (g.Contains(k) ? 1 : 0) * 1 + 504;
            a = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Disposes the resource held in l and writes 3 into b, the same value the list-enumerator
        /// dispose step writes; l must be non-null here.
        /// </summary>
        private static string SourceFlagsSkipVerificationInFullTrust(ref int a, ref int b, ref int c, Exception d, ref global::System.Diagnostics.Process e, ref object f, ref global::System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            l.Dispose();
            b = 3;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Calls the Python object e with no arguments and keeps the returned object in g, then
        /// writes 405 into a. Python.NET needs the GIL to be held for such a call; the Py.GILState
        /// ref f is where that state is carried.
        /// </summary>
        private static bool ReleaseLockCModReqd(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref global::Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref global::Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            global::Python.Runtime.PyObject invoked = e.Invoke(new PyObject[0]);
            g = invoked;
            a = 405;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Disposes the list enumerator l through its ref, so the caller's copy is the one
        /// released, and writes 3 into b.
        /// </summary>
        private static List<string> SecondCleanupWorkList(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            l.Dispose();
            b = 3;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Writes 39 into a when the component's bool flag is true and 38 when it is false.
        /// </summary>
        private static void ContinuationTaskKeyValuePairMarshaler(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int num = (e.getUniversalSortableDateTimePatterngetLargestWindowWidth ? 1 : 0) * 1 + 38;
            a = num;
        }

        /// <summary>
        /// Reads the static runtime info directly, so it must be non-null here. a becomes 550 when
        /// its PythonHome is null or empty and 549 when a home path is set.
        /// </summary>
        private static void FlowControlCurrentConfig(ref int a, ref int b, ref int c, ref NativeMethodsremoveProgressChanged d, ref object e, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int num = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
            a = num;
        }

        /// <summary>
        /// Moves both counters on by one: j counts steps taken and i is the index into the
        /// component's list. a becomes 226 (1 * -12 + 238) while i is still below the list's Count
        /// and 238 once it reaches it.
        /// </summary>
        private static void AllButOverflowContextCallback(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FaultCodeMachineName.viewgetDetail> f, ref List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, global::Grasshopper.Kernel.IGH_DataAccess aj)
        {
            ++j;
            // With a Count of 2, i = 0 becomes 1 and gives 226, and i = 1 becomes 2 and gives 238,
            // so each index below Count gets exactly one turn.
            int num = ++i;
            int num2 = ((num < ai.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count) ? 1 : 0) * -12 + 238;
            a = num2;
        }

        /// <summary>
        /// Writes 1 into b only; a, c and all of the reflection and Python refs stay as they were.
        /// </summary>
        private static void ZeroFreeGlobalAllocUnicodeDigit(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FaultCodeMachineName.viewgetDetail> f, ref List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, global::Grasshopper.Kernel.IGH_DataAccess aj)
        {
            b = 1;
        }

        /// <summary>
        /// Advances the non-generic enumerator n and writes 63 (1 * -129 + 192) into a while
        /// another element exists, or 192 once it is exhausted; the element itself is left for the
        /// caller to read from n.Current.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CertificateOutTypeMask(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref global::System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref global::System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int num = (n.MoveNext() ? 1 : 0) * -129 + 192;
            a = num;
            List<FaultCodeMachineName.viewgetDetail> result = default(List<FaultCodeMachineName.viewgetDetail>);
            return result;
        }
    }
}
