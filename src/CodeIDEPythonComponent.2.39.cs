/*
 * Small static steps of a Python scripting component that share their working values through a
 * long list of by-reference arguments. Each step reports its outcome as integer codes written into
 * the a, b and c references. Where a step needs instance state, the component instance is passed
 * last. Many steps turn a test into 0 or 1, then scale and offset it, so one comparison yields one
 * of two fixed codes in a. Other steps release a held resource, such as a Python GIL state, an
 * enumerator, a process or a Python dictionary, before setting b. The work covers Python runtime
 * discovery, directory and path checks, Grasshopper parameter access kinds and Python type checks.
 */
using System;
using System.Text.Json;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Python.Runtime;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Invokes the delegate cached on the shared holder, stores its result in q, and picks the
        /// next code in a by checking whether a second cached member on that holder is set. Nothing
        /// useful comes back through the return value.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> BuiltinAccountOperatorsSidgetShadowCopyFiles(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Code, string Mode)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Code, string Mode)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // The holder itself is passed as the first argument, ahead of l and p, so the delegate
            // receives its own container along with the two operands.
            object be = getAsyncWaitHandleAcquire.IsJitIntrinsicFUNCFLAGFDEFAULTBIND.Target.Invoke(getAsyncWaitHandleAcquire.IsJitIntrinsicFUNCFLAGFDEFAULTBIND, l, p);
            q = be;
            int bh;
            // A null member gives a = 0*1+60 = 60, and a set member gives a = 1*1+60 = 61, so the
            // two outcomes differ by exactly one.
            if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.CreateFormattergetMethod == null) bh = 0; else {
                bh = 1;}
            int bf = bh * 1 + 60;
            a = bf;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bg = default;
            return bg;
        }

        /// <summary>
        /// Hands back the incoming flag i unchanged and clears b, so the caller sees whatever
        /// earlier steps decided.
        /// </summary>
        private static bool IEnumDefinitionIdentitygetIsSingleByte(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string h, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) {
            bool m = i; b = 0; return m;
        }

        /// <summary>
        /// Writes d into e under key f through the indexer, so an existing key is overwritten
        /// rather than rejected, and a null f throws ArgumentNullException.
        /// </summary>
        private static void MetadataSectionDescriptionDataStartDTD(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f) {
            e[f] = d;
            b = 0;
        }

        /// <summary>
        /// Same shape as the other cache checks: a becomes 116 when the holder's member is null and
        /// 117 when it is set.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> AddClassAttributegetReadTimeout(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Code, string Mode)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Code, string Mode)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int bg;
            if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GenericDelegateCacheBinaryHeaderEnum == null) bg = 0; else {
                bg = 1;}
            int be = bg * 1 + 116;
            a = be;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default;
            return bf;
        }

        /// <summary>
        /// Leaves e holding a zero-length char array and q holding the string built from it. It
        /// then sets a to 506 and returns the default runtime info, so callers must read results
        /// from the references.
        /// </summary>
        private static PyRuntimeInfo MessageEndMediaPrevious(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) {
            char[] u = new char[0]; e = u; q = new string(u);
            PyRuntimeInfo t;
            a = 506; t = default; return t;
        }

        /// <summary>
        /// a becomes 96 when the holder's member is null and 97 when it is set, using 0 or 1 plus
        /// 96.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> OverlappedDatagetActivationType(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Code, string Mode)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Code, string Mode)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int bg;
            if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.getOptionalCalendarsBuiltinDomainSid == null) bg = 0; else {
                bg = 1;}
            int be = bg * 1 + 96;
            a = be;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default;
            return bf;
        }

        /// <summary>
        /// Disposes the string enumerator p before setting b to 4, so p must be non-null here or a
        /// NullReferenceException is thrown.
        /// </summary>
        private static PyRuntimeInfo paramdescPushref(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w) {
            p.Dispose(); b = 4; PyRuntimeInfo x = default; return x;
        }

        /// <summary>
        /// Sets the flag m to true, writes 5 into b and 689 into c, and returns false.
        /// </summary>
        private static bool DoNotDisposeSetContextNameObject(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
            bool o = true; m = o; b = 5; c = 689; bool p = default; return p;
        }

        /// <summary>
        /// Only clears b, and the returned string is null.
        /// </summary>
        private static string getExistsPARAMFLAG(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            b = 0; return default;
        }

        /// <summary>
        /// Fills l with the library path from o and marks it as embedded. It then stores l into j
        /// as the chosen runtime and writes 4 into b and 525 into c.
        /// </summary>
        private static PyRuntimeInfo getXmlElementNameTypeConstructorName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) {
            l.PythonDllPath = o; l.IsEmbedded = true; PyRuntimeInfo t = l; j = t; b = 4; c = 525; PyRuntimeInfo u = default; return u;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo: a becomes 334 when it is still null and 335 once it
        /// holds a value, as after the step that fills it.
        /// </summary>
        private static void AbortRequestedCreateWrapperOfType(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h) {
            int j;
            if (pyRuntimeInfo == null) j = 0; else {
                j = 1;}
            int i = j * 1 + 334;
            a = i;
        }

        /// <summary>
        /// a becomes 166 when the holder's member is null and 167 when it is set.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getEndOfStreamUpgrade(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Code, string Mode)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Code, string Mode)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int bg;
            if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GCHandleCookieTableKeySize == null) bg = 0; else {
                bg = 1;}
            int be = bg * 1 + 166;
            a = be;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default;
            return bf;
        }

        /// <summary>
        /// Only clears b.
        /// </summary>
        private static void getAccessibleFormatFullInst(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState h, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o) {
            b = 0;
        }

        /// <summary>
        /// Copies the caught exception d into both j and k, so later steps can read it from either
        /// reference, then sets a to 230.
        /// </summary>
        private static void getKeyExchangeAlgorithmUri(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) {
            Exception n = d; j = n; Exception o = j; k = o; a = 230;
        }

        /// <summary>
        /// Only sets a to 652.
        /// </summary>
        private static void PercentDecimalDigitsEnumerateDirectories(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState h, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o) {
            a = 652;
        }

        /// <summary>
        /// Records the path k on the component instance, clears b and returns true.
        /// </summary>
        private static bool RemotingRuntimeEnvironment(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string h, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) {
            l.DeferredDisposableLifetimeIntrospectiveSortUtilities = k;
            bool m = true; b = 0;
            return m;
        }

        /// <summary>
        /// Disposing h releases the Python GIL taken through this state, so no Python objects may
        /// be touched after this call on this thread.
        /// </summary>
        private static void OidGroupToLocalTime(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState h, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o) {
            h.Dispose(); b = 3;
        }

        /// <summary>
        /// Reads the enumerator's current entry into l and tests whether it names an existing
        /// directory. Directory.Exists returns false rather than throwing for null, empty or
        /// malformed paths.
        /// </summary>
        private static string ConvertTypeLibToAssemblysetDefaultRequestSet(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
            string u = k.Current; l = u;
            int x;
            if (System.IO.Directory.Exists(l)) x = 0; else {
                x = 1;}
            // An existing directory gives a = 0*22+396 = 396, and a missing one gives 1*22+396 =
            // 418.
            int v = x * 22 + 396;
            a = v;
            string w = default; return w;
        }

        private static void IsFamilyUtfJson(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            b = 4; c = 280;
        }

        /// <summary>
        /// Clears b and returns false regardless of the inputs.
        /// </summary>
        private static bool UserInteractiveEnumEqualityComparer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string h, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) {
            bool m = false; b = 0; return m;
        }

        /// <summary>
        /// Only sets a to 406.
        /// </summary>
        private static string mkeyCONNECTDATA(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
            a = 406;
            string u = default; return u;
        }

        /// <summary>
        /// Writes 3 into b and 377 into c, and returns null.
        /// </summary>
        private static string HostExecutionContextManagerThreadTransferReceiveObj(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) {
            b = 3; c = 377; string n = default; return n;
        }

        /// <summary>
        /// Asks the component for runtime info based on the static rhinoPyPath and caches it in the
        /// static pyRuntimeInfo, so the null check elsewhere then yields 335 instead of 334. It
        /// also sets a to 333.
        /// </summary>
        private static void getAsBstrStackCrawlMarkHandle(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h) {
            pyRuntimeInfo = h.GetPythonRuntimeInfo(rhinoPyPath); a = 333;
        }

        /// <summary>
        /// Only sets a to 498 and returns the default runtime info.
        /// </summary>
        private static PyRuntimeInfo getFailureILGenerator(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w) {
            a = 498; PyRuntimeInfo x = default; return x;
        }

        /// <summary>
        /// Uses an as-cast, so y is null both when u does not implement IDisposable and when u
        /// itself is null. Either case gives a = 131, and a disposable enumerator gives 130.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> HighestgetKeyAlgorithm(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Code, string Mode)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Code, string Mode)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            IDisposable be = u as IDisposable; y = be;
            int bh;
            if (y != null) bh = 0; else {
                bh = 1;}
            int bf = bh * 1 + 130;
            a = bf;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bg = default;
            return bg;
        }

        /// <summary>
        /// Writes 1 into b and 421 into c, and returns null.
        /// </summary>
        private static string BraceFormatBox(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
            b = 1; c = 421; string u = default; return u;
        }

        /// <summary>
        /// A null or empty PythonDllPath gives a = 1*1+538 = 539, and a filled path gives 538. The
        /// returned bool is always false.
        /// </summary>
        private static bool GuaranteesgetFallbackBuffer(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string h, CodeIDEPythonComponent.PyRuntimeInfo i) {
            int j = (string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * 1 + 538;
            a = j;
            bool k = default; return k;
        }

        /// <summary>
        /// Path.GetDirectoryName yields null for a null input or a root path such as a bare drive.
        /// A found directory gives a = 431, and null gives 1*4+431 = 435.
        /// </summary>
        private static string getMemberCountStatic(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            string q = System.IO.Path.GetDirectoryName(j); l = q;
            int t;
            if (l != null) t = 0; else {
                t = 1;}
            int r = t * 4 + 431;
            a = r;
            string s = default; return s;
        }

        /// <summary>
        /// Only clears b.
        /// </summary>
        private static void getEntryPointOrdinalComparer(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h) {
            b = 0;
        }

        /// <summary>
        /// Disposes s, which an earlier step may have filled with an as-cast and left null, and
        /// then sets b to 1.
        /// </summary>
        private static bool removeDesignerNamespaceResolveMonthNameStyles(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
            s.Dispose(); b = 1;
            bool y = default; return y;
        }

        /// <summary>
        /// Disposes the Python dictionary y and sets b to 3.
        /// </summary>
        private static void infoDynamicAssemblyFlags(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            y.Dispose(); b = 3;
        }

        /// <summary>
        /// Sets b to 4 and returns null.
        /// </summary>
        private static string StringFormatMaskMuiResourceMapResourceTypeIdString(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            b = 4; string q = default; return q;
        }

        /// <summary>
        /// Marshal.PtrToStringAnsi reads a null-terminated ANSI string at h and returns null for a
        /// zero pointer. A non-empty result gives a = 353, and null or empty gives 1*7+353 = 360.
        /// </summary>
        private static string COORDFPreDeclId(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint h, ref string i, ref string j, ref object k, ref string l) {
            string m = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(h); i = m;
            int n = (string.IsNullOrEmpty(i) ? 1 : 0) * 7 + 353;
            a = n;
            string o = default; return o;
        }

        /// <summary>
        /// Loop test on index az: while az is below ap.Count, a = 1*-5+179 = 174, and once az
        /// reaches the count, a = 179. A null ap throws here.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetRuntimeInterfaceMapgetCurrentThread(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Code, string Mode)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Code, string Mode)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int be = (az < ap.Count ? 1 : 0) * -5 + 179;
            a = be;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default;
            return bf;
        }

        /// <summary>
        /// Looks up the component's parameter at index j, which must be within the list or an
        /// ArgumentOutOfRangeException follows. Item access gives a = 240, and any other access
        /// kind gives 1*3+240 = 243.
        /// </summary>
        private static void ExportedTypeResourceManagerCultureNotFoundInConfigFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            int am;
            if (aj.AsyncTaskCachesetOffsetHigh[j].Access == Grasshopper.Kernel.GH_ParamAccess.item) am = 0; else {
                am = 1;}
            int al = am * 3 + 240;
            a = al;
        }

        /// <summary>
        /// Disposes the process e before setting b to 4, so the process handle is no longer usable
        /// by later steps.
        /// </summary>
        private static string FileImportPathSecurityPermissionFlag(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            e.Dispose(); b = 4; string q = default; return q;
        }

        /// <summary>
        /// Advances both counters l and m together, then tests m against the component's parameter
        /// count. For example, with three parameters and m going from 1 to 2, a = 205. When m goes
        /// from 2 to 3, a = 214 because the list is exhausted.
        /// </summary>
        private static void WaitingForActivationDiscardableAttribute(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r) {
            int s = l + 1; l = s;
            int t = m + 1; m = t;
            int u = (m < r.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0) * -9 + 214;
            a = u;
        }

        /// <summary>
        /// Tests ac against the Python object held in ChildrensetProduceLegacyHmacValues through
        /// IsInstance. A match gives a = 265, and no match gives 1*9+265 = 274.
        /// </summary>
        private static void OpenMethodsetControlPolicy(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            int am;
            if (ac.IsInstance(ChildrensetProduceLegacyHmacValues)) am = 0; else {
                am = 1;}
            int al = am * 9 + 265;
            a = al;
        }
    }
}
