/*
 * Static helpers for the Python component that each take the caller's working variables by
 * reference, do one small piece of work, and report back through those references. The work
 * includes reading an embedded script, filtering and de-duplicating string lists, and copying
 * inputs into a Python dictionary. Others pick the first matching runtime entry or reset the
 * shared static runtime fields. Most helpers end by writing a number into a, picked arithmetically
 * from a test: (test ? 1 : 0) * k + base yields one of two values. Other helpers set b, or b and
 * c, instead. Most return a default value, so their useful output travels through the ref
 * parameters and the component's fields.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Threading.Tasks;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances enumerator u by one item and sets a from the outcome: -4 * 1 + 140 = 136 while
        /// an item was available, 140 once the sequence is exhausted. The other parameters are not
        /// touched.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> DoNotExpandEnvironmentNamesCUSTOM(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (u.MoveNext() ? 1 : 0) * -4 + 140;
            a = be;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> bf = default;
            return bf;
        }

        /// <summary>
        /// Stores g in the component's IteratorOfTToIteratorAdapterCustomFormatClass field, then
        /// sets b to 3 and c to 482. It returns false; the stored field is the only lasting effect
        /// on the component.
        /// </summary>
        private static bool ReadWritegetTag(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref REQUIRESNEWsetEnvoyInfo g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            t.IteratorOfTToIteratorAdapterCustomFormatClass = g;
            b = 3;
            c = 482;
            bool v = default;
            return v;
        }

        /// <summary>
        /// Sets only b to 4 and c to 296; the Python object, data access and index arguments are
        /// not read.
        /// </summary>
        private static void TimeSpanParseGetFrame(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            b = 4;
            c = 296;
        }

        /// <summary>
        /// Sets a to 108 when the static GetResourceDatagetIsInputRedirected field is null and 109
        /// when it holds a value. Nothing else is read or written.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> PercentNegativePatternRuntimeWrappedException(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (EventFieldAttributeIsBrowserSave.GetResourceDatagetIsInputRedirected == null) bg = 0; else { bg = 1; }
            int be = (bg) * 1 + 108;
            a = be;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> bf = default;
            return bf;
        }

        /// <summary>
        /// Calls BinaryObjectWithMapaddAssemblyResolve on k, which fills l through its out
        /// parameter. When that call returns true, a becomes 563; when it returns false, a becomes
        /// 564.
        /// </summary>
        private static List<PyRuntimeInfo> ILogicalThreadAffinativeIsTerminating(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            int p;
            if (BinaryObjectWithMapaddAssemblyResolve(k, out l)) p = 0; else { p = 1; }
            int n = (p) * 1 + 563;
            a = n;
            List<PyRuntimeInfo> o = default;
            return o;
        }

        /// <summary>
        /// Filters d through a cached predicate, then drops case-insensitive duplicates, so "Abc"
        /// and "abc" leave one entry. The ??= creates the predicate delegate once and keeps it in a
        /// static field for later calls. Distinct keeps the first occurrence of each value, and f
        /// receives the same comparer so the caller can reuse it. d must not be null, or Where
        /// throws.
        /// </summary>
        private static List<string> DomainManagerUnrestricted(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            StringComparer i = StringComparer.OrdinalIgnoreCase;
            f = i;
            List<string> l = d.Where(WeakReferenceTrimExcess.EnvelopeEndgetSHA ??= WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.RevertPermitOnlygetHasValue).Distinct(f).ToList();
            b = 0;
            return l;
        }

        /// <summary>
        /// Decodes the embedded def_AGENTS_py resource as UTF-8 text and trims surrounding
        /// whitespace before returning it. The resource bytes are read again on every call.
        /// </summary>
        private static string IsNullOrEmptyEncodingNLS(ref int a, ref int b, ref int c)
        {
            string d = Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS_py).Trim();
            b = 0;
            return d;
        }

        /// <summary>
        /// Clears o first, so a stale value does not survive whichever branch follows. a becomes
        /// 752 when a file exists at path n and 753 otherwise. File.Exists also yields false for a
        /// null or empty path, or one it cannot access, so those inputs take the 753 branch.
        /// </summary>
        private static PyRuntimeInfo getKeyCharRuntimeConstructorInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            string u = null;
            o = u;
            int x;
            if (File.Exists(n)) x = 0; else { x = 1; }
            int v = (x) * 1 + 752;
            a = v;
            PyRuntimeInfo w = default;
            return w;
        }

        /// <summary>
        /// Sets a to 76 unconditionally and returns null; no argument is read.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> AccessRuleFactoryMonitoringTotalProcessorTime(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 76;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> be = default;
            return be;
        }

        /// <summary>
        /// Sets a to 723 when l is not yet in list e and 724 when it already is. Contains uses
        /// default string equality, so "Abc" and "abc" count as different entries here.
        /// </summary>
        private static List<string> WindowClassSectionwsQueues(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int n;
            if (!e.Contains(l)) n = 0; else { n = 1; }
            int o = (n) * 1 + 723;
            a = o;
            List<string> p = default;
            return p;
        }

        /// <summary>
        /// Sets a to 467 while GIL state g is non-null and 468 when it is null.
        /// </summary>
        static void PrivateBinPathEuropeanNumberSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            int r;
            if (g != null) r = 0; else { r = 1; }
            int q = (r) * 1 + 467;
            a = q;
        }

        /// <summary>
        /// Passes set g and string u to SharedTimeSpanStandardStyles before moving enumerator n
        /// forward. a then becomes 349 - 27 = 322 when n produced another item, or 349 when n is
        /// exhausted.
        /// </summary>
        private static bool HostProtectionExceptionPrimaryGroupSid(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            SharedTimeSpanStandardStyles(g, u);
            int y = (n.MoveNext() ? 1 : 0) * -27 + 349;
            a = y;
            bool z = default;
            return z;
        }

        /// <summary>
        /// Sets b to 2 and returns null; none of the other parameters is used.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getPersistKeyInCspUseMachineKeyStore(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 2;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> be = default;
            return be;
        }

        /// <summary>
        /// Appends d's Message to the component's persistCompMsg list. a then becomes 539 when the
        /// static pyRuntimeInfo field is set and 540 when it is null. The list grows by one entry
        /// on every call, including repeats of the same message.
        /// </summary>
        private static void getArgumentCountgetXML(ref int a, ref int b, ref int c, ref RegistryGetUserStoreForSite d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            g.persistCompMsg.Add(d.Message);
            int j;
            if (pyRuntimeInfo != null) j = 0; else { j = 1; }
            int i = (j) * 1 + 539;
            a = i;
        }

        /// <summary>
        /// Sets b to 4 and c to 682 and returns null without reading any input.
        /// </summary>
        private static string SoapCheckEnabledMethodHandle(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 4;
            c = 682;
            string q = default;
            return q;
        }

        /// <summary>
        /// Increments j first and only then compares it with the count of
        /// aj.setSurrogateSelectorXmlAttribute. a becomes 226 while j is still below the count and
        /// 238 once it reaches it. Example: with a count of 3, moving j from 1 to 2 gives 226, and
        /// moving it from 2 to 3 gives 238.
        /// </summary>
        private static void StartNoGCRegionStatusObserved(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = j++;
            var am = (j < aj.setSurrogateSelectorXmlAttribute.Count ? 1 : 0) * -12 + 238;
            a = am;
        }

        /// <summary>
        /// Sets b to 3 and c to 482 like ReadWritegetTag, but does not store g on the component. It
        /// returns false.
        /// </summary>
        private static bool infogetExclude(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref REQUIRESNEWsetEnvoyInfo g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            b = 3;
            c = 482;
            bool v = default;
            return v;
        }

        /// <summary>
        /// Resets every shared static runtime field to its empty value and pythonReadyThisSolve to
        /// false. DefaultGrantSetPinningHelper gets a new object rather than null, so it stays
        /// non-null after the reset. b is then set to 0.
        /// </summary>
        private static void PermissionRequestEvidenceParseCombiningCharacters(ref int a, ref int b, ref int c)
        {
            ResourceHelperSetPrincipalPolicy = null;
            pyRuntimeInfo = null;
            GetUtcOffsetIMetadataSectionEntry = null;
            IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSInternalMemberValueE = null;
            DefaultGrantSetPinningHelper = new object();
            AutoClassmversion = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            b = 0;
        }

        /// <summary>
        /// Writes input z into dictionary y under the Name of f[z], converting the value with
        /// ToPython. f and i are read as parallel lists, so i needs at least f.Count entries. After
        /// z advances, a becomes 242 while entries remain and 248 after the last. Example: with
        /// f.Count 2, starting at z = 0 gives 242, and the next call gives 248.
        /// </summary>
        private static void QualifiedAceInstall(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            y.SetItem(f[z].Name, i[z].ToPython());
            int al = z++;
            int am = (z < f.Count ? 1 : 0) * -6 + 248;
            a = am;
        }

        /// <summary>
        /// Passes string f to the component's getChannelBeginBufferedArray and sets b to 0. d and e
        /// are not read.
        /// </summary>
        private static void getLengthTypeLibImportClassAttribute(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.getChannelBeginBufferedArray(f);
            b = 0;
        }

        /// <summary>
        /// Resets m to BoundingBox.Empty before any branch, so later unions start from an empty
        /// box. a becomes 399 when n.OwnerFromAsync is set and 400 when it is null.
        /// </summary>
        private static bool IIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGSBindableIterableToEnumerableAdapter(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            m = BoundingBox.Empty;
            int q;
            if (n.OwnerFromAsync != null) q  = 0; else { q = 1; }
            int o = (q) * 1 + 399;
            a = o;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Returns true and sets b to 0 without inspecting the versions, the string or i.
        /// </summary>
        private static bool SuppressFlowWindowsIdentityObjectNull(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            bool j = true;
            b = 0;
            return j;
        }

        /// <summary>
        /// Sets b to 4 and c to 150 and returns null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ChildHashAlgorithmName(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 150;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> be = default;
            return be;
        }

        /// <summary>
        /// Sets a to 650 when enumerator p exists and 651 when it is null.
        /// </summary>
        private static string FUNCDISPATCHArgumentNullException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int w;
            if (p != null) w = 0; else { w = 1; }
            int u = (w) * 1 + 650;
            a = u;
            string v = default;
            return v;
        }

        /// <summary>
        /// Sets only b to 0.
        /// </summary>
        private static void GetStoreFormatLiterals(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 0;
        }

        /// <summary>
        /// Reads the item at the enumerator's current position, so g must already have been
        /// advanced onto a valid element. That string goes to
        /// ResolveMatchingCodeGroupsRuntimeReflectionExtensions with flag e and false, and j
        /// receives its out value. a becomes 562 when a PyRuntimeInfo comes back and 564 when the
        /// result is null, because the multiplier is 2.
        /// </summary>
        private static List<PyRuntimeInfo> getOpenNumberDecimalDigits(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            string n = g.Current;
            i = n;
            PyRuntimeInfo o = m.ResolveMatchingCodeGroupsRuntimeReflectionExtensions(i, e, out j, false);
            k = o;
            int r;
            if (k != null) r = 0; else { r = 1; }
            int p = (r) * 2 + 562;
            a = p;
            List<PyRuntimeInfo> q = default;
            return q;
        }

        private static RegistryGetUserStoreForSite OtherPhoneContinuationTaskFromTask(ref int a, ref int b, ref int c, ref setSerializationFormatterwLibFlags d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, REQUIRESNEWsetEnvoyInfo n, CodeIDEPythonComponent o)
        {
            // Projects each entry of e with a cached selector and keeps those passing d's
            // predicate. It then orders them by a cached key and projects again before taking the
            // first result. OrderBy is stable, so equal keys keep their original order in e. An
            // empty list or no match yields null.
            PyRuntimeInfo p = e
                                .Select(WeakReferenceTrimExcess.getFallbackSponsorStateInfo ??= WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.CustomFormatMaskObjmodel)
                                .Where(d.ModifyTargetParameterCountException)
                                .OrderBy(WeakReferenceTrimExcess.setPaddingMuiMapping ??= WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.StartMenugetAddMethod)
                                .Select(WeakReferenceTrimExcess.INVOKEFUNCgetTickCount ??= WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.MakeGenericTypeDestroyStructure)
                                .FirstOrDefault();
            j = p;
            int y;
            // a becomes 579 when a runtime entry was selected and 580 when the pipeline produced
            // null.
            if (j != null) y = 0; else { y = 1; }
            int q = (y) * 1 + 579;
            a = q;
            RegistryGetUserStoreForSite r = default;
            return r;
        }

        private static bool DefineEventSafeLsaPolicyHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets a to 355 when GIL state i is non-null and 356 when it is null.
            int aa;
            if (i != null) aa  = 0; else { aa = 1; }
            int y = (aa) * 1 + 355;
            a = y;
            bool z = default;
            return z;
        }

        private static void DecoderRemUn(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Sets only b to 3.
            b = 3;
        }

        private static void CultureAwareComparerContextForm(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Stores the result of FastResourceComparerSafeCspHashHandle in f for the caller.
            string i = g.FastResourceComparerSafeCspHashHandle();
            f = i;
            int k;
            // The comparison is ordinal and case-sensitive, and string.Equals treats two nulls as
            // equal. So a becomes 396 when f equals ReflectionTypeInfoSHACryptoServiceProvider
            // exactly, including both being null, and 397 otherwise.
            if (string.Equals(f, g.ReflectionTypeInfoSHACryptoServiceProvider, StringComparison.Ordinal)) k = 0; else { k = 1; }
            int j = (k) * 1 + 396;
            a = j;
        }

        private static RegistryGetUserStoreForSite AccessedThroughPropertyAttributegetEventHandle(ref int a, ref int b, ref int c, ref setSerializationFormatterwLibFlags d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, REQUIRESNEWsetEnvoyInfo n, CodeIDEPythonComponent o)
        {
            // Wraps g in a new RegistryGetUserStoreForSite, passing null as the second argument,
            // and returns it after setting b to 0. The other entries in e are not used.
            RegistryGetUserStoreForSite p = new RegistryGetUserStoreForSite(g, null);
            b = 0;
            return p;
        }

        private static List<string> getValueIDispatchImplType(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Sets b to 4 and c to 736 and returns null without reading any input.
            b = 4;
            c = 736;
            List<string> p = default;
            return p;
        }

    }
}
