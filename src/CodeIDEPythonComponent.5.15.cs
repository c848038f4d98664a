/*
 * Holds static helper methods of the Python-backed component. Each takes the component's working
 * values by ref, does one small piece of work and writes an integer to a, or to b and sometimes c.
 * Most return a default value, so their results travel through the ref arguments. The work covers
 * reading the bundled def_AGENTS_py text, pointing pythonnet at a Python DLL and executable,
 * clearing the pythonReadyThisSolve flag, walking enumerators into lists and sets, disposing
 * enumerators and checking a version. The static pyRuntimeInfo links two methods: it must be
 * stored before the method that copies its paths runs.
 */
using Grasshopper.Kernel;
using GhostWriter.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Rhino.Geometry;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Python.Runtime;
using System.Text.Json;
using System.Text.RegularExpressions;
using Rhino.Runtime;
using Path = System.IO.Path;
using Rhino.Runtime.InteropWrappers;
using Rhino;
using System.Text;
using Grasshopper.GUI;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether the Python object ab is an instance of the Python object held in
        /// getCurrentPrincipalParseDefaultConfiguration. A match writes 253 to a and no match
        /// writes 262, because the 0 or 1 flag is multiplied by 9 and added to 253.
        /// </summary>
        private static void PermissionSetXmlSegmentgetPercentSymbol(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int al;
            if (ab.IsInstance(getCurrentPrincipalParseDefaultConfiguration)) al = 0; else
            {
                al = 1;
            }
            int ak = al * 9 + 253;
            a = ak;
        }
        /// <summary>
        /// Decodes the def_AGENTS_py resource bytes as UTF-8 and trims whitespace from both ends,
        /// so leading or trailing blank lines in the resource never reach the caller. It resets b
        /// to 0 and leaves a and c as they were.
        /// </summary>
        private static string XMLSnippetAllowWhiteSpaces(ref int a, ref int b, ref int c)
        {
            string n = Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
            b = 0;
            return n;
        }
        /// <summary>
        /// Only b changes: it becomes 3 and false is returned. The GIL state, Python objects and
        /// preview arguments passed in are not read.
        /// </summary>
        private static bool NativeOffsetGREGORIANMEFRENCH(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            b = 3;
            bool l = default;
            return l;
        }
        /// <summary>
        /// Clears the static pythonReadyThisSolve flag, so any later read sees false until
        /// something sets it again. It then writes 204 to a. The task, awaiter and exception
        /// arguments are not read.
        /// </summary>
        private static void AppDomainManagergetHandlerLength(ref int a, ref int b, ref int c, Exception d, ref Task e, ref Object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            pythonReadyThisSolve = false;
            a = 204;
        }
        /// <summary>
        /// Writes 4 to b and 357 to c and returns false without reading any other argument.
        /// </summary>
        private static bool IsServerGCgetFrameworkName(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref Object j, ref Object k, ref Object l, ref IEnumerator m, ref Object n, ref IEnumerator o, ref Object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 4;
            c = 357;
            bool x = default;
            return x;
        }
        /// <summary>
        /// Adds e to the set f and resets b to 0. A value already present leaves f unchanged
        /// because HashSet.Add ignores duplicates, and a null e is stored as an ordinary element.
        /// </summary>
        private static void ProviderNameTaskCreationOptions(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            f.Add(e);
            b = 0;
        }
        /// <summary>
        /// Looks up the string at index ay of list at as a key in dictionary y and returns null. A
        /// found key writes 188 to a and a missing one writes 189, from the 0 or 1 flag plus 188.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> SchemeInlinePhi(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // An ay outside the range of at throws before the lookup. A null entry throws in
            // ContainsKey, since Dictionary rejects null keys.
            if (y.ContainsKey(at[ay])) bf = 0; else
            {
                bf = 1;
            }
            int bd = bf * 1 + 188;
            a = bd;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> be = default;
            return be;
        }
        /// <summary>
        /// Writes 283 to a and nothing else; the message enumerator e and tuple f are not touched.
        /// </summary>
        private static void GetProxiedTypegetDeclaringMethod(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = 283;
        }
        /// <summary>
        /// Writes 4 to b and returns null; the list e and all other arguments stay as passed.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ResolvedAssemblyFilesSuiteName(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> bd = default;
            return bd;
        }
        /// <summary>
        /// Writes 6 to b and 286 to c, leaving a and the message enumerator as they were.
        /// </summary>
        private static void getNativeNameGenerateIV(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            b = 6;
            c = 286;
        }
        /// <summary>
        /// Returns the same Task instance held in g, not a new task or a continuation, and resets b
        /// to 0. Awaiting the result therefore waits on g itself.
        /// </summary>
        private static Task ServiceUCOMIEnumMoniker(ref int a, ref int b, ref int c, Exception d, ref Object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            Task vr = g;
            b = 0;
            return vr;
        }
        /// <summary>
        /// Advances both counters j and i by one, then compares the new i with the Count of
        /// ai.InitOnlyWriteAllText. While i is still below it, a gets 226; otherwise a gets 238.
        /// </summary>
        private static void SuppressFlowWindowsIdentityLdarga(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int ak = j + 1;
            j = ak;
            int al = i + 1;
            i = al;
            // For example, with a Count of 3 and i at 2, i becomes 3. The test fails, the flag is
            // 0 and a becomes 238. With i at 1 it becomes 2, the flag is 1 and 238 minus 12 gives
            // 226.
            int am = (i < ai.InitOnlyWriteAllText.Count ? 1 : 0) * -12 + 238;
            a = am;
        }
        /// <summary>
        /// Stores m as an IDisposable in r. r is null when m is null or does not implement
        /// IDisposable. A non-null r writes 351 to a and a null one writes 352, and false is
        /// returned either way.
        /// </summary>
        private static bool COMServerEntryGetConnectAccessRules(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref Object j, ref Object k, ref Object l, ref IEnumerator m, ref Object n, ref IEnumerator o, ref Object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            IDisposable x = m as IDisposable;
            r = x;
            int aa;
            if (r != null) aa = 0; else
            {
                aa = 1;
            }
            int y = aa * 1 + 351;
            a = y;
            bool z = default;
            return z;
        }
        /// <summary>
        /// Calls ComMemberTypeCurrencyDecimalDigits on the component d and only then resets b to 0.
        /// If that call throws, b keeps its earlier value.
        /// </summary>
        private static void TryTakeRegisterObject(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.ComMemberTypeCurrencyDecimalDigits();
            b = 0;
        }
        /// <summary>
        /// Stores the current process in e, writes 662 to a and returns null. The process reaches
        /// the caller only through e, not through the return value.
        /// </summary>
        private static string GetAttributesgetLeaseManagerPollTime(ref int a, ref int b, ref int c, Exception d, ref Process e, ref Object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            Process p = System.Diagnostics.Process.GetCurrentProcess();
            e = p;
            a = 662;
            string q = default;
            return q;
        }
        /// <summary>
        /// Returns the string already held in k unchanged and resets b to 0; the process, regex and
        /// enumerator arguments are not read.
        /// </summary>
        private static string getCreationTimeTransformer(ref int a, ref int b, ref int c, Exception d, ref Process e, ref Object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            string p = k;
            b = 0;
            return p;
        }
        /// <summary>
        /// Returns the flag already held in k and resets b to 0; the bounding boxes and Python
        /// objects passed in are neither read nor changed.
        /// </summary>
        private static bool SuppressIldasmAttributeUInt(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref Object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            bool n = k;
            b = 0;
            return n;
        }
        /// <summary>
        /// Disposes x, writes 4 to b and returns null. x must be non-null here. StringParserKind
        /// and CustomAttributeExtensionssetCurrentCulture leave x null when their enumerator is not
        /// disposable, and calling Dispose on null throws.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> NULLPUBLICKEYTOKENCtorDelegate(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 4;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> bd = default;
            return bd;
        }
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> StringParserKind(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Takes the enumerator t as an IDisposable into x. The result is null when t is null
            // or not disposable. A non-null x writes 122 to a and a null one writes 123.
            IDisposable bd = (t as IDisposable);
            x = bd;
            int bg;
            if (x != null) bg = 0; else
            {
                bg = 1;
            }
            int be = bg * 1 + 122;
            a = be;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> bf = default;
            return bf;
        }
        /// <summary>
        /// Checks whether the GIL state e has been set: non-null writes 433 to a and null writes
        /// 434, and false is returned. The Python objects and preview arguments are not read.
        /// </summary>
        private static bool BelowNormalObjectAce(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            int n;
            if (e != null) n = 0; else
            {
                n = 1;
            }
            int l = n * 1 + 433;
            a = l;
            bool m = default;
            return m;
        }
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> CustomAttributeExtensionssetCurrentCulture(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Applies the same test as StringParserKind, but to the enumerator aw. A disposable aw
            // lands in x and writes 175 to a; otherwise x is null and a gets 176.
            IDisposable bd = (aw as IDisposable);
            x = bd;
            int bg;
            if (x != null) bg = 0; else
            {
                bg = 1;
            }
            int be = bg * 1 + 175;
            a = be;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> bf = default;
            return bf;
        }
        /// <summary>
        /// Writes 2 to b only; every other argument keeps the value passed in.
        /// </summary>
        private static void KeyedCollectionAssemblyProductAttribute(ref int a, ref int b, ref int c, Exception d, ref Object e, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            b = 2;
        }
        /// <summary>
        /// Writes 707 to a and returns null; the list e and enumerator i are not changed.
        /// </summary>
        private static List<string> ObjectWriterITracingStatusChangedEventArgs(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = 707;
            List<string> m = default;
            return m;
        }
        /// <summary>
        /// Writes 3 to b and 220 to c; the task, awaiter and exceptions are left as passed.
        /// </summary>
        private static void setSelfAffectingProcessMgmtgetGetMethod(ref int a, ref int b, ref int c, Exception d, ref Task e, ref Object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 3;
            c = 220;
        }
        /// <summary>
        /// Calls getStackBehaviourPopNodeKeyValueEnumerator on the component, which returns a flag
        /// and fills d through its out parameter. d is therefore overwritten on both outcomes. The
        /// flag is kept in e: true gives 391 and false gives 393, since the 0 or 1 value is doubled
        /// before 391 is added.
        /// </summary>
        private static void MuiResourceTypeIdIntStringIdsBindReferenceToAssemblyIdentity(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            var bound = g.getStackBehaviourPopNodeKeyValueEnumerator(out d);
            e = bound;
            int j;
            if (e) j = 0; else
            {
                j = 1;
            }
            int i = j * 2 + 391;
            a = i;
        }
        /// <summary>
        /// Passes the component's getArrayTypeLibVarFlags to IsFromThisProcessPublicationOnly and
        /// keeps the result in d.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyEntryFieldIdIsLastFrameFromForeignExceptionStackTrace(ref int a, ref int b, ref int c, ref getIsApplicationTrustedToRunRegistryValueKind d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            var msg = g.IsFromThisProcessPublicationOnly(g.getArrayTypeLibVarFlags);
            d = msg;
            // The static pyRuntimeInfo is replaced with d.Runtime before d.Message is checked, so
            // it is overwritten whether or not a message is present.
            pyRuntimeInfo = d.Runtime;
            int j;
            // A non-null Message writes 537 to a; a null one writes 538.
            if (d.Message != null) j = 0; else
            {
                j = 1;
            }
            int i = j * 1 + 537;
            a = i;
        }
        private static void AccessRuleFactorygetSourceException(ref int a, ref int b, ref int c, ref getIsApplicationTrustedToRunRegistryValueKind d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime writes 552 to a and any other writes 548: the IsEmbedded flag,
            // as 0 or 1, is multiplied by 4 and added to 548.
            int h = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 548;
            a = h;
        }
        /// <summary>
        /// Writes 5 to b and 721 to c and returns null; the list e and enumerator i are not
        /// changed.
        /// </summary>
        private static List<string> YellowIsSupported(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 5;
            c = 721;
            List<string> m = default;
            return m;
        }
        /// <summary>
        /// Tests the DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL member of d: null writes 571 to
        /// a and a value writes 572. The return type's default is returned, and the runtime lists
        /// and string handlers are not read.
        /// </summary>
        private static getIsApplicationTrustedToRunRegistryValueKind ICategoryMembershipEntryObjectMarshaler(ref int a, ref int b, ref int c, ref GetOneYearLocalFromUtcMLangEncoder d, ref List<PyRuntimeInfo> e, ref Object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, RemoveEmptyEntriesgetIsCompliant m, CodeIDEPythonComponent n)
        {
            int q;
            if (d.DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL == null) q = 0; else
            {
                q = 1;
            }
            int o = q * 1 + 571;
            a = o;
            getIsApplicationTrustedToRunRegistryValueKind p = default;
            return p;
        }
        /// <summary>
        /// Stores the enumerator h as an IDisposable in l; l is null when h is null or not
        /// disposable. Non-null writes 611 to a, null writes 612, and null is returned.
        /// </summary>
        private static string IIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGSsetRefusedSet(ref int a, ref int b, ref int c, Exception d, ref Process e, ref Object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            IDisposable p = (h as IDisposable);
            l = p;
            int s;
            if (l != null) s = 0; else
            {
                s = 1;
            }
            int q = s * 1 + 611;
            a = q;
            string t = default;
            return t;
        }
        /// <summary>
        /// Copies the string r into s, writes 5 to b and 660 to c, and returns null, so the string
        /// reaches the caller only through s.
        /// </summary>
        private static string UnregisterResolve(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref Object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            string vr = r;
            s = vr;
            b = 5;
            c = 660;
            string u = default;
            return u;
        }
        /// <summary>
        /// Compares the version f against 1.1.1: lower writes 771 to a, and equal or higher writes
        /// 772.
        /// </summary>
        private static bool ArrayEnumeratorClearCachedData(ref int a, ref int b, ref int c, ref Object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            int k;
            if (f < Version.Parse("1.1.1")) k = 0; else
            {
                k = 1;
            }
            int i = k * 1 + 771;
            a = i;
            bool j = default;
            return j;
        }
        /// <summary>
        /// Advances the enumerator t and returns null. Another item writes 116 to a and the end
        /// writes 120, from the 0 or 1 result times minus 4, plus 120.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> UserProfileCULTURE(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = (t.MoveNext() ? 1 : 0) * -4 + 120;
            a = bd;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> be = default;
            return be;
        }
        /// <summary>
        /// Checks the static getReturnParameterInformational of
        /// UnauthorizedAccessExceptiongetDeploymentFlags: null writes 158 to a and a value writes
        /// 159. No argument is read.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> KeyListCOMServerImplementedClsid(ref int a, ref int b, ref int c, Exception d, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.getReturnParameterInformational == null) bf = 0; else
            {
                bf = 1;
            }
            int bd = bf * 1 + 158;
            a = bd;
            List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> be = default;
            return be;
        }
        /// <summary>
        /// Appends j to list e and then advances i: another item writes 709 to a and the end writes
        /// 714. Because the add comes first, the last j is kept even when MoveNext returns false.
        /// </summary>
        private static List<string> AccountComputersSidActivationType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(j);
            int m = (i.MoveNext() ? 1 : 0) * -5 + 714;
            a = m;
            List<string> n = default;
            return n;
        }
        /// <summary>
        /// Sets t to m's current item and passes g and t on before moving the enumerator m; 322
        /// follows while items remain and 349 once none do.
        /// </summary>
        private static bool DataCollectorCurrentLeaseTime(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref Object j, ref Object k, ref Object l, ref IEnumerator m, ref Object n, ref IEnumerator o, ref Object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // A null current item becomes a null t through the ?. operator instead of throwing.
            // Current is read before this MoveNext, so m must already be positioned on an item.
            string x = m.Current?.ToString();
            t = x;
            DisablePrivateReflectionAttributeparallelOptions(g, t);
            int y = (m.MoveNext() ? 1 : 0) * -27 + 349;
            a = y;
            bool z = default;
            return z;
        }
        /// <summary>
        /// Checks the component's FileDialogPermissionSafeLsaPolicyHandle: null writes 250 to a and
        /// any value writes 251. The Python, reflection and data-access arguments are not read.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyHashElementsUriMarshaler(ref int a, ref int b, ref int c, Exception d, ref Object e, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int al;
            if (ai.FileDialogPermissionSafeLsaPolicyHandle == null) al = 0; else
            {
                al = 1;
            }
            int ak = al * 1 + 250;
            a = ak;
        }
    }
}
