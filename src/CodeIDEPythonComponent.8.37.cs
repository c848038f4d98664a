/*
 * Each static method performs one small step for a CodeIDEPythonComponent: it reads or updates
 * values held in its ref parameters and then writes a step number into a, and in some cases also
 * into b and c. Two-way choices are written as arithmetic: a test becomes 1 or 0, is multiplied by
 * an offset and added to a base, so the test picks one of two numbers. The steps walk lists,
 * arrays and enumerators, check files and folders next to the script path, read module file names
 * of the current process, and test Python objects and dictionaries through Python.Runtime. Return
 * values are mostly defaults; the real results travel through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Grasshopper.Kernel.Data;
using Eto.Drawing;
using Microsoft.CSharp.RuntimeBinder;
using System.Reflection;
using System.Runtime.CompilerServices;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using System.Threading.Tasks;
using Rhino;
using System.Xml.XPath;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fixed step that always stores 107 in a and touches no other parameter.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> UnionCodeGroupSidNameUse(ref int a, ref int b, ref int c, Exception d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 107;
            // The default of a List type is null, so this step hands back no list; the same holds
            // for every other list-returning step here.
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> be = default;
            return be;
        }

        /// <summary>
        /// Counts one more item against the component's PushpushgetHasInfo list and picks between
        /// continuing and finishing.
        /// </summary>
        private static void GetTraitDYM(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // j is advanced first, so the bound test below already sees the next index.
            int al = j++;
            // Example with Count 3: j goes from 1 to 2, 2 < 3 gives 1 * -12 + 250 = 238; from 2 to
            // 3 the test fails and a becomes 250.
            int am = (j < aj.PushpushgetHasInfo.Count ? 1 : 0) * -12 + 250;
            a = am;
        }

        /// <summary>
        /// Runs the delegate stored in the Target member of a static field, passing that same field
        /// object first and then l and p, and keeps the result in q.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> CallContextRemotingDataHasSameRules(ref int a, ref int b, ref int c, Exception d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            q = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.LegacyEvidenceWrapperFullTrustAssemblies.Target
                    (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.LegacyEvidenceWrapperFullTrustAssemblies, l, p);

            // Picks 61 when the static SharedLongCSharp field is already set and 60 while it is
            // still null.
            int bf = (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.SharedLongCSharp == null ? 0 : 1) * 1 + 60;
            a = bf;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> bg = default;
            return bg;
        }

        /// <summary>
        /// Moves index ac through the string array ab.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> getDefaultRequestSetGetBoolean(ref int a, ref int b, ref int c, Exception d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = ac++;
            // Example with ab of length 2: ac goes 0 to 1, 1 < 2 gives 77 - 7 = 70; ac goes 1 to
            // 2, the test fails and a is 77. An empty array also gives 77 after the first
            // increment.
            int bf = (ac < ab.Length ? 1 : 0) * -7 + 77;
            a = bf;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> bg = default;
            return bg;
        }

        /// <summary>
        /// Tests whether the Python dictionary y has been created yet.
        /// </summary>
        private static void ConfiguredGuidgetInstalledUICulture(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // y null gives 283; any dictionary, even an empty one, gives 282.
            int al = (y is null ? 1 : 0) * 1 + 282;
            a = al;
        }

        /// <summary>
        /// Branches on a Python isinstance check of object ac against the type object held in
        /// UrtSystemTaskWaitContinuationStarted.
        /// </summary>
        private static void NamespaceResolverForIntrospectionArchivable(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // A match gives 265; anything else gives 9 + 265 = 274.
            int al = (ac.IsInstance(UrtSystemTaskWaitContinuationStarted) ? 0 : 1) * 9 + 265;
            a = al;
        }

        /// <summary>
        /// Closes the walk over the list of message level and text pairs.
        /// </summary>
        private static void GetProxiedTypeSearchData(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // e is a struct enumerator passed by ref, so Dispose acts on the caller's own variable
            // and not on a copy.
            e.Dispose();
            // Only b is set here; a is left as it was.
            b = 4;
        }

        /// <summary>
        /// Sets b to 3 and returns null, leaving a and every other ref parameter as they were.
        /// </summary>
        private static string FailDebugEntityRef(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            b = 3;

            string u = default(string);
            return u;
        }

        /// <summary>
        /// Checks whether the component field getChannelNameTYPEFLAGFAGGREGATABLE holds a value.
        /// </summary>
        private static void ClearCachedDataGetSerialNumberString(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Null gives 262; any non-null value gives 263.
            int al = (aj.getChannelNameTYPEFLAGFAGGREGATABLE == null ? 0 : 1) * 1 + 262;
            a = al;
        }

        /// <summary>
        /// Advances enumerator u by one item and branches on whether an item was there.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SEPDategetProtected(ref int a, ref int b, ref int c, Exception d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // MoveNext moves u as a side effect, so running this step twice skips an item. True
            // gives 63, end of sequence gives 65.
            int be = (u.MoveNext() ? 1 : 0) * -2 + 65;
            a = be;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> bf = default;
            return bf;
        }

        /// <summary>
        /// Reads the file name of the current item of enumerator i, which is cast to ProcessModule.
        /// </summary>
        private static string ReadBytesIsAnsiClass(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // The cast throws InvalidCastException if the current item is not a ProcessModule.
            string n = ((ProcessModule)i.Current).FileName;
            j = n;
            // A null or empty file name gives 372; any other name is kept in j and gives 370.
            int o = (string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 370;
            a = o;
            string p = default;
            return p;
        }

        /// <summary>
        /// Stores the Process object for the running process in e for later steps to read from.
        /// </summary>
        private static string CausalityTraceLevelAsyncResult(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            Process n = Process.GetCurrentProcess();
            e = n;
            // Always moves on to step 367.
            a = 367;
            string o = default;
            return o;
        }

        /// <summary>
        /// Only stores 295 in a; the enumerator and tuple are not touched.
        /// </summary>
        private static void SerializationMissingKeysSwitchValueState(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = 295;
        }

        /// <summary>
        /// Hands back the PyRuntimeInfo held in k unchanged and sets b to 0; no other parameter is
        /// read or written.
        /// </summary>
        private static PyRuntimeInfo AssemblyFormatGetCustomAttributeProps(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref string p, ref Exception q, ref string r, string s, bool t)
        {
            PyRuntimeInfo u = k;
            b = 0;

            return u;
        }

        /// <summary>
        /// Takes the current string of list enumerator k as a folder path and checks it on disk.
        /// </summary>
        private static string XmlNamespacegetUnmanagedCode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            string u = k.Current;
            l = u;
            // Directory.Exists returns false for null, empty, malformed or inaccessible paths, and
            // all of these give 418; an existing folder gives 396.
            int v = (!Directory.Exists(l) ? 1 : 0) * 22 + 396;
            a = v;
            string w = default(string);
            return w;
        }

        /// <summary>
        /// Sets b to 5 and c to 364 and returns null without changing a.
        /// </summary>
        private static string CustomStoreListMustFlush(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 5;
            c = 364;

            string m = default(string);
            return m;
        }

        /// <summary>
        /// Reads the static member partitionerSourceThreadPoolBoundHandleOverlapped, keeps it in f
        /// and branches on it.
        /// </summary>
        private static void LegalBlockSizesSyncIList(ref int a, ref int b, ref int c, ref object d, ref string e, ref SetNumberOfFramesReflectionRestrictedMemberAccess f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent i)
        {
            SetNumberOfFramesReflectionRestrictedMemberAccess j = partitionerSourceThreadPoolBoundHandleOverlapped;
            f = j;
            // Equal to CMSUSAGEPATTERNMultiProducerMultiConsumerQueue gives 328; every other value
            // gives 326.
            int k = (f == SetNumberOfFramesReflectionRestrictedMemberAccess.CMSUSAGEPATTERNMultiProducerMultiConsumerQueue ? 1 : 0) * 2 + 326;
            a = k;
        }

        /// <summary>
        /// Tests whether the Python tuple ab is still null.
        /// </summary>
        private static void TokenElevationTypeGetDayOfMonth(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Null gives 279; an existing tuple of any length gives 278.
            int al = (ab is null ? 1 : 0) * 1 + 278;
            a = al;
        }

        /// <summary>
        /// Moves enumerator i and branches on whether another item exists.
        /// </summary>
        private static string RMControlValidResourceManagerStreamNotFound(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Another item gives 436 - 8 = 428; end of sequence gives 436.
            int q = (i.MoveNext() ? 1 : 0) * -8 + 436;
            a = q;
            string r = default;
            return r;
        }

        /// <summary>
        /// Advances two counters together and compares the second with the size of the component's
        /// PushpushgetHasInfo list.
        /// </summary>
        private static void IStoreMagicNumber(ref int a, ref int b, ref int c, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            int s = l++;
            int t = m++;
            // Example with Count 2: m goes 0 to 1, 1 < 2 gives 214 - 9 = 205; m goes 1 to 2 and a
            // becomes 214. l is raised in step with m but not tested.
            int u = (m < r.PushpushgetHasInfo.Count ? 1 : 0) * -9 + 214;
            a = u;
        }

        /// <summary>
        /// Compares d with the component's GetMinThreadsMLangEncoder string.
        /// </summary>
        private static void FormKDGetInterfaceMap(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Ordinal comparison is case-sensitive and ignores culture; two nulls count as equal.
            // Equal gives 640, different gives 641.
            int i = (string.Equals(d, g.GetMinThreadsMLangEncoder, StringComparison.Ordinal) ? 0 : 1) * 1 + 640;
            a = i;
        }

        /// <summary>
        /// Cuts e down to its first d characters and tests whether anything visible remains.
        /// </summary>
        private static void tpQuantumIsReadOnly(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // Substring throws ArgumentOutOfRangeException when d is negative or longer than e.
            string g = e.Substring(0, d);
            e = g;
            // Example: e "ab x" with d 2 becomes "ab" and gives 557; d 0 gives an empty string,
            // which counts as blank and gives 558.
            int i = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 557;
            a = i;
        }

        /// <summary>
        /// Starts a fresh list in e, then looks for the component's script file on disk.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> IsCanceledMinSize(ref int a, ref int b, ref int c, Exception d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> be = new List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>();
            e = be;
            string bf = bd.GetScriptFilePath();
            f = bf;
            // File.Exists is false for a missing file and for a null or empty path; found gives
            // 44, not found gives 43.
            int bg = (File.Exists(f) ? 1 : 0) * 1 + 43;
            a = bg;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> bh = default;
            return bh;
        }

        /// <summary>
        /// Returns false and sets b to 0; no other parameter changes.
        /// </summary>
        private static bool SynchronizationContextTaskSchedulerFunctorComparer(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            bool y = false;
            b = 0;

            return y;
        }

        /// <summary>
        /// Passes the data access object ak together with af and ag to the component's
        /// FUNCFLAGFREPLACEABLEgetReferenceCountValue, then sets b to 5 and c to 271 without
        /// changing a.
        /// </summary>
        private static void getRelativeSearchPathgetIsAppEarlierThanWindowsPhoneMango(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            aj.FUNCFLAGFREPLACEABLEgetReferenceCountValue(ak, af, ag);
            b = 5;
            c = 271;
        }

        /// <summary>
        /// Keeps the current item of enumerator o in p without moving o.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> rgvargGetFunctionPointerForDelegate(ref int a, ref int b, ref int c, Exception d, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object be = o.Current;
            p = be;
            // Picks 53 when the static ImportPathGetNativeVariantForObject field is set and 52
            // while it is null.
            int bf = (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.ImportPathGetNativeVariantForObject == null ? 0 : 1) * 1 + 52;
            a = bf;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> bg = default;
            return bg;
        }

        /// <summary>
        /// Creates the file at path l or cuts an existing one to zero length.
        /// </summary>
        private static string DependentOSMetadataEntryFieldIdISymbolBinder(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // WriteAllText overwrites any existing content and throws if the folder is missing or
            // the file cannot be written.
            File.WriteAllText(l, string.Empty);
            string n = string.Empty;
            // Returns an empty string with b set to 0; a is unchanged.
            b = 0;

            return n;
        }

        /// <summary>
        /// Strips the folder part from path j and tests the bare file name against regex g.
        /// </summary>
        private static string getFailureGetExceptionPointers(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            string q = Path.GetFileName(j);
            k = q;
            // A match gives 430; no match gives 435. A null j gives a null name, which IsMatch
            // rejects with an exception.
            int r = (!g.IsMatch(k) ? 1 : 0) * 5 + 430;
            a = r;
            string s = default;
            return s;
        }

        /// <summary>
        /// Takes the folder that holds the component's script file.
        /// </summary>
        private static string HasCopySemanticsAttributeSavePolicyLevel(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // GetDirectoryName returns null for a root path or null input, and the whitespace test
            // below catches that too.
            string n = Path.GetDirectoryName(m.GetScriptFilePath());
            e = n;
            // A blank or null folder gives 613; a usable folder is kept in e and gives 612.
            int o = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 612;
            a = o;
            string p = default(string);
            return p;
        }

        /// <summary>
        /// Resets counter t to 0 and branches on the static getFormatProviderMB field.
        /// </summary>
        private static bool CatchTypeApplicationTrustManager(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int y = 0;
            t = y;
            // Null gives 589; any value gives 590. The return value is always false.
            int z = (GenericMethodUCOMIStream.getFormatProviderMB == null ? 0 : 1) * 1 + 589;
            a = z;
            bool aa = default(bool);
            return aa;
        }
    }
}
