/*
 * Static step helpers for the Python scripting component. Each performs one short action on
 * variables the caller passes by reference, plus the component where needed: advancing an
 * enumerator, checking an index against a length, matching a regex, blocking on a task then taking
 * the Python GIL, waiting on a process, filtering the item list, or writing the script file.
 * Results come back mainly through the ref integers a, b and c, each set to a base constant plus a
 * small offset picked by the step's test. Most return values are just the type's default, so
 * callers read a, b or c after each call.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Python.Runtime;
using System.Windows.Forms;
using Grasshopper.Kernel.Data;

namespace GhostWriter
{
    // Specialized component for Python scripting
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes 0 into b and leaves a and c as the caller passed them. The return type is void,
        /// so b is the only thing that changes.
        /// </summary>
        private static void FieldTypespromise(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Writes b = 5 and c = 199 and returns default. For a List that default is null, so the
        /// result must not be used as a list without a null check. Apart from b and c, none of the
        /// many ref parameters are touched.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> IsAlwaysNormalizedResourceScope(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;
            c = 199;
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> be = default;
            return be;
        }
        /// <summary>
        /// Writes the component's script file. GetScriptFolderPath() is evaluated before
        /// GetComponentIdentifier is read, because C# evaluates arguments left to right. Both go to
        /// WriteScriptFile on the same instance.
        /// </summary>
        private static void ModeJISRequiresStringComparison(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            // b is only cleared after WriteScriptFile returns. If the write throws, b keeps
            // whatever value the caller passed in.
            b = 0;
        }
        /// <summary>
        /// Advances the enumerator n by one position and encodes whether it moved into a. The bool
        /// result is always default (false).
        /// </summary>
        private static bool IsResourceAssemblyReferenceDependentAssemblyHashValueSize(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // MoveNext has a side effect, so the caller must read n.Current after this call rather
            // than call MoveNext again. Calling it twice would skip an element.
            int y_ =
            n.MoveNext() ?  -26 - 1 : 0;
            // Worked values: when n moved, y = -27 + 349 = 322; when n was already exhausted, y =
            // 0 + 349 = 349.
            int y =
            y_ + 349;
            
            a = y;
            bool z = default;
            return z;
        }
        /// <summary>
        /// Checks whether index ac has reached the end of array ab and reports it in a. The index
        /// is not incremented here, so the caller has to advance ac between calls or the result
        /// never changes.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> FromStringFindInterfaces(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Reaching the end gives 88 + 1 = 89; any smaller index gives 82. For example, ab of
            // length 3 with ac = 3 yields 89, and ac = 2 yields 82. A null ab throws before a is
            // written.
            int be =
            ac >= ab.Length ? 88 + 1 : 82;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> bf = default;
            return bf;
        }
        /// <summary>
        /// Sets a to 283 and nothing else. The list enumerator e and the tuple f pass through
        /// unchanged, so whatever element e currently points at is still there for the caller.
        /// </summary>
        private static void FDualRegistryHive(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = 283;
        }
        /// <summary>
        /// Reports whether the static rhinoPyPath is set. The d, e and f parameters are not used.
        /// </summary>
        private static void WednesdayRank(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int j;
            // The cast to object makes this a plain reference null test that ignores any ==
            // overload on the member's type.
            if ((object)rhinoPyPath == null) j = 0; else {
                j = 1;
            }
            // A null rhinoPyPath gives a = 543; any non-null value, even an empty string, gives
            // 544.
            int i =
            j * 1 + 543;
            a = i;
        }
        /// <summary>
        /// Returns false and clears b. The PyRuntimeInfo argument e is not inspected, so the
        /// outcome does not depend on it.
        /// </summary>
        private static bool getApplicationTrustManagerEnumAssembliesFlags(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            bool f = false;
            b =
            0;
            return f;
        }
        /// <summary>
        /// Adds the current string k to list e, then advances enumerator j and reports in a whether
        /// another element exists. The return value is default (null).
        /// </summary>
        private static System.Collections.Generic.List<string> WaitHandleExtensionsMuiResourceTypeIdIntStringIds(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // The add happens before MoveNext, so k must already hold the element read at the
            // previous position. List.Add keeps duplicates, so repeated strings appear repeatedly
            // in e.
            e.Add(k);
            // Another element gives 714 - 5 = 709; an exhausted enumerator gives 714.
            int n=
            j.MoveNext()
                ? 714 - 5
                : 714;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }
        /// <summary>
        /// Sets b = 4 and c = 600, which is the second constant 600 with no offset. Returns
        /// default, a null string, so callers must take their text from the ref parameters instead.
        /// </summary>
        private static string GetObjectDataEncodingProvider(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 4;
            c = 600;
            string m = default;
            return m;
        }
        /// <summary>
        /// Sets b = 5 and c = 320 + 28 = 348, then returns false. None of the GIL, enumerator or
        /// set parameters are read or changed.
        /// </summary>
        private static bool NumberBufferToDecimalElementCount(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 5;
            c = 320 + 28;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Sets b = 3 and returns false. The Python objects, the GIL state and the preview
        /// arguments pass through untouched.
        /// </summary>
        private static bool ViewAclTrackResurrection(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            b = 3;
            bool m = default;
            return m;
        }
        /// <summary>
        /// Checks whether index az is still inside list ap. az &lt; ap.Count gives 191 - 5 = 186;
        /// otherwise it gives 191. For example, with 2 items, az = 1 yields 186 and az = 2 yields
        /// 191. The index is not advanced here.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> FUsesGetLastErrorgetMemberCount(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be =
            az < ap.Count ? 191 - 5 : 191;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> bf = default;
            return bf;
        }
        /// <summary>
        /// Blocks until task k finishes, then acquires the Python GIL and stores its state in m.
        /// The returned bool is always default (false).
        /// </summary>
        private static bool ExportedTypesEvidenceEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.UNKNOWNsetCapacity g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IO.Serialization.GH_IReader u)
        {
            // The awaiter is stored in l before GetResult is called, so the caller's awaiter holds
            // the one this step used. GetResult rethrows a faulted task's own exception rather
            // than an AggregateException.
            System.Runtime.CompilerServices.TaskAwaiter v = k.GetAwaiter();
            l = v;
            // Because the wait finishes before Py.GIL() runs, the GIL is not held while blocking.
            // If the task faulted, the exception leaves the method first, so no GIL is taken and a
            // is not set.
            l.GetResult();
            // The GILState in m keeps the GIL until it is disposed, so the caller owns that
            // disposal. a then becomes 459 + 27 = 486.
            Python.Runtime.Py.GILState w = Python.Runtime.Py.GIL();
            m = w;
            a =
            459 + 27;
            bool x = default;
            return x;
        }
        /// <summary>
        /// Copies the runtime info in m into k, sets b = 5 and c = 23 + 30 + 707 = 760, and returns
        /// default. Callers read the result from k, not from the return value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DateTimeStylesZoneIdentityPermissionAttribute(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t)
        {
            CodeIDEPythonComponent.PyRuntimeInfo u = m;
            k = u;
            b=
             5;
            c = 23+30 + 707;
            CodeIDEPythonComponent.PyRuntimeInfo v = default;
            return v;
        }
        /// <summary>
        /// Cuts e down to its first d characters and reports whether what is left is blank. f is
        /// not used.
        /// </summary>
        private static void ASCIIEndContractBlock(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Substring throws when d is negative or greater than e.Length, and it throws on a
            // null e. In either case neither e nor a is updated.
            string g = e.Substring(0, d);
            e = g;
            int i;
            if (string.IsNullOrWhiteSpace(e)) i = 1; else {
                i = 0;
            }
            // Example: e = "abc # x" with d = 4 becomes "abc ", which is not blank, so a = 309.
            // With d = 0, e becomes empty and a = 310.
            int h = i * 1 + 309;
            a = h;
        }
        /// <summary>
        /// Matches regex t against line ad, keeps the Match in ae for the caller's later reads of
        /// groups, and reports success in a. The return value is default (null).
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> UTFDecoderName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Regex.Match throws ArgumentNullException on a null input, so ad must be set before
            // this step.
            System.Text.RegularExpressions.Match be = t.Match(ad);
            ae = be;
            int bh;
            if (ae.Success) bh = 0; else {
                bh = 1;
            }
            // A successful match gives 0 + 86 = 86; a failed match gives 1 + 86 = 87.
            int bf = bh * 1 + 86;  a = bf; System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> bg = default;  return bg;
        }
        /// <summary>
        /// Reports in a whether a Process object is present in e. A non-null process gives 615 and
        /// a null one gives 616. The string return is default (null), and the regex and enumerator
        /// arguments are not used.
        /// </summary>
        private static string getFileSystemRightsFilterLevel(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            int p;
            if (e != null) p = 0; else {
                p = 1;
            }
            int n = p * 1 + 615;
            a = n;
            string o = default;
            return o;
        }
        /// <summary>
        /// Reports whether e is blank without modifying it. The sense of the offset is the reverse
        /// of the truncating step above: blank here gives 305 and non-blank gives 306.
        /// </summary>
        private static void ToUniversalTimeremoveModuleResolve(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            int i;
            if (string.IsNullOrWhiteSpace(e)) i = 0; else {
                i = 1;
            }
            // Example: e = "  " counts as blank for IsNullOrWhiteSpace and gives 305; e = "x"
            // gives 306. A null e is treated as blank rather than throwing.
            int g = i * 1 + 305;
            a = g;
        }
        /// <summary>
        /// Returns the caller's string l unchanged and clears b. The uint, nint and object
        /// parameters are ignored.
        /// </summary>
        private static string ParseExactWindowsImpersonationContext(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            string m = l;
            b = 0;
            return m;
        }
        /// <summary>
        /// Stores the path in n into PythonDllPath on the runtime info m and sets a = 756. The
        /// caller keeps working with m, since the return value is default.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setBufferWidthGetTransparentProxy(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t)
        {
            m.PythonDllPath =
            n ;a = 756;
            CodeIDEPythonComponent.PyRuntimeInfo u = default;
            return u;
        }
        /// <summary>
        /// Sets b = 3 and returns default, which for Task is null, not a completed task. The task
        /// in g is left as passed.
        /// </summary>
        private static System.Threading.Tasks.Task DisableSearchDSgetUnicode(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            b =
            3;
            System.Threading.Tasks.Task j = default;
            return j;
        }
        /// <summary>
        /// Sets b = 3 and returns default (null). None of the list, regex or enumerator parameters
        /// are touched.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> FrameworkDisplayNamegetScheduler(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b =
            3;
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> be = default;
            return be;
        }
        /// <summary>
        /// Sets b = 4 and c = 296. The Python object lists, the enumerator and the data-access
        /// argument are not used in this step.
        /// </summary>
        private static void charLenParsedMonthName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            b =
            4;
            c = 296;
        }
        /// <summary>
        /// Replaces the component's m_attributes with a new GetReaderIVectorRaw built from that
        /// same component, then clears b.
        /// </summary>
        private static void setAsDecimalgetRenewOnCallTime(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.m_attributes =
            new CodeIDEPythonComponent.GetReaderIVectorRaw(d);
            b =
            0;
        }
        /// <summary>
        /// Builds two lists from the component's FileSourceNameLocked collection using two
        /// different predicates. It also prepares an object array and two zeroed counters for later
        /// steps, then sets a = 145 + 92 = 237.
        /// </summary>
        private static void StreamReaderSoapNormalizedString(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> f, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // ToList copies the filtered items into a new list, so later changes to
            // FileSourceNameLocked do not reach f or g. The ??= creates each predicate delegate
            // only on first use and reuses the cached static delegate afterwards.
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> al =
            
            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(aj.FileSourceNameLocked, CodeIDEPythonComponent.HostSecurityManagerOptionsLdindI.AddCountThumbprint ??=
            new System.Func<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli, bool>(CodeIDEPythonComponent.HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.getMonitoringIsEnabledIdentityReferenceEnumerator)));
            f =
            al;
            // This list is filtered independently from the same source with the second predicate.
            // Nothing here forces the two lists to be disjoint or to cover every item.
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> am =

            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(aj.FileSourceNameLocked, CodeIDEPythonComponent.HostSecurityManagerOptionsLdindI.FinalizesetURI ??=
            new System.Func<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli, bool>(CodeIDEPythonComponent.HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.SourceSha)));
            g =
            am;
            // The array is sized by the first filtered list only, so its length equals f.Count. If
            // no item passes the first predicate, it is empty.
            object[] an =
            new object[f.Count];
            i =
            an;
            // Both counters start at 0 for the caller's loops. j and k are written separately, so
            // later steps can advance them independently.
            int ao =
            0;
            j =
            ao;
            int ap =
            0;
            k =
            ap;
            a = 145 + 92;
        }
        /// <summary>
        /// Advances enumerator ax. Another element gives -4 + 173 = 169; exhaustion gives 0 + 173 =
        /// 173. Read ax.Current only after the 169 outcome.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> KeyDataCurrentUser(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be =
            (ax.MoveNext() ? -4 : 0) + 173;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> bf = default;
            return bf;
        }
        /// <summary>
        /// Disposes the list enumerator g and sets b = 1, returning default (null). g is a struct
        /// enumerator passed by ref, so Dispose acts on the caller's own variable and not on a
        /// copy.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> IgnoreSyncCtxFAggregatable(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            g.Dispose();
            b = 1;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> n = default;
            return n;
        }
        /// <summary>
        /// Clears e to null and then tests it. The test therefore finds null, and a becomes 0 + 402
        /// = 402. The bool result is default (false), and the bounding boxes are not touched.
        /// </summary>
        private static bool BeginBufferedFormattableStringFactory(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            Python.Runtime.PyObject o = null;
            e = o;
            int r;
            if (e == (Python.Runtime.PyObject)null) r = 0; else {
                r = 1;
            }
            int p = 402;
            a =
            r  + p;
            bool q = default;
            return q;
        }
        /// <summary>
        /// Advances enumerator u. Another element gives -4 + 120 = 116; exhaustion gives 0 + 120 =
        /// 120. This follows the same pattern as the ax step but uses a different base.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> WindowsUserClaimKeyCollection(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be =
            ( u.MoveNext() ? -4 : 0) + 120;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> bf = default;
            return bf;
        }
        /// <summary>
        /// Disposes the string enumerator j, sets b = 3 and returns default (null). The list e
        /// built from that enumerator is left as it is.
        /// </summary>
        private static System.Collections.Generic.List<string> TNtGetRawConstantValue(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            j.Dispose();
            b = 3;
            System.Collections.Generic.List<string> n = default;
            return n;
        }
        /// <summary>
        /// Reads the current element of u into ar and reports in a whether a static member is set.
        /// IEnumerator.Current is only meaningful after MoveNext has returned true, so this must
        /// follow a successful advance of u.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> AddRefTemplate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object be =
            u.Current;
            ar =
            be;
            int bh;
            if (CodeIDEPythonComponent.setPercentPositivePatternSectionID.InProgIdRedirectionRedirectedGuid == null) bh = 0; else {
                bh = 1;
            }
            // A null static member gives 117; a non-null one gives 118.
            int bf = bh * 1 + 117;  a  = bf; System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> bg = default;  return bg;
        }
        /// <summary>
        /// Reports in a whether the static ThisCallProgressStatics holds a Python object. Unlike
        /// the other checks, the offset is scaled by 5: null gives 210 and non-null gives 215.
        /// </summary>
        private static void FamilyCryptoConfig(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int o;
            if (ThisCallProgressStatics == (Python.Runtime.PyObject)null) o = 0; else {
                o = 1;
            }
            int n = o * 5 + 210;
            a = n;
        }
        /// <summary>
        /// Returns the caller's flag m unchanged and clears b. The set, the enumerator and the
        /// strings are not used.
        /// </summary>
        private static bool getAccessMaskIsLeapMonth(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            bool o = m;
            b = 0;
            return o;
        }
        /// <summary>
        /// Waits up to 60000 milliseconds (60 seconds) for process f to exit. An exit in time gives
        /// 276 + 94 = 370, and a timeout gives 369.
        /// </summary>
        private static string setExceptionMessageCodeAccessSecurityAttribute(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // A timeout does not stop the process; WaitForExit only stops waiting. The output
            // tasks in i and j are not read here.
            int n =
            f.WaitForExit(60000) ? 276 + 94 : 369;
            a = n;
            string o = default;
            return o;
        }
        /// <summary>
        /// Checks whether a GIL state is held in e and sets a: present gives 448, and absent gives
        /// 449.
        /// </summary>
        private static void DXNNNKeyContainerPermission(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {
            int i;
            // Casting to object turns this into a plain reference null test, whatever comparison
            // the GIL state type itself defines.
            if ((object)e != null) i = 0; else {
                i = 1;
            }
            int g = i * 1 + 448;
            a = g;
        }
    }
}
