/*
 * Static helpers that each take a working set of variables by reference and carry out one small
 * step for the Python component. The steps include reading or advancing an enumerator, checking a
 * file extension against a set, parsing three regex groups into a Version, disposing a Python
 * object, picking the first matching runtime, and locating the script's folder. Each helper
 * reports its outcome through the first three int parameters. a gets a value built as (test ? 1 :
 * 0) times a factor plus an offset, while b and c get fixed codes. Helpers with a value to pass on
 * return it; most others return the default of their return type. All shared state travels through
 * the ref parameters and the component instance, so two helpers with identical signatures read and
 * write the same caller slots.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using Rhino;
using Rhino.Geometry.Intersect;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Looks only at the enumerator r. a becomes 1 * 1 + 646 = 647 when r is null and 646 when
        /// it is set. The returned string is always null.
        /// </summary>
        private static string IObserverAsyncWorkItem(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int u = (r == null ? 1 : 0) * 1 + 646;
            a = u;
            string v = default(string);
            return v;
        }
        /// <summary>
        /// Writes the fixed pair b = 5, c = 153 and returns a null list, without reading any other
        /// argument. FaultCodeMaximumAgeUnit below writes exactly the same pair.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> cParamsgetInputBlockSize(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;
            c = 153;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> be = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return be;
        }
        /// <summary>
        /// Copies the enumerator's current element into k so that later helpers sharing this
        /// signature can read it from that slot. Current only holds an element after MoveNext has
        /// returned true, so j must already be positioned.
        /// </summary>
        private static bool getPositionIdentifier(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            string o = j.Current;
            k = o;
            // The comparator i decides whether e and the new k match. A match gives 1 * 2 + 504 =
            // 506 and no match gives 504, so the two outcomes differ by 2 rather than 1.
            int p = ((i.FromResultKeySizes(e, k)) ? 1 : 0) * 2 + 504;
            a = p;
            bool q = default(bool);
            return q;
        }
        /// <summary>
        /// Only tests whether the Python dictionary y exists. A null y gives a = 274, and an
        /// existing one gives 273.
        /// </summary>
        private static void PARAMFLAGFHASCUSTDATACheckDemand(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = (y is null ? 1 : 0) * 1 + 273;
            a = al;
        }
        /// <summary>
        /// Same shape as IObserverAsyncWorkItem but tests p instead of r. A null p gives a = 652,
        /// otherwise a is 651, and the result is always null.
        /// </summary>
        private static string DocTypeIsAuthenticated(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int u = (p == null ? 1 : 0) * 1 + 651;
            a = u;
            string v = default(string);
            return v;
        }
        /// <summary>
        /// Resets the output string and records the 64-bit check. The two Version refs and the
        /// runtime info are left as they are, and the bool result is always false.
        /// </summary>
        private static bool ICriticalNotifyCompletionRegisteredWaitHandleSafe(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // m is a ref alias of g, so the assignment to m further down writes straight into the
            // caller's g.
            ref string m = ref g;
            char[] n = new char[0];
            // d keeps the zero-length char array itself, boxed as object, alongside the string
            // built from it.
            object j = n;
            d = j;
            m = new string(n);
            // Environment.Is64BitProcess reports the bitness of the running process, not of the
            // OS. A 64-bit process gives 764 and a 32-bit one gives 763.
            int k = ((System.Environment.Is64BitProcess) ? 1 : 0) * 1 + 763;
            a = k;
            bool l = default(bool);
            return l;
        }
        /// <summary>
        /// Only sets b to 3 and returns null, the same as SXDefineParameter.
        /// </summary>
        private static string getResourceFallbackCultureAttention(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 3;
            string u = default(string);
            return u;
        }
        /// <summary>
        /// Writes the fixed pair b = 5, c = 601 and returns null; the two uint values and the nint
        /// keep whatever the caller passed.
        /// </summary>
        private static string UserKeySetsetRng(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 5;
            c = 601;
            string m = default(string);
            return m;
        }
        /// <summary>
        /// Reads PythonExe through the component's GetRandomizedEqualityComparerGetSrcItfType
        /// member, so that member must be non-null or this throws NullReferenceException.
        /// </summary>
        private static bool SoapNonNegativeIntegerUnderlyingField(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // IsNullOrWhiteSpace treats null, empty and blank paths alike. For example, a
            // PythonExe of "   " gives 523, and any real path gives 522.
            int f = ((string.IsNullOrWhiteSpace(d.GetRandomizedEqualityComparerGetSrcItfType.PythonExe)) ? 1 : 0) * 1 + 522;
            a = f;
            bool g = default(bool);
            return g;
        }
        /// <summary>
        /// Finds the directory that contains the component's script file and leaves it in e for
        /// later steps.
        /// </summary>
        private static string GetTypeHandlegetCategory(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // Path.GetDirectoryName returns null for a root path or a null input. For
            // "scripts/run.py" it returns "scripts", which makes a = 367. A null or blank result
            // makes a = 368.
            string n = System.IO.Path.GetDirectoryName(m.GetScriptFilePath());
            e = n;
            int o = ((string.IsNullOrWhiteSpace(e)) ? 1 : 0) * 1 + 367;
            a = o;
            string p = default(string);
            return p;
        }
        /// <summary>
        /// Chooses a value from whether the component's EvidenceTypeStringParser collection has any
        /// entries; the collection must be non-null.
        /// </summary>
        private static void InterfaceImplPattern(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Worked through the formula: with Count > 0, ((1 - 1) * -1 * 2) + 40 = 40; with Count
            // == 0, ((0 - 1) * -1 * 2) + 40 = 42. An empty collection therefore yields the larger
            // value.
            int f = ((e.EvidenceTypeStringParser.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 40;
            a = f;
        }
        /// <summary>
        /// Writes the fixed pair b = 5, c = 306 and does nothing with the process passed in.
        /// </summary>
        private static void GetTypeAndMethodNameFromSoapActionDEFAULT(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        {
            b = 5;
            c = 306;
        }
        /// <summary>
        /// Writes the fixed pair b = 5, c = 660 and returns null.
        /// </summary>
        private static string TYPEFLAGFPREDECLIDUIntPtr(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 5;
            c = 660;
            string u = default(string);
            return u;
        }
        /// <summary>
        /// Tests a static field of PrecannedResourceCMSFILEFLAG, with the polarity reversed from
        /// most helpers here. A non-null EventMapSectionIsolatedStorage gives 152, and null gives
        /// 151.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> SharedBoolAssemblyRequestSection(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The same null-test pattern appears in HaveMinuteBeginWrite (137/136),
            // IsEnumIStoreBindingResult (167/166) and
            // OnlyOnCanceledMuiResourceTypeIdStringStringIds (121/120), each on a different static
            // field.
            int be = (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.EventMapSectionIsolatedStorage == null ? 0 : 1) * 1 + 151;
            a = be;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bf = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return bf;
        }
        /// <summary>
        /// Sets b to 3 and returns null; it is interchangeable with
        /// getResourceFallbackCultureAttention.
        /// </summary>
        private static string SXDefineParameter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 3;
            string u = default(string);
            return u;
        }
        /// <summary>
        /// Passes the component's DangerousReleaseNotifyEvent together with the preview arguments
        /// to DoFixupsObjectBegin. It returns that call's bool unchanged and sets b to 0.
        /// </summary>
        private static bool UseGenitiveMonthCriticalFinalizerObject(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
        {
            bool f = d.DoFixupsObjectBegin(d.DangerousReleaseNotifyEvent, e);
            b = 0;
            return f;
        }
        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the assembly's resources and sets b to 0; no
        /// other parameter is involved.
        /// </summary>
        private static System.Drawing.Bitmap getCursorSizegetDateTimeFormat(ref int a, ref int b, ref int c)
        {
            System.Drawing.Bitmap d = global::GhostWriter.Properties.Resources.PythonCartoon2;
            b = 0;
            return d;
        }
        /// <summary>
        /// Only sets b to 0; the GIL state passed by ref is not released or changed here.
        /// </summary>
        private static void INVOCATIONFLAGSUNKNOWNVariantWrapper(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            b = 0;
        }
        /// <summary>
        /// A non-null GenericAcegetImportPath gives a = 137, and null gives 136.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> HaveMinuteBeginWrite(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.GenericAcegetImportPath == null ? 0 : 1) * 1 + 136;
            a = be;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bf = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return bf;
        }
        /// <summary>
        /// Ends the enumeration held in r, so r must be non-null and must not be advanced again
        /// afterwards. After that, b is set to 3 and null is returned.
        /// </summary>
        private static string DisallowAppBaseProbingValueReadCache(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            r.Dispose();
            b = 3;
            string u = default(string);
            return u;
        }
        /// <summary>
        /// A non-null EventChannelGenericParameterPosition gives a = 167, and null gives 166.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> IsEnumIStoreBindingResult(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.EventChannelGenericParameterPosition == null ? 0 : 1) * 1 + 166;
            a = be;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bf = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return bf;
        }
        /// <summary>
        /// Captures the current element of u into ar before testing SignatureDescriptionGetFilter.
        /// u must already sit on an element, which is what a true MoveNext in
        /// AsyncRenewalRegisterWellKnownClientType signals.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> OnlyOnCanceledMuiResourceTypeIdStringStringIds(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object be = u.Current;
            ar = be;
            // A non-null SignatureDescriptionGetFilter gives 121, and null gives 120.
            int bf = (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.SignatureDescriptionGetFilter == null ? 0 : 1) * 1 + 120;
            a = bf;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bg = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return bg;
        }
        /// <summary>
        /// Identical to cParamsgetInputBlockSize: it sets b = 5, c = 153 and returns a null list.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> FaultCodeMaximumAgeUnit(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;
            c = 153;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> be = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return be;
        }
        /// <summary>
        /// Wraps the runtime held in i into a new MoveDXDSN whose second argument is null. It
        /// returns the wrapper and sets b to 0.
        /// </summary>
        private static CodeIDEPythonComponent.MoveDXDSN EnumFilesFullTrustZoneMyComputer(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetRootObjectFilterOffset d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MaxSizegetIsIn l, CodeIDEPythonComponent m)
        {
            MoveDXDSN n = new MoveDXDSN(i, null);
            b = 0;
            return n;
        }
        /// <summary>
        /// Picks the first runtime in e that satisfies the predicate
        /// d.ReflectionOnlyTypeConstantSplittableMap and stores it in g.
        /// </summary>
        private static CodeIDEPythonComponent.MoveDXDSN ExportsFilePathTimeZoneInfo(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetRootObjectFilterOffset d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MaxSizegetIsIn l, CodeIDEPythonComponent m)
        {
            // FirstOrDefault throws ArgumentNullException when e or the predicate is null. It
            // returns null for an empty list or when nothing matches.
            PyRuntimeInfo n = System.Linq.Enumerable.FirstOrDefault(e, d.ReflectionOnlyTypeConstantSplittableMap);
            g = n;
            // No match gives (1 * 1) + 574 = 575, and a found runtime gives 574. The MoveDXDSN
            // result is always its default.
            int o = (g != null ? 0 : 1) * 1 + 574;
            a = o;
            MoveDXDSN p = default(MoveDXDSN);
            return p;
        }
        /// <summary>
        /// Sets b to 0 and returns null without reading any argument.
        /// </summary>
        private static string ConsoleApplicationDangerousAddRef(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 0;
            return null;
        }
        /// <summary>
        /// Reads k, the slot getPositionIdentifier fills from the enumerator, and checks its
        /// extension against the set g.
        /// </summary>
        private static bool GCSettingsgetIsPublic(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // GetExtension keeps the leading dot, so "tool.py" becomes ".py". A null k gives null,
            // which Contains reports as absent.
            string o = System.IO.Path.GetExtension(k);
            l = o;
            // Whether ".PY" matches ".py" depends on the comparer g was built with. A hit gives
            // 506 and a miss gives 505.
            int p = ((g.Contains(l)) ? 1 : 0) * 1 + 505;
            a = p;
            bool q = default(bool);
            return q;
        }
        /// <summary>
        /// Loop step: both counters advance together, and a shows whether j still indexes into the
        /// component's SecurityPermissionFindName collection.
        /// </summary>
        private static void TimeSpanArrayIsGlobalTypeDefToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = k + 1;
            k = al;
            int am = j + 1;
            j = am;
            // While j < Count, a = -12 + 241 = 229; once j reaches Count, a = 241. For example,
            // with Count 3 and j going from 2 to 3, the result is 241.
            int an = ((j < aj.SecurityPermissionFindName.Count) ? 1 : 0) * -12 + 241;
            a = an;
        }
        /// <summary>
        /// Builds a three-part Version from regex groups 1 to 3 of e and always returns true with b
        /// = 0. The string g is not read.
        /// </summary>
        private static bool AttlistDeclgetILOffset(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // int.Parse throws FormatException on an empty or unmatched group and
            // OverflowException above int.MaxValue. The Version constructor rejects negative
            // parts. For example, groups "3", "11" and "4" give Version 3.11.4.
            f = new Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool i = true;
            b = 0;
            return i;
        }
        /// <summary>
        /// Returns the component's script folder path as-is and sets b to 0.
        /// </summary>
        private static string MetadataEnumResultFailureKind(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string f = e.GetScriptFolderPath();
            b = 0;
            return f;
        }
        /// <summary>
        /// Advances u by one element. A further element gives 1 * -2 + 80 = 78, and an exhausted
        /// enumerator gives 80. Reading u.Current is only valid after the 78 outcome.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> AsyncRenewalRegisterWellKnownClientType(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = ((u.MoveNext()) ? 1 : 0) * -2 + 80;
            a = be;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bf = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return bf;
        }
        /// <summary>
        /// Resets the int slot az to 0 and sets a to 193, which suits the start of a count or index
        /// held in az.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> PointSystemThreadingTasksTaskSchedulerDebugView(ref int a, ref int b, ref int c, Exception d, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = 0;
            az = be;
            a = 193;
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bf = default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
            return bf;
        }
        /// <summary>
        /// Releases the Python object held in ag, so ag must be non-null, and it must not be used
        /// again once disposed. Then b is set to 2.
        /// </summary>
        private static void RevertDenyLineNumberInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ag.Dispose();
            b = 2;
        }
        /// <summary>
        /// Writes the fixed pair b = 5, c = 485 and returns false; the reader, document and module
        /// refs are left alone.
        /// </summary>
        private static bool InitializeRuntimeVersion(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MaxSizegetIsIn g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            b = 5;
            c = 485;
            bool u = default(bool);
            return u;
        }
        /// <summary>
        /// Writes b = 1 and c = 722, a pair unlike the other helpers, and returns a null list.
        /// </summary>
        private static List<string> ToLowerInvariantPrivateBinPathProbeValue(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 1;
            c = 722;
            List<string> n = default(List<string>);
            return n;
        }
        /// <summary>
        /// Looks at the exception in k, which must be non-null or this throws. An InnerException
        /// gives 1 * -2 + 222 = 220, and none gives 222.
        /// </summary>
        private static void SHAManagedLegacyEvidenceList(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int n = ((k.InnerException == null) ? 0 : 1) * -2 + 222;
            a = n;
        }
    }
}
