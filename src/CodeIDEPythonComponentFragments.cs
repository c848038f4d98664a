/*
 * Static helpers of the partial CodeIDEPythonComponent, each doing one small step on state passed
 * by reference and reporting through the ref integers a, b and c. Most of them turn a single test
 * (a null check, an enumerator advance, an index comparison, a file check or an exit code) into a
 * 0-or-1 flag and store flag times a stride plus a base into a, so one condition picks between two
 * numbers a fixed distance apart. Others set b, or b and c, to fixed numbers. Their declared
 * return values are mostly default, false or a copied flag, so what they do shows in the ref
 * arguments and the static fields they change. The steps cover parsing Python runtime details,
 * checking a child process, walking enumerators, and setting up or releasing Python.NET state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the current element of t into aq, so t must already have been advanced by a
        /// MoveNext that returned true; otherwise Current is not valid. Then a becomes 115 when the
        /// static field is null and 116 when it is set. The list returned is always null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> setWriteTimeoutGetCustData(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { object bd = t.Current; aq = bd; int bg; if (signStoreOperationUnpinDeployment.IsFromThisProcessgetReturnXmlElementName == null) bg = 0; else { bg = 1; } int be = bg * 1 + 115; a = be; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default; return bf; }

        /// <summary>
        /// Passes the flag u back unchanged as the return value and sets b to 0; no other argument
        /// is read or written.
        /// </summary>
        private static bool FieldAccessExceptiongetModifiers(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { bool x = u; b = 0; return x; }

        /// <summary>
        /// Stores t in x as an IDisposable when the enumerator supports disposal, which is the same
        /// check a foreach over a non-generic IEnumerator makes before cleanup. A disposable t
        /// gives a = 181; a non-disposable one leaves x null and gives a = 182. Returns null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> IDisposableToIClosableAdapterRemoveFullTrustAssembly(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { IDisposable bd = t as IDisposable; x = bd; int bg; if (x != null) bg = 0; else { bg = 1; } int be = bg * 1 + 181; a = be; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default; return bf; }

        /// <summary>
        /// g is a List&lt;string&gt;.Enumerator, which is a mutable struct, so it must be passed by
        /// ref for MoveNext to advance the caller's enumerator and not a copy. An element still to
        /// read gives 1 * -4 + 561 = 557; an exhausted list gives 561.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> HasSecurityKeyAlgorithm(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l) { int m = (g.MoveNext() ? 1 : 0) * -4 + 561; a = m; List<CodeIDEPythonComponent.PyRuntimeInfo> n = default; return n; }

        /// <summary>
        /// Builds the full DLL path from k.PythonHome and k.VersionDll into l. Path.Combine throws
        /// ArgumentNullException if either part is null, and k itself must not be null. Then a is
        /// 746 when PythonLib is null or empty and 747 when it has text. The returned info is
        /// default (null); the path is the result.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo GetTotalMemoryModifierLetter(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r) { string s = System.IO.Path.Combine(k.PythonHome, k.VersionDll); l = s; int v; if (string.IsNullOrEmpty(k.PythonLib)) v = 0; else { v = 1; } int t = v * 1 + 746; a = t; CodeIDEPythonComponent.PyRuntimeInfo u = default; return u; }

        /// <summary>
        /// Clears the cached Python runtime details, the interpreter and Rhino path strings and the
        /// other static fields, and sets pythonReadyThisSolve to false. TRACEGUIDINFOHMAC is the
        /// one field given a new object, not null, so it is never null after this reset. Sets b to
        /// 0 and leaves a and c alone.
        /// </summary>
        private static void ThreadStateAllocCoTaskMem(ref int a, ref int b, ref int c) { IsAnonymousITypeLibExporterNotifySink = null; pyRuntimeInfo = null; FreezeDependentOSMetadataSupportUrl = null; IsLeapYeargetResponseXmlNamespace = null; TRACEGUIDINFOHMAC = new object(); NullStreamReaderopLessThanOrEqual = null; rhinoPyPath = null; pyExePath = null; pythonReadyThisSolve = false; b = 0; }

        /// <summary>
        /// Tests only e: a null, empty or whitespace-only string gives a = 303, and any other text
        /// gives 304. The set f is not read.
        /// </summary>
        private static void IsSoapActionValidForMethodBaseVTFILETIME(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f) { int h; if (string.IsNullOrWhiteSpace(e)) h = 0; else { h = 1; } int g = h * 1 + 303; a = g; }

        /// <summary>
        /// Copies o.Current into p, so o must be on a valid element. Then a is 328 when the static
        /// field is null and 329 when it is set. The returned bool is default, that is false.
        /// </summary>
        private static bool EVENTACTIVITYCTRLGETSETIDVariantType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { object x = o.Current; p = x; int aa; if (ImportedFromTypeLibAttributeAdvise.PositionPointersetActivityOptions == null) aa = 0; else { aa = 1; } int y = aa * 1 + 328; a = y; bool z = default; return z; }

        /// <summary>
        /// g must have exited, because Process.ExitCode throws InvalidOperationException while the
        /// process is still running. A nonzero (failure) exit code gives a = 373, and exit code 0
        /// gives 374. Returns null; the captured output tasks h and i are not touched here.
        /// </summary>
        private static string FormatterTypeStyleIOException(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l) { int o; if (g.ExitCode != 0) o = 0; else { o = 1; } int m = o * 1 + 373; a = m; string n = default; return n; }

        /// <summary>
        /// Copies the bounding box i into l and raises the flag k to true, then sets b to 4 and c
        /// to 413 without changing a. Returns false.
        /// </summary>
        private static bool NewLinegetXmlNsForClrTypeWithAssembly(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { l = i; bool n = true; k = n; b = 4; c = 413; bool o = default; return o; }

        /// <summary>
        /// Asks Rhino to run d.CertsetTypeName on its UI thread. It passes an empty argument array
        /// because the Action takes no parameters, and then sets b to 0.
        /// </summary>
        private static void DarkBlueIIterable(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) { Rhino.RhinoApp.InvokeOnUiThread(new Action(d.CertsetTypeName), Array.Empty<object>()); b = 0; }

        /// <summary>
        /// Points the Python.NET engine at the detected home directory by setting
        /// PythonEngine.PythonHome from pyRuntimeInfo.PythonHome. This needs pyRuntimeInfo to be
        /// set, since there is no null check here, unlike AccessAllowedCallbackObjectSignalAndWait.
        /// Then a is 548 when SysPath is null or empty and 547 when it holds a path list.
        /// </summary>
        private static void CatchTypeLdarga(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f) { Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome; int g = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 547; a = g; }

        /// <summary>
        /// Uses stride 4 on the flag f: true gives a = 698, and false gives 1 * 4 + 698 = 702.
        /// Returns null.
        /// </summary>
        private static List<string> GroupCalli(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l) { int o; if (f) o = 0; else { o = 1; } int m = o * 4 + 698; a = m; List<string> n = default; return n; }

        /// <summary>
        /// Sets b to 3 and c to 720 without touching a, and returns null;
        /// ContractExceptionContainsNonCodeAccessPermissions does exactly the same.
        /// </summary>
        private static List<string> getMayLeakOnAbortGetSessionIdForMethodMessage(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l) { b = 3; c = 720; List<string> m = default; return m; }

        /// <summary>
        /// Does nothing with the Python objects or the preview arguments. It sets b to 0 and
        /// returns false.
        /// </summary>
        private static bool UnioncPropertiesToTest(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k) { bool l = false; b = 0; return l; }

        /// <summary>
        /// Only sets b to 0; the strings, the flag and the component are left unchanged.
        /// </summary>
        private static void listUnionCodeGroup(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g) { b = 0; }

        /// <summary>
        /// Decides only on the static field: null gives a = 123, and set gives 124. Returns null
        /// without reading any argument.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ExportCspBlobcbStruct(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bf; if (signStoreOperationUnpinDeployment.POLICYVIEWAUDITINFORMATIONCngSignatureID == null) bf = 0; else { bf = 1; } int bd = bf * 1 + 123; a = bd; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default; return be; }

        /// <summary>
        /// A held GIL state e gives a = 446, and a null e gives 447, so the branch depends on
        /// whether a GIL state was acquired.
        /// </summary>
        private static void ToLowerGetTypeLibLcid(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f) { int h; if (e != null) h = 0; else { h = 1; } int g = h * 1 + 446; a = g; }

        /// <summary>
        /// A set pyRuntimeInfo gives a = 550, and a null one gives 1 * 4 + 550 = 554. This is the
        /// null test that CatchTypeLdarga relies on, since that method reads pyRuntimeInfo
        /// directly.
        /// </summary>
        private static void AccessAllowedCallbackObjectSignalAndWait(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f) { int h; if (pyRuntimeInfo != null) h = 0; else { h = 1; } int g = h * 4 + 550; a = g; }

        /// <summary>
        /// Same effect as getMayLeakOnAbortGetSessionIdForMethodMessage: b becomes 3, c becomes
        /// 720, and the result is null.
        /// </summary>
        private static List<string> ContractExceptionContainsNonCodeAccessPermissions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l) { b = 3; c = 720; List<string> m = default; return m; }

        /// <summary>
        /// Sets a to 262 whatever its inputs are; none of the reflection, Python or data-access
        /// arguments are read.
        /// </summary>
        private static void setMayLeakOnAbortResourceManagerStreamNotFound(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { a = 262; }

        /// <summary>
        /// A non-null f gives a = 428, and a null f gives 429. The return value is default (false).
        /// </summary>
        private static bool PKCSJoin(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k) { int n; if (f != null) n = 0; else { n = 1; } int l = n * 1 + 428; a = l; bool m = default; return m; }

        /// <summary>
        /// Clears m to null, then checks whether the file at path l exists, with l as built by
        /// GetTotalMemoryModifierLetter when given the same argument. An existing file gives a =
        /// 748 and a missing one gives 749. File.Exists returns false rather than throwing for a
        /// null, empty or malformed path.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo PushrefSymbolType(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r) { string s = null; m = s; int v; if (System.IO.File.Exists(l)) v = 0; else { v = 1; } int t = v * 1 + 748; a = t; CodeIDEPythonComponent.PyRuntimeInfo u = default; return u; }

        /// <summary>
        /// Maps the list count to a through an inverted flag. A non-empty list gives (1 - 1) * -1 *
        /// 2 + 35 = 35, and an empty list gives (0 - 1) * -1 * 2 + 35 = 37. The list must not be
        /// null.
        /// </summary>
        private static void getIsInitOnlyIResourceReader(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e) { int f = ((e.getMemberNameArrayListDebugView.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35; a = f; }

        /// <summary>
        /// Returns false and sets b to 0; the regex match, the version and the input string are not
        /// used.
        /// </summary>
        private static bool getTodayIsSingleByte(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref Version f, string g) { bool h = false; b = 0; return h; }

        /// <summary>
        /// Sets b to 1 and returns false; the Python objects and the bounding boxes are left
        /// unchanged.
        /// </summary>
        private static bool EventDescriptorgetWindowsIdentity(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { b = 1; bool n = default; return n; }

        /// <summary>
        /// Same disposal check as IDisposableToIClosableAdapterRemoveFullTrustAssembly with a
        /// different base. A disposable t is stored in x and gives a = 120, and otherwise x is null
        /// and a = 121.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> GetILGeneratorStackBehaviour(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { IDisposable bd = t as IDisposable; x = bd; int bg; if (x != null) bg = 0; else { bg = 1; } int be = bg * 1 + 120; a = be; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default; return bf; }

        /// <summary>
        /// Marks Python as not ready for the current solve, then sets a to 202. The task, awaiter
        /// and exception arguments are not read.
        /// </summary>
        private static void StoreOperationSetDeploymentMetadataFullTypeName(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l) { pythonReadyThisSolve = false; a = 202; }

        /// <summary>
        /// Index loop test over aa, which must not be null. While ab is still a valid index, a = 1
        /// * -7 + 87 = 80; once ab reaches aa.Length, a = 87. With aa of length 2 and ab = 2, the
        /// loop exits to 87.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> DictionaryEnumeratorByKeysPKCS(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bd = (ab < aa.Length ? 1 : 0) * -7 + 87; a = bd; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default; return be; }

        /// <summary>
        /// Disposes the caller's List&lt;string&gt; enumerator through the ref parameter j and sets
        /// b to 3. Returns null.
        /// </summary>
        private static string getInheritanceFlagsGetScopeProps(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s) { j.Dispose(); b = 3; string t = default; return t; }

        /// <summary>
        /// Advances the PyRuntimeInfo list enumerator j, which is passed by ref so the caller's
        /// struct moves forward. Another entry gives a = 45, and the end of the list gives 47.
        /// </summary>
        private static void PermissionSetEntryEndDocument(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.HardwareDevicegetCurrentlyExecutingTaskCount l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n) { int o = (j.MoveNext() ? 1 : 0) * -2 + 47; a = o; }

        /// <summary>
        /// Decides only on the static field: null gives a = 336, and set gives 337. Returns false.
        /// </summary>
        private static bool getEncodedArgumentTYPELIBATTR(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { int z; if (ImportedFromTypeLibAttributeAdvise.WindowsFoundationEventHandlerGetMember == null) z = 0; else { z = 1; } int x = z * 1 + 336; a = x; bool y = default; return y; }

        /// <summary>
        /// Fills a new PyRuntimeInfo in k from the trimmed fields of j, with p as the interpreter
        /// path. j needs at least 9 non-null elements, or indexing or Trim throws; index 1 is
        /// skipped. An empty PythonDllPath gives a = 744, and a set one gives 1 * 8 + 744 = 752.
        /// The return value is null, and the result is k.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo opSubtractionUCOMIConnectionPointContainer(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r) { CodeIDEPythonComponent.PyRuntimeInfo s = new CodeIDEPythonComponent.PyRuntimeInfo { PythonExe = p, PythonHome = j[0].Trim(), PythonLib = j[2].Trim(), PythonDllPath = j[3].Trim(), PythonVersion = j[4].Trim(), VersionDll = j[5].Trim(), SysPath = j[6].Trim(), Architecture = j[7].Trim(), OpenSslVersion = j[8].Trim() }; k = s; int w; if (string.IsNullOrEmpty(k.PythonDllPath)) w = 0; else { w = 1; } int t = w * 8 + 744; a = t; CodeIDEPythonComponent.PyRuntimeInfo u = default; return u; }

        /// <summary>
        /// Only sets b to 0; the module, documents and exception are left unchanged.
        /// </summary>
        private static void CancellationTokenRegistrationaddTypeResolve(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref Exception n, CodeIDEPythonComponent o) { b = 0; }

        /// <summary>
        /// Sets b to 3 and returns null, without touching a or c.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ImplementedInterfacesXor(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { b = 3; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default; return bd; }

        /// <summary>
        /// Advances the string enumerator o, which must not be null. Another item gives 1 * -12 +
        /// 644 = 632, and exhaustion gives 644.
        /// </summary>
        private static string StackFrameHelperEventRegistrationTokenListWithCount(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s) { int t = (o.MoveNext() ? 1 : 0) * -12 + 644; a = t; string u = default; return u; }

        /// <summary>
        /// Disposes the GIL state f, which releases the Python GIL that was acquired with it. A
        /// null f would throw here. Then b is set to 1 and false is returned.
        /// </summary>
        private static bool FileAssociationDefaultIconGetPropertyProps(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { (f as IDisposable).Dispose(); b = 1; bool n = default; return n; }

        /// <summary>
        /// A non-null enumerator o gives a = 646, and a null one gives 647. This is a guard that
        /// must pass before o is advanced or disposed.
        /// </summary>
        private static string LPStrGetDayOfWeek(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s) { int v; if (o != null) v = 0; else { v = 1; } int t = v * 1 + 646; a = t; string u = default; return u; }

        /// <summary>
        /// Sets b to 5 and c to 490 and returns false; the reader, buffer and task arguments are
        /// not read.
        /// </summary>
        private static bool MuiResourceMapResourceTypeIdStringSizeMacOSX(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s) { b = 5; c = 490; bool t = default; return t; }

        /// <summary>
        /// Loop bound test: while ae is below ad, a = 1 * -7 + 259 = 252, and once ae reaches ad, a
        /// = 259. With ad = 3, the values ae = 0, 1 and 2 give 252, and ae = 3 gives 259.
        /// </summary>
        private static void StringBuilderUnicodegetStructuralEqualityComparer(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { int ak = (ae < ad ? 1 : 0) * -7 + 259; a = ak; }

        /// <summary>
        /// Sets b to 3 and returns null, with the same effect as ImplementedInterfacesXor.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> GetInterfaceDESCKINDFUNCDESC(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string canonical, string orig)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string canonical, string orig)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { b = 3; List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default; return bd; }
    }
}
