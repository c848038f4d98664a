/*
 * Supplies the small static step helpers of the Python code component: each takes the caller's
 * working variables by reference, performs one action, and reports through the ref integers a, b
 * and c. The actions include branch tests that encode a condition as one of two numbers, such as
 * regex success, enumerator advance, null checks, PythonEngine.IsInitialized and the current OS.
 * Others are single assignments, disposals of enumerators or IDisposable values, decoding an
 * embedded resource as UTF-8 text, and clearing three component fields. Path handling builds a
 * list of candidate search paths, removes blanks and duplicates, and derives directory and library
 * paths into PyRuntimeInfo values. Because every working value is passed by ref, any change,
 * including to struct enumerators, lands in the caller's variables rather than in a copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Runtime;
using Grasshopper;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only writes a, choosing between two numbers from r, and leaves every other ref argument
        /// unchanged; the returned value is always the default of PyRuntimeInfo.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo EncodingInfosetResponseXmlElementName(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Worked values: r true gives 0 * 1 + 757 = 757, and r false gives 1 * 1 + 757 = 758.
            a = (r ? 0 : 1) * 1 + 757;
            return default;
        }

        /// <summary>
        /// Sets b to 4 and c to 659 and returns a null string; the list, the enumerators and the
        /// other strings are not touched.
        /// </summary>
        private static string ModeHalfwidthKatakanaAddSentinel(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 4;
            c = 659;
            return default;
        }

        /// <summary>
        /// Only assigns 0 to b; the GIL state, module, documents and exception arguments pass
        /// through unchanged.
        /// </summary>
        private static void LeaveSCharUnknownHigh(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            b = 0;
        }

        /// <summary>
        /// Decodes the embedded resource def_AGENTS_py as UTF-8 and trims leading and trailing
        /// whitespace before returning it, then sets b to 0; a null resource array would make
        /// GetString throw ArgumentNullException.
        /// </summary>
        private static string DESCKINDIMPLICITAPPOBJgetClaimsd(ref int a, ref int b, ref int c) { var r = System.Text.Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim(); b = 0; return r; }
        /// <summary>
        /// Advances the list enumerator and writes 282 to a when another item exists, or 284 when
        /// the list is exhausted. List&lt;T&gt;.Enumerator is a struct, so the ref is what keeps
        /// the advance visible to the caller; a by-value copy would restart every time.
        /// </summary>
        private static void getIdentityAuthoritygetLengthInTextElements(ref int a, ref int b, ref int c, Exception d, ref List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) { a = (e.MoveNext() ? 1 : 0) * -2 + 284; }

        /// <summary>
        /// Runs regex t over ad and stores the Match in ae so later steps can read its groups. It
        /// then writes 86 to a on success or 87 on failure. A null ad makes Regex.Match throw
        /// ArgumentNullException.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> IsWindowsIdentityFlowSuppressedInstalled(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { var bg = t.Match(ad); ae = bg; a = (ae.Success ? 0 : 1) * 1 + 86; return default; }
        /// <summary>
        /// Returns the list held in e as it stands, with no copy or filtering, and sets b to 0.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> GetIssuerNameLeapYear(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { var bg = e; b = 0; return bg; }

        /// <summary>
        /// Tests whether the GIL state w has been acquired: a becomes 274 when w is non-null and
        /// 275 when it is null.
        /// </summary>
        private static void RegisterGetComponentStringTableStrings(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { a = (w != null ? 0 : 1) * 1 + 274; }

        /// <summary>
        /// Sets b to 1 and c to 81 and returns a null list; nothing else changes.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ThreadPoolEnqueueWorkObjectIsAuthenticated(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { b = 1; c = 81; return default; }

        /// <summary>
        /// Calls AfterSolveInstance on the component and then sets b to 0. The cast to the base
        /// type does not bypass an override if that method is virtual.
        /// </summary>
        private static void ChangeAccessControlPercentPositivePattern(ref int a, ref int b, ref int c, Exception d, ref List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) { ((CodeIDEBaseComponent)g).AfterSolveInstance(); b = 0; }

        /// <summary>
        /// Only sets b to 3.
        /// </summary>
        private static void lpvarValueStarg(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { b = 3; }

        /// <summary>
        /// Drops null, empty and whitespace-only entries, then removes duplicates with ordinal,
        /// case-sensitive comparison, keeping the first occurrence and the original order. For
        /// example, ["C:\\a", " ", "C:\\A", "C:\\a"] becomes ["C:\\a", "C:\\A"]. The comparer is
        /// also stored into f, and a null d throws.
        /// </summary>
        private static List<string> ListDirectorygetFormatJapaneseFirstYearAsANumber(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g) { var r = StringComparer.Ordinal; f = r; var result = d.Where(path => !string.IsNullOrWhiteSpace(path)).Distinct(f).ToList(); b = 0; return result; }

        /// <summary>
        /// Copies m into l.PythonDllPath and writes 756 to a. Because l is passed by ref, the
        /// assignment reaches the caller's variable whether PyRuntimeInfo is a class or a struct.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo BackgroundColorGetStringRepresentation(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s) { l.PythonDllPath = m; a = 756; return default; }

        /// <summary>
        /// Only sets b to 6 and returns a null list.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> GetCustomAttributePropsGetFieldOffset(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { b = 6; return default; }

        /// <summary>
        /// Disposes s, which throws NullReferenceException if s is null. It then sets b to 5 and
        /// returns false.
        /// </summary>
        private static bool setForegroundColorGetTagForElement(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { s.Dispose(); b = 5; return default; }

        /// <summary>
        /// Returns the flag held in i unchanged and sets b to 0.
        /// </summary>
        private static bool RSAPKCSSignatureDeformatterAllowReversePInvokeCallsAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) { var m = i; b = 0; return m; }

        /// <summary>
        /// Encodes whether the Python engine is already initialized: true gives 1 * 6 + 547 = 553,
        /// and false gives 547.
        /// </summary>
        private static void POLICYNOTIFICATIONDomainCompressedStack(ref int a, ref int b, ref int c, ref InvalidOperationNoValueSurname d, ref object e, CodeIDEPythonComponent f) { a = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 547; }

        /// <summary>
        /// Returns the string held in t and sets b to 0.
        /// </summary>
        private static string EnumerableDropIndicesgetActualValue(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { var u = t; b = 0; return u; }

        /// <summary>
        /// Passes l and s to UserProtectedGetTypeInfoCount first, then copies l into j so the
        /// caller sees the result in both variables. It sets b to 3 and c to 760 and returns the
        /// default PyRuntimeInfo.
        /// </summary>
        private static PyRuntimeInfo getOrdinalIgnoreCasegetAppend(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s) { UserProtectedGetTypeInfoCount(l, s); var t = l; j = t; b = 3; c = 760; return default; }

        /// <summary>
        /// Sets b to 5 and c to 721 and returns a null list.
        /// </summary>
        private static List<string> DenyOnlyPrimarySidFormIdna(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) { b = 5; c = 721; return default; }

        /// <summary>
        /// Writes 95 to a when HasFlagCurrencyDecimalDigits.TablesIsInterface is null and 96
        /// otherwise.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> DefinitionToTextGet(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = (HasFlagCurrencyDecimalDigits.TablesIsInterface == null ? 0 : 1) * 1 + 95; return default; }

        /// <summary>
        /// Writes 445 to a when the Python engine is initialized and 444 when it is not; the GIL
        /// state e is not touched.
        /// </summary>
        private static void LdtokenTan(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f) { a = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444; }

        /// <summary>
        /// Writes 163 to a when HasFlagCurrencyDecimalDigits.SecurityContextGenericPrincipal is
        /// null and 164 otherwise.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getTotalSecondsXmlEntry(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = (HasFlagCurrencyDecimalDigits.SecurityContextGenericPrincipal == null ? 0 : 1) * 1 + 163; return default; }

        /// <summary>
        /// Always returns false and sets b to 0.
        /// </summary>
        private static bool getWrappedExceptionMatchExactVersion(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { var y = false; b = 0; return y; }

        /// <summary>
        /// Reads the IsOutput flag of entry j in the component's
        /// CreatorsSecurityInfoMissingMethodException collection: true gives 236 and false gives
        /// 227. An out-of-range j throws.
        /// </summary>
        private static void AsCywsQueues(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { a = ((aj.CreatorsSecurityInfoMissingMethodException[j].IsOutput ? 1 : 0) * 9 + 227); }

        /// <summary>
        /// Same advance-and-test pattern as the message enumerator, for a list of PyObject: a
        /// becomes 292 while items remain and 294 once the list is exhausted. The ref keeps the
        /// struct enumerator's position in the caller.
        /// </summary>
        private static void GetArgumentsUnlockRegion(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) { a = (j.MoveNext() ? 1 : 0) * -2 + 294; }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void BidiCategoryCallElement(ref int a, ref int b, ref int c) { b = 0; }

        /// <summary>
        /// Loop bound test over array j with index k: a becomes 728 while k &lt; j.Length and 738
        /// once k reaches the end. A null j throws.
        /// </summary>
        private static List<string> ParameterizedThreadStartgetApplicationId(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) { a = (k < j.Length ? 1 : 0) * -10 + 738; return default; }

        /// <summary>
        /// Disposes the struct enumerator through the ref, so the caller's instance is the one
        /// disposed, and then sets b to 4.
        /// </summary>
        private static void XmlNsForClrTypeWithNsAndAssemblyIsMailNewsDisplay(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) { j.Dispose(); b = 4; }

        /// <summary>
        /// Always returns null and sets b to 0.
        /// </summary>
        private static string ComposedOfNoPublicMembersExists(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) { b = 0; return null; }

        /// <summary>
        /// Writes 615 to a when process e exists and 616 when it is null.
        /// </summary>
        private static string UIntArraygetCryptoKeyRights(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m) { a = (e != null ? 0 : 1) * 1 + 615; return default; }

        /// <summary>
        /// Stores the directory part of path j in l. A null l, which comes from a null j or a root
        /// such as "C:\\", gives 671; otherwise it gives 667. For example, "C:\\Tools\\run.exe"
        /// yields "C:\\Tools" and 667.
        /// </summary>
        private static string TraceOperationCompletionDefault(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p) { var q = System.IO.Path.GetDirectoryName(j); l = q; a = (l != null ? 0 : 1) * 4 + 667; return default; }

        /// <summary>
        /// Clears f to null before the test, so the caller's version is reset even when the input
        /// is unusable. a becomes 777 for a null or whitespace-only g and 778 otherwise, and the
        /// method returns false.
        /// </summary>
        private static bool CapsLockOnOtherNumber(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g) { f = null; a = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 777; return default; }

        /// <summary>
        /// Joins l.PythonLib and l.VersionDll into n; for example, "D:\\py" and "core.dll" give
        /// "D:\\py\\core.dll". It then writes 752 to a when a file exists at m and 753 otherwise.
        /// File.Exists returns false instead of throwing for null or malformed paths, but
        /// Path.Combine throws if either part is null.
        /// </summary>
        private static PyRuntimeInfo ReliabilityContractAttributeEventOpcode(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s) { var t = System.IO.Path.Combine(l.PythonLib, l.VersionDll); n = t; a = (File.Exists(m) ? 0 : 1) * 1 + 752; return default; }

        /// <summary>
        /// Writes 439 to a when d is null and 440 when d holds an object; module e and name f are
        /// not used.
        /// </summary>
        private static PyObject SystemAuditCallbackKeyGenerationFlags(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f) { a = (d == null ? 0 : 1) * 1 + 439; return default; }

        /// <summary>
        /// Puts an already completed task into g and sets b to 4 and c to 534. The return value is
        /// the default null Task, so the completed task reaches the caller only through g.
        /// </summary>
        private static Task GetTypeInfoInstancegetAllFiles(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i) { var h = Task.CompletedTask; g = h; b = 4; c = 534; return default; }

        /// <summary>
        /// Sets three fields of the component to null and then b to 0; anything read from those
        /// fields afterwards is null until it is assigned again.
        /// </summary>
        private static void PARAMFLAGFHASDEFAULTAssemblyBuilderLock(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) { d.ModifierInternalFE = null; d.AssemblyReferenceEntryCMSSECTIONIDPERMISSIONSETSECTION = null; d.VoidTaskResultThrowHelper = null; b = 0; }

        /// <summary>
        /// Checks whether the non-generic enumerator ax can be disposed, storing the cast in y: 175
        /// when it is IDisposable and 176 otherwise. The non-generic IEnumerator interface does not
        /// itself extend IDisposable, so this test has to come before any disposal.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> MatchExactVersionClaimValueTypes(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { var be = ax as System.IDisposable; y = be; a = (y != null ? 0 : 1) * 1 + 175; return default; }

        /// <summary>
        /// Builds the candidate search path list into d, and that is the only way the caller
        /// receives it, because the method returns null. Only the two optional single-path lookups
        /// are guarded against blank values. Entries from the two component lookups go in
        /// unfiltered, and duplicates can occur. The helper with the same parameter list that
        /// filters with StringComparer.Ordinal removes both blanks and duplicates.
        /// </summary>
        private static List<string> CreateManifestgetChannelURI(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            // Evaluated once and reused both to pick the platform lookup and to encode a, so the
            // two uses always agree.
            var m = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // Stores the looked-up path in the static rhinoPyPath member, so the value persists
            // after this call and is shared with the rest of the class.
            List<string> i = new List<string>(); d = i; rhinoPyPath = AppDomainUnloadedExceptiongetOffsetLow();
            // Paths derived from rhinoPyPath go in first, so they lead the list and win over later
            // duplicates after ordinal de-duplication.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) d.AddRange(g.PropSetEvidence(rhinoPyPath));
            // Uses one lookup on Windows and another on other platforms; the result is also left
            // in e for the caller.
            var j = m ? ArgsIsArrayIIDIEnumSTORECATEGORY() : FixedBufferAttributeXContentType(); e = j;
            // Paths from the component's own lookup are appended last. a becomes 741 on Windows
            // and 740 elsewhere.
            if (!string.IsNullOrWhiteSpace(e)) d.Add(e); d.AddRange(g.getIsMailNewsDisplayFileEntryFieldId()); a = (m ? 1 : 0) * 1 + 740; return default;
        }
    }
}
