/*
 * Small static helpers of CodeIDEPythonComponent, each doing one step of a larger routine on
 * locals that the caller passes by reference. The steps include filtering and deduplicating name
 * lists, splitting a path list, climbing parent directories, taking and releasing the Python GIL,
 * walking enumerators, waiting for a process, parsing a version and classifying Grasshopper
 * parameters. Every helper writes exactly one of a or b. A value in a is a next-step number
 * derived from a test, mostly as flag * step + base; a value in b is a result code, sometimes
 * paired with a number in c. Most return values are defaults, so the real outputs travel back
 * through the ref parameters, including a GILState that must later be disposed, enumerators and
 * indexes that advance in the caller's own variables, and parameter lists read later by index j.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Python.Runtime;
using System.Drawing.Drawing2D;
using GhostWriter.Properties;
using GhostWriter.src.CanReadStrongNameIdentityPermission;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds a filtered, deduplicated copy of the string list d. Each entry is tested by the
        /// predicate StindRefBackground.TokenPrivilegesGetTokenIndex, and the survivors are
        /// deduplicated with an ordinal comparer that is also written back through f. For example,
        /// if the predicate keeps all of ["a", "A", "a"], the result is ["a", "A"], because ordinal
        /// comparison is case-sensitive and Distinct keeps the first occurrence in its original
        /// order. The input list is not modified, and b is set to 0. A null d makes the Where call
        /// throw.
        /// </summary>
        private static System.Collections.Generic.List<string> getIgnorePersistedDecisionMEMBERIDNIL(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            // Ordinal compares raw character codes with no culture rules or case folding, so names
            // that differ only in case stay distinct.
            System.StringComparer i3 = System.StringComparer.Ordinal;
            f = i3;
            // The predicate delegate is created on first use and cached in a static field via ??,
            // so later calls reuse the same instance instead of allocating a new one each time.
            System.Collections.Generic.List<string> m1 = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Distinct<string>(System.Linq.Enumerable.Where<string>((System.Collections.Generic.IEnumerable<string>)d, GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.VARFLAGFNONBROWSABLESourceFlags ?? (GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.VARFLAGFNONBROWSABLESourceFlags = new System.Func<string, bool>(GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.StindRefBackground.TokenPrivilegesGetTokenIndex))), (System.Collections.Generic.IEqualityComparer<string>)f));
            b = 0;
            return m1;
        }
        /// <summary>
        /// Writes 1 into b and returns a null Task. The exception d and the other ref locals are
        /// left as they were, so the caller's only visible result is the code in b.
        /// </summary>
        private static System.Threading.Tasks.Task OtherNeutralsInvokeTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            b = 1;
            System.Threading.Tasks.Task j4 = default(System.Threading.Tasks.Task);
            return j4;
        }
        /// <summary>
        /// Writes 3 into b and 734 into c, and returns a null list. None of the path-related locals
        /// it receives are touched.
        /// </summary>
        private static System.Collections.Generic.List<string> UtcDateTimegetGenerated(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            b = 3;
            c = 734;
            System.Collections.Generic.List<string> p5 = default(System.Collections.Generic.List<string>);
            return p5;
        }
        /// <summary>
        /// Chooses the next number from an ordinal string test. When d equals the component's
        /// GuidStylesgetIgnorePortablePDBsInStackTraces field, a becomes 392; otherwise it becomes
        /// 393. Under ordinal comparison "abc" and "ABC" do not match, two nulls do match, and null
        /// against a non-null string does not.
        /// </summary>
        private static void SoapQNameConvert(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int j3;
            if (string.Equals(d, g.GuidStylesgetIgnorePortablePDBsInStackTraces, System.StringComparison.Ordinal)) j3 = 0; else
            {
                j3 = 1;
            }
            int i = (j3 * 1) + 392;
            a = i;
        }
        /// <summary>
        /// Picks the next number from whether the parameter at index j of setSoapActionSilverlight
        /// is an output. For an output, 1*9+227 gives 236; otherwise 0*9+227 gives 227. j must be a
        /// valid index into that list, or the indexer throws ArgumentOutOfRangeException;
        /// TemplatesgetLocalSignatureMetadataToken starts it at 0.
        /// </summary>
        private static void ToIntPtrGetTypeToken(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = (aj.setSoapActionSilverlight[j].IsOutput ? 1 : 0) * 9 + 227;
            a = al;
        }
        /// <summary>
        /// Replaces g with its parent directory and sets a from the result: 624 when that parent is
        /// null or empty, 623 otherwise. Called repeatedly it climbs the tree: C:\a\b becomes C:\a,
        /// then C:\, and then null because a root has no parent. That null yields 624 and ends the
        /// climb. Returns a null string.
        /// </summary>
        private static string IsAssemblytask(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // The result overwrites g itself, so the next call starts one level higher.
            string u30 = System.IO.Path.GetDirectoryName(g);
            g = u30;
            int v = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 623;
            a = v;
            string w27 = default(string);
            return w27;
        }
        /// <summary>
        /// Asks the component whether its script folder exists and sets a to 498 if it does, 497 if
        /// not. The returned bool is always false and carries no result.
        /// </summary>
        private static bool EventSourceOptionsProcessMessageStart(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            int o = (n.ScriptFolderPathExist() ? 1 : 0) * 1 + 497;
            a = o;
            bool p2 = default(bool);
            return p2;
        }
        /// <summary>
        /// Sets a to 179 when the static Tagsencoding.GetLengthFormKDDisallowUnassigned is set and
        /// to 178 while it is still null. The choice depends only on that static, so it is the same
        /// for every instance of the component.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> getOrderAdjustDefault(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (CodeIDEPythonComponent.Tagsencoding.GetLengthFormKDDisallowUnassigned == null) bg = 0; else
            {
                bg = 1;
            }
            int be = (bg) * 1 + 178;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> bf = default(System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
            return bf;
        }
        /// <summary>
        /// Disposes the enumerator j over the Python object list and writes 3 into b. Because j is
        /// passed by ref, Dispose acts on the caller's own copy of this struct enumerator rather
        /// than on a local copy.
        /// </summary>
        private static void HashElementTransformMetadataEnableCount(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, IGH_DataAccess n, int o)
        {
            j.Dispose();
            b = 3;
        }
        /// <summary>
        /// Sets a to 180 unconditionally and returns a null list. No other argument is read or
        /// written.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> DetermineApplicationTrustgetAssemblyFullName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 180;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> be = default(System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
            return be;
        }
        /// <summary>
        /// Acquires the Python global interpreter lock with Py.GIL(), hands the resulting GILState
        /// out through f, and sets a to 404. The lock stays held until that GILState is disposed,
        /// on the same thread, once the Python work is over; OpCodegetIsCompliant performs such a
        /// release. Python.NET calls on Python objects need the GIL held.
        /// </summary>
        private static bool getIsBackgroundAsyncMethodBuilderCore(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            Py.GILState o = Py.GIL();
            f = o;
            a = 404;
            bool p = default(bool);
            return p;
        }
        /// <summary>
        /// Returns the list e itself rather than a copy, so later changes made through either
        /// reference affect both. b is set to 0.
        /// </summary>
        private static System.Collections.Generic.List<string> getIsFixedDateRuleISerializationSurrogate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> n83 = e;
            b = 0;
            return n83;
        }
        /// <summary>
        /// Sets a to 481 when j equals 1, and to 480 for any other value, including 0 and
        /// negatives. The many reader, document and Python locals pass through untouched.
        /// </summary>
        private static bool ThreadLocalWillNotCorruptState(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.setKeyPasswordByteCapacity g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            int u = (j == 1 ? 1 : 0) * 1 + 480;
            a = u;
            bool v82 = default(bool);
            return v82;
        }
        /// <summary>
        /// Writes 4 into b and 150 into c, and returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> SucceededSynchronizedList(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 150;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> be = default(System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
            return be;
        }
        /// <summary>
        /// Bounds test for a walk over the string array ab with index ac. While ac &lt; ab.Length,
        /// 1*(-7)+89 gives 82; once ac reaches the length, 0*(-7)+89 gives 89. For an ab of length
        /// 3, indexes 0, 1 and 2 give 82 and index 3 gives 89. An empty ab goes straight to 89, and
        /// a null ab throws.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> SerializationMaskopDecrement(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (ac < ab.Length ? 1 : 0) * (-7) + 89;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> bf = default(System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
            return bf;
        }
        /// <summary>
        /// Sets a to 676 when the process e is non-null and to 677 when it is null, so the null
        /// case takes its own number. Returns a null string.
        /// </summary>
        private static string GetVersionReleaseAllResources(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            int s93;
            if (e != null) s93 = 0; else
            {
                s93 = 1;
            }
            int q = (s93) * 1 + 676;
            a = q;
            string r = default(string);
            return r;
        }
        /// <summary>
        /// Disposes the Python object g and writes 3 into b; after this, g must not be used again.
        /// The preview arguments, k and the GIL state in e are not read.
        /// </summary>
        private static bool LongRunningactionsCopy(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, IGH_PreviewArgs l)
        {
            ((System.IDisposable)g).Dispose();
            b = 3;
            bool m = default(bool);
            return m;
        }
        /// <summary>
        /// Sets a to 48 unconditionally. None of the menu items, the runtime list or the enumerator
        /// passed in are touched.
        /// </summary>
        private static void ModifyFlags(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.DefineByValTStrSearchResultHandler m, CodeIDEPythonComponent n, System.Windows.Forms.ToolStripDropDown o)
        {
            a = 48;
        }
        /// <summary>
        /// Obtains a native-sized handle from getActivationTypeLocalType(f) and stores it in g. a
        /// then becomes 594 when the handle is zero (1*8+586) and 586 when it is not, so a zero
        /// handle is routed to its own number.
        /// </summary>
        private static string DelegateBindingFlagsHaveTime(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            nint m28 = getActivationTypeLocalType(f);
            g = m28;
            int n = (g == System.IntPtr.Zero ? 1 : 0) * 8 + 586;
            a = n;
            string o27 = default(string);
            return o27;
        }
        /// <summary>
        /// Prepares a walk over a list of paths. g gets an empty result list, i gets an empty
        /// ordinal HashSet, and j gets the pieces of f split on Path.PathSeparator (';' on Windows,
        /// ':' on Unix-like systems). k starts at 0 as the index into j, and a is set to 735. Split
        /// keeps empty pieces, so "x;;y" yields "x", "", "y", and a string with no separator yields
        /// one piece. A null f throws NullReferenceException.
        /// </summary>
        private static System.Collections.Generic.List<string> GetCommandLineArgsSourceFlags(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            System.StringComparer u5 = System.StringComparer.Ordinal;
            System.Collections.Generic.List<string> p85 = new System.Collections.Generic.List<string>();
            g = p85;
            // The ordinal comparer makes the set case-sensitive, so C:\A and c:\a count as two
            // entries.
            System.Collections.Generic.HashSet<string> q3 = new System.Collections.Generic.HashSet<string>((System.Collections.Generic.IEqualityComparer<string>)u5);
            i = q3;
            string[] r5 = f.Split(new char[]{System.IO.Path.PathSeparator});
            j = r5;
            int s5 = 0;
            k = s5;
            a = 735;
            System.Collections.Generic.List<string> t6 = default(System.Collections.Generic.List<string>);
            return t6;
        }
        /// <summary>
        /// Tests whether the Python object m is an instance of the Python type held in
        /// IApplicationTrustManagerHasLookedForOverride. a becomes 288 when it is and 297 (1*9+288)
        /// when it is not.
        /// </summary>
        private static void GetComponentPayloadPathgetSign(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, IGH_DataAccess n, int o)
        {
            int q;
            if (m.IsInstance(IApplicationTrustManagerHasLookedForOverride)) q = 0; else
            {
                q = 1;
            }
            int p86 = (q * 9) + 288;
            a = p86;
        }
        /// <summary>
        /// Writes 0 into b and returns a null string; nothing else changes.
        /// </summary>
        private static string ClaimsRSACryptoServiceProvider(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 0;
            return (default(string));
        }
        /// <summary>
        /// Writes 0 into b and leaves all other arguments untouched.
        /// </summary>
        private static void CounterSectionListDictionaryInternal(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }
        /// <summary>
        /// Returns the runtime info in j as it is and writes 0 into b. q, r, s and the other locals
        /// are not read.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getRemotingConfigurationOpenStandardInput(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            CodeIDEPythonComponent.PyRuntimeInfo t34 = j;
            b = 0;
            return t34;
        }
        /// <summary>
        /// Writes 0 into b. The process e is neither read nor disposed here.
        /// </summary>
        private static void FieldTokengetOSVersion(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            b = 0;
        }
        /// <summary>
        /// Sets a to 669 unconditionally and returns a null string.
        /// </summary>
        private static string IsDefaultAppDomainBlack(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            a = 669;
            string q = default(string);
            return q;
        }
        /// <summary>
        /// Writes 4 into b and returns a null string.
        /// </summary>
        private static string getShadowCopyFilesMediaPrevious(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 4;
            string q = default(string);
            return q;
        }
        /// <summary>
        /// Sets a to 537 when the static field pyRuntimeInfo is set and to 538 when it is null.
        /// Because the field is static, the answer is shared by every instance of the component.
        /// </summary>
        private static void FirstDayOfWeekStateMachineAttribute(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setParamTypesParamsArray d, ref object e, CodeIDEPythonComponent f)
        {
            int i;
            if (pyRuntimeInfo != null) i = 0; else
            {
                i = 1;
            }
            int g = (i) * 1 + 537;
            a = g;
        }
        /// <summary>
        /// Advances the string-list enumerator k and picks the next number: 653 + (-24) = 629 when
        /// an element was reached, and 653 when the list is exhausted. k is a struct enumerator
        /// passed by ref, so the advance persists in the caller's copy; passed by value, each call
        /// would restart from the same position.
        /// </summary>
        private static string CreateTypeInfogetWeek(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            int u = ((k.MoveNext() ? 1 : 0) * (-24)) + 653;
            a = u;
            string v = default(string);
            return v;
        }
        /// <summary>
        /// First passes the set g and the string u to
        /// ISTOREENUMFILESFLAGINCLUDEMISSINGFILESResourceManagerCaseInsensitiveResourceStreamLookupFailed.
        /// It then advances the non-generic enumerator n, setting a to 322 (349 - 27) while an item
        /// is available and to 349 when the sequence is done. Because the call comes first, u is
        /// passed on before the next item is fetched.
        /// </summary>
        private static bool CompleteOnInvokePromiseRank(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            ISTOREENUMFILESFLAGINCLUDEMISSINGFILESResourceManagerCaseInsensitiveResourceStreamLookupFailed(g, u);
            int y = ((n.MoveNext() ? 1 : 0) * (-27)) + 349;
            a = y;
            bool z = default(bool);
            return z;
        }
        /// <summary>
        /// Writes 6 into b and 680 into c, and returns a null string.
        /// </summary>
        private static string SystemRet(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 6;
            c = 680;
            string q = default(string);
            return q;
        }
        /// <summary>
        /// Sets a to 530 when the flag f is true and to 531 when it is false. The returned Task is
        /// null and g is not touched.
        /// </summary>
        private static System.Threading.Tasks.Task getExceptionObjectgetListSeparator(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            int l;
            if (f) l = 0; else
            {
                l = 1;
            }
            int j4 = (l * 1) + 530;
            a = j4;
            System.Threading.Tasks.Task k3 = default(System.Threading.Tasks.Task);
            return k3;
        }
        /// <summary>
        /// Allocates a zero-length char array, stores it in d as an object, and returns a new
        /// string built from it, which therefore has length zero. b is set to 0 and e is not read.
        /// </summary>
        private static string WindowsRuntimeResourceManagerBaseObjectString(ref int a, ref int b, ref int c, ref object d, ref string e)
        {
            char[] g = new char[0];
            object f = g;
            d = f;
            string i = new string(g);
            b = 0;
            return i;
        }
        /// <summary>
        /// Picks the next number from the access mode of the parameter at index j. For
        /// GH_ParamAccess.list the flag is 1, and ((1 - 1) * -1) + 232 gives 232. For any other
        /// access the flag is 0, and ((0 - 1) * -1) + 232 gives 233. As with the IsOutput check, j
        /// must be a valid index into setSoapActionSilverlight.
        /// </summary>
        private static void ProcessorArchitectureListGetObject(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = ((aj.setSoapActionSilverlight[j].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 232;
            a = al;
        }
        /// <summary>
        /// Tries to parse the runtime's OpenSslVersion into f through
        /// IsInputRedirectedKOREANLUNISOLAR. a becomes 768 on success and 769 on failure. The
        /// parsed value leaves only through the out parameter f; the returned bool is always false.
        /// </summary>
        private static bool TokenAccessInformationContravariant(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            int l;
            if (IsInputRedirectedKOREANLUNISOLAR(i.OpenSslVersion, out f)) l = 0; else
            {
                l = 1;
            }
            int j = (l * 1) + 768;
            a = j;
            bool k5 = default(bool);
            return k5;
        }
        /// <summary>
        /// Starts a pass over the component's parameter list setSoapActionSilverlight. f and g
        /// receive two new lists, each filtered by a different cached predicate, and the source
        /// list is not modified. i gets an object array with one slot per element of f, both
        /// counters j and k start at 0, and a is set to 237. With five parameters of which three
        /// pass the first predicate, i has length 3. The filters are independent, so an element may
        /// appear in both lists or in neither.
        /// </summary>
        private static void TemplatesgetLocalSignatureMetadataToken(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> al81 = System.Linq.Enumerable.ToList<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>(System.Linq.Enumerable.Where<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>((System.Collections.Generic.IEnumerable<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>)aj.setSoapActionSilverlight, GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.ReadAsyncInternaldFileWritableType ?? (GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.ReadAsyncInternaldFileWritableType = new System.Func<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors, bool>(GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.StindRefBackground.InvalidCallTicksPerSecond))));
            f = al81;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> am15 = System.Linq.Enumerable.ToList<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>(System.Linq.Enumerable.Where<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>((System.Collections.Generic.IEnumerable<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>)aj.setSoapActionSilverlight, GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.getMaximumAgegetReflectionEmit ?? (GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.getMaximumAgegetReflectionEmit = new System.Func<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors, bool>(GhostWriter.CodeIDEPythonComponent.DayTreatAsSafe.StindRefBackground.TaskWaitContinuationCompleteProviderNames))));
            g = am15;
            // Because the array is sized from f.Count, any write into i must use an index below
            // the size of the first filtered list.
            object[] an = new object[f.Count];
            i = an;
            int ao59 = 0;
            j = ao59;
            int ap = 0;
            k = ap;
            a = 237;
        }
        /// <summary>
        /// Writes 4 into b and 611 into c, and returns a null string.
        /// </summary>
        private static string DeclaredPropertiesIsJitIntrinsic(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 4;
            c = 611;
            string n = default(string);
            return n;
        }
        /// <summary>
        /// Waits up to 60,000 milliseconds (one minute) for the process f to exit. a becomes 370 if
        /// it exited in time and 369 if the wait timed out. A timeout does not stop the process,
        /// which keeps running after this returns.
        /// </summary>
        private static string UnixFixupHolder(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            int n = (f.WaitForExit(60000) ? 1 : 0) * 1 + 369;
            a = n;
            string o31 = default(string);
            return o31;
        }
        /// <summary>
        /// Disposes the GILState i, which releases the Python lock taken by Py.GIL(), and writes 3
        /// into b. This must run on the same thread that acquired the lock.
        /// </summary>
        private static void OpCodegetIsCompliant(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            ((System.IDisposable)i).Dispose();
            b = 3;
        }
        /// <summary>
        /// Sets a to 119 unconditionally and returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> IEnumStringTypeLibConverter(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 119;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> be = default(System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
            return be;
        }
        /// <summary>
        /// Passes the preview arguments e, together with the component's getWantsToListenLowLatency
        /// value, to getTokenProcessorArchitectureAMD and returns its answer unchanged. b is set to
        /// 0.
        /// </summary>
        private static bool TYPEFLAGFRESTRICTEDSave(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
        {
            bool f72 = d.getTokenProcessorArchitectureAMD(d.getWantsToListenLowLatency, e);
            b = 0;
            return f72;
        }
        /// <summary>
        /// Stores Task.CompletedTask in g, writes 4 into b and 532 into c, and returns null. The
        /// two differ, so the completed task is found in g, not in the return value.
        /// </summary>
        private static System.Threading.Tasks.Task SetOnInvokeMresAsI(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            System.Threading.Tasks.Task j = System.Threading.Tasks.Task.CompletedTask;
            g = j;
            b = 4;
            c = 532;
            System.Threading.Tasks.Task k82 = default(System.Threading.Tasks.Task);
            return k82;
        }
        /// <summary>
        /// Sets g to the parent directory of f and sets a to 622 unconditionally. Together with
        /// IsAssemblytask, which goes one more level up from g and tests for null, this can walk
        /// from a file's folder towards the root. With f = C:\a\b\x.py, g becomes C:\a\b; a root or
        /// null f gives a null g.
        /// </summary>
        private static string SingleProducerSingleConsumerQueueCreateReference(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            string u28 = System.IO.Path.GetDirectoryName(f);
            g = u28;
            a = 622;
            string v = default(string);
            return v;
        }
    }
}
