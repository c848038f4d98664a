/*
 * Holds single-step helpers for CodeIDEPythonComponent. Each helper takes the locals of a longer
 * routine by reference, does one small action and reports where to go next. Most write a next-step
 * number into a, built as a base plus a 0-or-1 test result times an offset, so one helper picks
 * between two successors. Others set b, and sometimes c, and return either a value or the type's
 * default. The steps cover Python runtime detection, script and directory paths, Python GIL
 * acquire and release, enumerator loops and converting Python objects to .NET values. State passes
 * through the ref parameters, the component instance and a few static fields.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.Win32;
using Eto.Forms;
using System.Reflection;
using System.Threading.Tasks;
using Rhino.Geometry;
using Rhino.NodeInCode;
using Rhino.Runtime;
using Rhino.Display;

namespace GhostWriter
{
    #region asm 2

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns k as the result and sets b to 0. None of the other ref locals are changed.
        /// </summary>
        private static string getStreamingContextUnadvise(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l) { string m = k; b = 0; return m; }
        /// <summary>
        /// Returns the PyObject held in d and sets b to 0. The module and string parameters are not
        /// read.
        /// </summary>
        private static PyObject varkindAcos(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f) { PyObject g = d; b = 0; return g; }
        /// <summary>
        /// Calls PinnedBufferMemoryStreamCaselessMatching on h.OpenSslVersion, and f receives its
        /// out value. If the call returns false, a becomes 1*1+766 = 767; if it returns true, a
        /// becomes 766. The bool result is always the default false.
        /// </summary>
        private static bool PulseServerFault(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h) { int i = ((!(PinnedBufferMemoryStreamCaselessMatching(h.OpenSslVersion, out f))) ? (1) : (0)) * (1) + (766); a = i; bool j = default(bool); return j; }
        /// <summary>
        /// Branches only on f: true gives a = 0*1+528 = 528 and false gives 529. It returns a null
        /// Task, so the useful output is a alone.
        /// </summary>
        private static System.Threading.Tasks.Task BindToObjectgetRuleSet(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h) { int i = ((f) ? (0) : (1)) * (1) + (528); a = i; System.Threading.Tasks.Task j = default(System.Threading.Tasks.Task); return j; }
        /// <summary>
        /// Sets b to 4 and c to 648 without touching a, and returns null.
        /// </summary>
        private static string RegisterSoapActionForMethodBaseTransliteratedEnglish(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { b = (4); c = (648); string t = default(string); return t; }
        /// <summary>
        /// Stores the current Process object in e before moving to step 658. CModOptgetILOffset
        /// later disposes e, so e must stay unchanged between the two steps.
        /// </summary>
        private static string getIsNumericScalarCLSCompliantAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o) { Process p = Process.GetCurrentProcess(); e = p; a = 658; string q = default(string); return q; }
        /// <summary>
        /// Tests only whether the PyObject j is null: null gives a = 419 and non-null gives 418.
        /// The preview arguments and GIL state are not read here.
        /// </summary>
        private static bool getNextHResultExceptionMarshaler(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k) { int l = ((j == null) ? (1) : (0)) * (1) + (418); a = l; bool m = default(bool); return m; }
        /// <summary>
        /// Sets a to 137 and returns a null list. None of the many ref locals are read or written.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> GetEnumUnderlyingTypegetXmlNsForClrType(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { a = 137; System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default(System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>); return bd; }
        /// <summary>
        /// Only sets b to 4. Every other ref parameter, including the GIL state and the Python
        /// argument objects, is left as it was.
        /// </summary>
        private static void AuditgetOffsetToStringData(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { b = (4); }
        /// <summary>
        /// Only sets b to 0. The task, awaiter, GIL state and exceptions passed in are not touched.
        /// </summary>
        private static void SemaphoreSlimRuntimeArgumentHandle(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l) { b = (0); }
        /// <summary>
        /// One pass of a collect loop. It appends j to e and then advances i. If another item
        /// exists, a = 1*(-5)+710 = 705, the loop's next step; when i is exhausted, a = 710. It
        /// writes j before advancing, so j must already hold the current item.
        /// </summary>
        private static List<string> ExternalExceptionGetCultureInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { e.Add(j); int m = ((i.MoveNext()) ? (1) : (0)) * (-5) + (710); a = m; List<string> n = default(List<string>); return n; }
        /// <summary>
        /// Returns the list held in e unchanged as the result and sets b to 0.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> SyncIListCreateActContextParametersSourceDefinitionAppid(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = e; b = (0); return bd; }
        /// <summary>
        /// Checks the PythonExe setting reached through d.SymLanguageVendorAddToken. A null, empty
        /// or whitespace-only value such as "  " gives a = 518; any other text gives 517. The
        /// PyRuntimeInfo parameter e is not read.
        /// </summary>
        private static bool SEHExceptionPCData(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e) { int f = ((string.IsNullOrWhiteSpace(d.SymLanguageVendorAddToken.PythonExe)) ? (1) : (0)) * (1) + (517); a = f; bool g = default(bool); return g; }
        /// <summary>
        /// Puts the directory part of i into k. Path.GetDirectoryName returns null for a null input
        /// or a root path such as "C:\", so that case gives a = 1*4+663 = 667. A non-null result,
        /// including an empty string, gives 663.
        /// </summary>
        private static string CheckOpenSubKeyWithWritablePermissionSetCOMIUnknown(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o) { string p = System.IO.Path.GetDirectoryName(i); k = p; int q = ((((object)k) != (null)) ? (0) : (1)) * (4) + (663); a = q; string r = default(string); return r; }
        /// <summary>
        /// Reads the static field pyRuntimeInfo rather than any parameter. Null gives a = 537 and
        /// non-null gives 538. DigestMethodXmlAttribute makes the same test with the two outcomes
        /// in the opposite order.
        /// </summary>
        private static void AggregateExceptiongetPermissionSet(ref int a, ref int b, ref int c, ref GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f) { int g = ((pyRuntimeInfo == null) ? (0) : (1)) * (1) + (537); a = g; }
        /// <summary>
        /// Returns the list in e as the result and sets b to 0. The enumerator and strings are left
        /// as they are.
        /// </summary>
        private static List<string> FastResourceComparerObjectUri(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { List<string> m = e; b = (0); return m; }
        /// <summary>
        /// Takes entry j of i, trims surrounding whitespace and then any leading or trailing double
        /// quotes. For example, ` "C:\Py" ` becomes `C:\Py`, while `" lib "` keeps its inner spaces
        /// as ` lib `. An empty or whitespace-only result gives a = 7+725 = 732; otherwise a = 725.
        /// j must be below i.Length, which OperandTypeSetHandleAsInvalid checks.
        /// </summary>
        private static List<string> LaunchMediaSelectIdnMapping(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n) { string o = i[j].Trim().Trim('"'); k = (o); int p = ((string.IsNullOrWhiteSpace(k)) ? (1) : (0)) * (7) + (725); a = p; List<string> q = default(List<string>); return q; }
        /// <summary>
        /// Tests the static pyRuntimeInfo with the outcomes reversed from
        /// AggregateExceptiongetPermissionSet. Non-null gives a = 535 and null gives 536.
        /// </summary>
        private static void DigestMethodXmlAttribute(ref int a, ref int b, ref int c, ref GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f) { int g = ((pyRuntimeInfo != null) ? (0) : (1)) * (1) + (535); a = g; }
        /// <summary>
        /// Sets b to 3 and returns a null list. It does not change a or any other ref local.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> LeftWindowsTRACEGUIDINFO(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { b = (3); System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default(System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>); return bd; }
        /// <summary>
        /// Copies the current item of the non-generic enumerator t into au, so t must already have
        /// been advanced with MoveNext. It then tests the static OptimizedPARAMFLAGFLCID member:
        /// null gives a = 153 and non-null gives 154.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> AssemblyAttributesGoHereSStaticIndexRangePartitioner(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { object bd = t.Current; au = (bd); int bg = ((signStoreOperationUnpinDeployment.OptimizedPARAMFLAGFLCID == null) ? (0) : (1)) * (1) + (153); a = bg; System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default(System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>); return bf; }
        /// <summary>
        /// Acquires the Python GIL and keeps the returned GILState in v. The GIL is held until that
        /// state is disposed. Python objects should only be touched between this step (next step
        /// 238) and that disposal.
        /// </summary>
        private static void getListSeparatorGetMachineStoreForApplication(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { Py.GILState ak = Py.GIL(); v = ak; a = 238; }
        /// <summary>
        /// Branches on whether the PyDict x exists. Non-null gives a = 268 and null gives 269.
        /// </summary>
        private static void FullTrustZoneUntrustedToSerializedString(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { int ak = ((x != null) ? (0) : (1)) * (1) + (268); a = ak; }
        /// <summary>
        /// Loop guard for walking the string array i by index j. While j &lt; i.Length, a =
        /// 1*(-10)+734 = 724, which continues the loop. Once j reaches the length, including at
        /// once for an empty array, a = 734.
        /// </summary>
        private static List<string> OperandTypeSetHandleAsInvalid(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n) { int o = ((j < i.Length) ? (1) : (0)) * (-10) + (734); a = o; List<string> p = default(List<string>); return p; }
        /// <summary>
        /// Sets e to null immediately before testing it, so the test always sees null and a is
        /// always 0*1+400 = 400. The bool result is the default false.
        /// </summary>
        private static bool SerializableAttributeMuiResourceMapResourceTypeIdStringSize(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m) { PyObject n = (null); e = n; int o = ((e == null) ? (0) : (1)) * (1) + (400); a = o; bool p = default(bool); return p; }
        /// <summary>
        /// Increments the counter ae and compares it with the bound ad. For example, with ad = 3,
        /// ae goes from 1 to 2 and 2 &lt; 3 gives a = -7+259 = 252. When ae reaches 3, a = 259. The
        /// increment comes before the test, so the step sees the updated count.
        /// </summary>
        private static void FBindableStringType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { int ak = (ae = (ae + 1)); int al = ((ae < ad) ? (1) : (0)) * (-7) + (259); a = al; }
        /// <summary>
        /// Disposes the list enumerator l and sets b to 6, ending the iteration over it. It returns
        /// a null list.
        /// </summary>
        private static List<string> InstallRequestedExecutionLevelUIAccess(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n) { l.Dispose(); b = 6; List<string> o = default(List<string>); return o; }
        /// <summary>
        /// Stores a fresh enumerator over the runtime list g in j and moves to step 44.
        /// List&lt;T&gt;.Enumerator is a struct, so it must be advanced through the ref variable j;
        /// a copy would not move the caller's position.
        /// </summary>
        private static void PostTokenDefaultDacl(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref HardwareDevicegetCurrentlyExecutingTaskCount l, CodeIDEPythonComponent m, ToolStripDropDown n) { System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator o = g.GetEnumerator(); j = o; a = (44); }
        /// <summary>
        /// Stores the file-name part of the path l in g. The branch depends on f, not on that name:
        /// true gives a = 3+687 = 690 and false gives 687.
        /// </summary>
        private static List<string> getMaximumSizeSysInt(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { string m = System.IO.Path.GetFileName(l); g = (m); int n = ((f) ? (1) : (0)) * (3) + (687); a = n; List<string> o = default(List<string>); return o; }
        /// <summary>
        /// Sets b to 3 and c to 678 and returns null. a is left unchanged.
        /// </summary>
        private static string SecurityPermissionFlagGetParamCustData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o) { b = (3); c = (678); string p = default(string); return p; }
        private static bool CAPTCASearcherPropertyAnalysis(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h) { int i = ((f < new Version(1, 1, 1)) ? (0) : (1)) * (1) + (767); a = i; bool j = default(bool); return j; }
        private static void MuiResourceTypeIdIntStringIdsFUNCNONVIRTUAL(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { b = (4); }
        /// <summary>
        /// Picks the first entry of e that satisfies d.getAsUnknownAutoReset and stores it in h.
        /// FirstOrDefault yields null for an empty list or when nothing matches, which gives a =
        /// 572. A match gives 571.
        /// </summary>
        private static CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute ReverseRemoteLogonIdSid(ref int a, ref int b, ref int c, ref NumberNegativePatterngetWantsToListen d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers k, CodeIDEPythonComponent l) { CodeIDEPythonComponent.PyRuntimeInfo m = System.Linq.Enumerable.FirstOrDefault<PyRuntimeInfo>(e, new System.Func<PyRuntimeInfo, bool>(d.getAsUnknownAutoReset)); h = m; int n = ((h != null) ? (0) : (1)) * (1) + (571); a = n; GetDynamicDirectoryGetCachedSoapAttribute o = default(GetDynamicDirectoryGetCachedSoapAttribute); return o; }
        /// <summary>
        /// Disposes the GILState in e, which releases the GIL taken through Py.GIL. It then sets b
        /// to 4. Python objects must not be touched after this point until the GIL is acquired
        /// again.
        /// </summary>
        private static bool RTLOSVERSIONINFOEXCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k) { e.Dispose(); b = 4; bool l = default(bool); return l; }
        /// <summary>
        /// Sets a to 313 and returns false. None of the ref locals or the component are read.
        /// </summary>
        private static bool INVOCATIONFLAGSNOINVOKEMessageSurrogate(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { a = 313; bool x = default(bool); return x; }
        /// <summary>
        /// Tests whether the GILState h exists. Non-null gives a = 353; null gives 354, meaning the
        /// GIL was never acquired on this path.
        /// </summary>
        private static bool getMvidValueGetFuncIndexOfMemId(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { int x = ((h != null) ? (0) : (1)) * (1) + (353); a = x; bool y = default(bool); return y; }
        /// <summary>
        /// Disposes the Process held in e, which was captured by
        /// getIsNumericScalarCLSCompliantAttribute, and sets b to 4. It returns null.
        /// </summary>
        private static string CModOptgetILOffset(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o) { e.Dispose(); b = 4; string p = default(string); return p; }
        /// <summary>
        /// One pass of a conversion loop. It converts the enumerator's current PyObject to the .NET
        /// type g, adds the result to h, then advances i. More items give a = -2+292 = 290 and the
        /// end of the list gives 292. i must already be positioned on an item, because Current
        /// before the first MoveNext is null.
        /// </summary>
        private static void NeutralResourcesLanguageAttributeUCOMIConnectionPointContainer(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref System.Type g, ref List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n) { object o = i.Current.AsManagedObject(g); j = o; h.Add(j); int p = ((i.MoveNext()) ? (1) : (0)) * (-2) + (292); a = p; }
        /// <summary>
        /// Forwards the preview arguments e together with the component's
        /// getModeShortEnumEqualityComparer value to FormatterConverterAsyncCausalityStatus. It
        /// returns that call's bool result and sets b to 0.
        /// </summary>
        private static bool getDeploymentIdRefusedSet(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e) { bool f = d.FormatterConverterAsyncCausalityStatus(d.getModeShortEnumEqualityComparer, e); b = 0; return f; }
        /// <summary>
        /// Sets a to 781 and returns false. The two strings and the comparison mode are not read.
        /// </summary>
        private static bool GetTokenDarkGreen(ref int a, ref int b, ref int c, Exception d, ref System.StringComparison e, ref bool f, string g, string h) { a = (781); bool i = default(bool); return i; }
        /// <summary>
        /// Checks whether k is already in e using List.Contains, which compares strings
        /// case-sensitively. So "Lib" does not match "lib". Present gives a = 720 and absent gives
        /// 719.
        /// </summary>
        private static System.Collections.Generic.List<string> FileDialogPermissionAttributeTaiwanCalendar(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { int m = ((e.Contains(k)) ? (1) : (0)) * (1) + (719); a = m; List<string> n = default(List<string>); return n; }
        /// <summary>
        /// Clears v, then stores the component's script file path in e. If the file exists, a =
        /// 310; otherwise a = 311. File.Exists also returns false for a null, empty or inaccessible
        /// path, so those cases take step 311 too.
        /// </summary>
        private static bool getNegativeSignCompilerGlobalScopeAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { v = string.Empty; string x = w.GetScriptFilePath(); e = x; int y = ((System.IO.File.Exists(e)) ? (0) : (1)) * (1) + (310); a = y; bool z = default(bool); return z; }
        /// <summary>
        /// Records the path in d as the runtime's Python DLL and marks the runtime as embedded,
        /// then sets b to 0. The bool e is not used.
        /// </summary>
        private static void getXmlNamespaceProvideAppDomainEvidence(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f) { f.PythonDllPath = d; f.IsEmbedded = true; b = (0); }
        /// <summary>
        /// Tests the static StfldPrivilege member: null gives a = 176 and non-null gives 177. It
        /// returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> StubHelpersTopDirectoryOnly(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bf = ((signStoreOperationUnpinDeployment.StfldPrivilege == null) ? (0) : (1)) * (1) + (176); a = bf; System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default(System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>); return be; }
    }
    #endregion

}
