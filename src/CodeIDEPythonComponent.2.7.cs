/*
 * Holds static step routines for the Python code component. Each routine receives all of its
 * working state through ref parameters, does one small action, and returns. The actions include
 * reading a file, taking the Python GIL, copying an input into a Python dict, testing a bound, or
 * disposing an enumerator. Each routine then records an integer code, either in a alone or as a
 * pair in b and c. The code is often picked by a condition, so the routine's outcome shows only in
 * these ref writes. Most routines return default; a few return a value that was already held in a
 * parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using CMSSECTIONIDEVENTMAPSECTION = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Only writes 3 into b and returns default; every other ref parameter is left as it came in.
    /// </summary>
    private static List<CMSSECTIONIDEVENTMAPSECTION> GetTypeCompGetUserStore(ref int a, ref int b, ref int c, Exception d, ref List<CMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { b = 3; return default; }
    /// <summary>
    /// Leaves a at 67 when CreateTokenZoom.ReferenceOtherLetter is null and 68 otherwise; nothing
    /// else changes.
    /// </summary>
    private static List<CMSSECTIONIDEVENTMAPSECTION> InterfaceIsDualgetExternalProcessMgmt(ref int a, ref int b, ref int c, Exception d, ref List<CMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = 67 + ((CreateTokenZoom.ReferenceOtherLetter != null) ? 1 : 0); return default; }
    /// <summary>
    /// Writes the pair b = 5, c = 220 and touches nothing else, including the GIL state and the
    /// awaiter.
    /// </summary>
    private static void AccessAllowedObjectGetCallType(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) { b = 5; c = 220; }

    /// <summary>
    /// Copies the element under enumerator u into av. u must already sit on an element, meaning its
    /// last MoveNext returned true, or reading Current is invalid.
    /// </summary>
    private static List<CMSSECTIONIDEVENTMAPSECTION> SetHostExecutionContextGetStore(ref int a, ref int b, ref int c, Exception d, ref List<CMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
        object current = u.Current;
        av = current;
        // Gives 155 when CreateTokenZoom.CompatibilitySwitchesStringWriter is null and 156
        // otherwise.
        a = 155 + ((CreateTokenZoom.CompatibilitySwitchesStringWriter != null) ? 1 : 0);
        return default;
    }
    /// <summary>
    /// Adds one input value to the Python dict y under the name of the matching descriptor, then
    /// moves index z forward. f and i are read as parallel lists, so both must hold at least z + 1
    /// entries.
    /// </summary>
    private static void getOutGetDeclaredNestedType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CMSSECTIONIDEVENTMAPSECTION> f, ref List<CMSSECTIONIDEVENTMAPSECTION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
        // ToPython converts the managed object into a Python object. Two descriptors with the same
        // Name write to the same key, and the later value replaces the earlier one.
        y.SetItem(f[z].Name, i[z].ToPython());
        z++;
        // With f.Count = 3, the first call moves z to 1, so a becomes 242 (248 - 6). When z
        // reaches 3, the test fails and a becomes 248.
        a = 248 + ((z < f.Count) ? (-6) : 0);
    }
    private static List<string> STOREASSEMBLYgetMetadataToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
    {
        // Bound test on k against j: with j.Length = 2, k = 0 gives 728, and k = 2 gives 738. k
        // itself is not changed here.
        a = 738 + ((k < j.Length) ? (-10) : 0);
        return default;
    }
    private static Task AppDomainManagerInitializationOptionsCurrencyDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
    {
        // Hands back the task already stored in g and sets b to 0. This is one of the few routines
        // whose return value is not default.
        Task result = g;
        b = 0;
        return result;
    }
    private static bool GetFolderPathObjectMarshaler(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
        // Reads the whole file at path e into f. File.ReadAllText throws if the path is missing or
        // cannot be read, so the set and the GIL below are only reached on success.
        f = File.ReadAllText(e);
        // Uses ordinal comparison, so the set treats "Abc" and "abc" as different strings.
        g = new HashSet<string>(StringComparer.Ordinal);
        // Takes the Python global interpreter lock for this thread. The returned state in i is
        // what later releases it when disposed, so it must outlive all Python work that follows.
        i = Py.GIL();
        a = 316;
        return default;
    }
    private static void getLoadHintPrivateScope(ref int a, ref int b, ref int c, ref StaticMethodOnlyLPTStr d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
        // Reads the static pyRuntimeInfo, which must be non-null here: 556 for an embedded
        // runtime, 557 otherwise.
        a = 556 + (pyRuntimeInfo.IsEmbedded ? 0 : 1);
    }
    private static PyRuntimeInfo XmlNamespacegetChannelURI(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
    {
        // Stores the candidate DLL path o on the runtime info m before the flag s is tested, so m
        // carries the path on both branches.
        m.PythonDllPath = o;
        // The plain argument s alone picks the code: 757 when true, 758 when false.
        a = 757 + (s ? 0 : 1);
        return default;
    }
    private static bool IteratorStateMachineAttributeASSEMBLYFLAGSUNKNOWN(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
        // Sets u to string.Empty before it is passed, together with the set g, to
        // StoreTransactionDataComputeHash.
        u = string.Empty;
        StoreTransactionDataComputeHash(g, u);
        // MoveNext advances n as a side effect, so the enumerator moves forward even though only
        // the code is recorded: 322 when another element exists, 349 when it is exhausted.
        a = 349 + (n.MoveNext() ? (-27) : 0);
        return default;
    }
    private static void TokenAccessLevelsBlobData(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
    {
        // Tests the GIL state held in i: 213 when one is present, 214 when it is null.
        a = 213 + ((i == null) ? 1 : 0);
    }
    private static List<CMSSECTIONIDEVENTMAPSECTION> callbackSTORECATEGORYSUBCATEGORY(ref int a, ref int b, ref int c, Exception d, ref List<CMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
        // Writes the pair b = 5, c = 185 and returns default.
        b = 5;
        c = 185;
        return default;
    }
    private static StaticMethodOnlyLPTStr OtherLetterGREGORIANXLITFRENCH(ref int a, ref int b, ref int c, ref PersianCalendarAssemblyReferenceFlags d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, getVariantTypeIBindableIterableOrIIterable n, CodeIDEPythonComponent o)
    {
        // Picks the first runtime in e that matches the predicate d.HexIntGetResourceString.
        // FirstOrDefault yields null for an empty list or when nothing matches.
        g = e.FirstOrDefault(d.HexIntGetResourceString);
        // Gives 573 when a runtime was found and 574 when g is null.
        a = 573 + ((g != null) ? 0 : 1);
        return default;
    }
    private static string getSchemeASSEMBLYFLAGSSAFEREFLECTION(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
    {
        // Gives 645 when the enumerator r exists and 646 when it is null.
        a = 645 + ((r != null) ? 0 : 1);
        return default;
    }
    private static void CounterAreComObjectsAvailableForCleanup(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
    {
        // Writes the pair b = 2, c = 286; the message enumerator e and tuple f are left alone.
        b = 2;
        c = 286;
    }
    private static string SetThreadPrincipalFileAssociationSection(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
    {
        // List<string>.Enumerator is a struct, so disposing it through ref acts on the caller's
        // own enumerator rather than a copy.
        k.Dispose();
        b = 3;
        return default;
    }
    private static string AsReadOnlysetChannelInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
    {
        // Starts e as a new empty list, which drops any list the caller held before.
        e = new List<string>();
        // The null-conditional yields null when the current process has no main module. That null
        // then takes the same branch as an empty file name.
        f = Process.GetCurrentProcess().MainModule?.FileName;
        // Gives 622 for a usable executable path and 629 when f is null or empty.
        a = 622 + (string.IsNullOrEmpty(f) ? 7 : 0);
        return default;
    }
    private static void GetRuntimeEventsCheckOpenSubKeyPermission(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CMSSECTIONIDEVENTMAPSECTION> f, ref List<CMSSECTIONIDEVENTMAPSECTION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
        // aa records whether input slot z actually holds a value. i must hold at least z + 1
        // entries.
        aa = i[z] != null;
        // The branch depends only on the descriptor's IsOptional flag, giving 244 for optional
        // inputs and 243 otherwise. The presence flag aa is not part of this choice.
        a = 243 + (f[z].IsOptional ? 1 : 0);
    }
    private static void MulticastDelegateXS(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent j)
    {
        // Sets only b to 0; the exception and strings passed in are untouched.
        b = 0;
    }
    private static bool DeploymentHostResolvePolicy(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
    {
        // Returns the flag already held in i and sets b to 0.
        bool p = i;
        b = 0;
        return p;
    }
    private static bool getContextAttributesConsoleColor(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
    {
        // Unboxes i as a BoundingBox. This throws if i is null or holds any other type, so callers
        // must only reach this after i was filled with a box.
        j = (BoundingBox)i;
        a = 408;
        return default;
    }
    private static Task getIsNestedPrivategetIsVerified(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
    {
        // Loads the member getLocalTypeTokenVirtualizationEnabled into e and clears the flag f,
        // then writes 524 into a.
        e = getLocalTypeTokenVirtualizationEnabled;
        f = false;
        a = 524;
        return default;
    }
    private static bool AccountSchemaAdminsSidEnumerableDropIndices(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
        // The as cast leaves s null when enumerator p does not implement IDisposable. This lets
        // the branch below tell whether there is anything to dispose.
        s = p as IDisposable;
        // Gives 335 when s is disposable and 336 when it is null.
        a = 335 + ((s != null) ? 0 : 1);
        return default;
    }
    private static void getNextSpinWillYieldgetInstalledUICulture(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref EncodingPort m, CodeIDEPythonComponent n, ToolStripDropDown o)
    {
        // Disposes the struct enumerator over runtimes through ref, so the caller's instance is
        // the one disposed.
        k.Dispose();
        b = 3;
    }
    private static void CDSCollectionETWBCLProviderAssemblyRef(ref int a, ref int b, ref int c, ref StaticMethodOnlyLPTStr d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
        // Passes the current runtime and a Windows check to IsExplicitLayoutLookForThread. The
        // null test on the next line happens after this call returns.
        IsExplicitLayoutLookForThread(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
        // Gives 542 when pyRuntimeInfo is non-null and 541 otherwise.
        a = 541 + ((pyRuntimeInfo != null) ? 1 : 0);
    }
    private static bool getIsBitProcessProviderDefined(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
    {
        // Compares ignoring case with ordinal rules, so "C:\Py" and "c:\py" match, and two nulls
        // also count as equal.
        f = string.Equals(g, i, StringComparison.OrdinalIgnoreCase);
        // Returns default, so the comparison result reaches the caller only through f. The pair b
        // = 4, c = 789 is written with it.
        b = 4;
        c = 789;
        return default;
    }
    private static PyRuntimeInfo RemainderRemove(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
    {
        // Clears o before the existence check, so no DLL path from an earlier pass remains set.
        o = null;
        // File.Exists returns false for null, empty or inaccessible paths instead of throwing: 752
        // when n exists, 753 otherwise.
        a = 752 + (File.Exists(n) ? 0 : 1);
        return default;
    }
    private static void GetOrderablePartitionsgetForm(ref int a, ref int b, ref int c, ref StaticMethodOnlyLPTStr d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
        // Sets only b to 0.
        b = 0;
    }
    private static List<string> SoapIntegergetIsFixedSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
        // Writes the pair b = 4, c = 718 and returns default.
        b = 4;
        c = 718;
        return default;
    }
    private static List<string> SetWinContextInIDispatchAttributeCMSSECTIONIDCATEGORYINSTANCESECTION(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
        // Contains scans the list using the default case-sensitive string equality. It gives 713
        // when k is already present and 712 when k is new.
        a = 712 + (e.Contains(k) ? 1 : 0);
        return default;
    }
    private static List<string> AssumegetRuntimeImageVersion(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
        a = 713;
        return default;
    }
    private static string getNextActivatorinfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
    {
        // Disposes the string enumerator p, then sets b to 3.
        p.Dispose();
        b = 3;
        return default;
    }
    private static void PropertyAccessorInstance(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CMSSECTIONIDEVENTMAPSECTION> f, ref List<CMSSECTIONIDEVENTMAPSECTION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
        b = 4;
        c = 268;
    }
    private static bool NumTimesepAssemblyAttributesGoHereM(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
        // Reads the element under enumerator p into q. p must be positioned on an element by a
        // prior MoveNext that returned true.
        q = p.Current;
        // Gives 330 when LowFileInfo.YeartoHashName is null and 331 otherwise.
        a = 330 + ((LowFileInfo.YeartoHashName != null) ? 1 : 0);
        return default;
    }
    private static void setParentWindowHandleDigitFormat(ref int a, ref int b, ref int c, ref StaticMethodOnlyLPTStr d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
        // Gives 546 when a runtime is set and 536 when it is null.
        a = 536 + ((pyRuntimeInfo != null) ? 10 : 0);
    }
    private static string ConstructionLevelActivatorMethodImplAttributes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
        // The Process returned here is IDisposable, and it is kept in e for the steps that follow.
        e = Process.GetCurrentProcess();
        a = 603;
        return default;
    }
    private static string SoapQNameMinSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
    {
        // Bound test on index n: with m.Length = 2, n = 0 gives 633 (654 - 21), and n = 2 gives
        // 654.
        a = 654 + ((n < m.Length) ? (-21) : 0);
        return default;
    }
    private static List<string> AssemblyConfigurationAttributeAssemblyIdentity(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
        // Removes outer whitespace, then every leading and trailing double quote. For example, `
        // "C:\py\python.exe" ` becomes C:\py\python.exe. Whitespace that sat inside the quotes is
        // kept.
        m = m.Trim().Trim('"');
        // Gives 690 for an existing file and 699 otherwise.
        a = 690 + (File.Exists(m) ? 0 : 9);
        return default;
    }
    private static bool TextInfogetCompatibleFrameworksSection(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
    {
        // Writes 385 into a without looking at the path k or the list e.
        a = 385;
        return default;
    }
    private static PyRuntimeInfo LibraryGetType(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
    {
        // Because o may have been cleared to null earlier, this relies on File.Exists returning
        // false for null. It gives 755 when o exists and 756 otherwise.
        a = 755 + (File.Exists(o) ? 0 : 1);
        return default;
    }
    private static string ReAllocCoTaskMemDefinition(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
    {
        // Writes the pair b = 6, c = 600 and returns default; the numeric and string parameters
        // are left unchanged.
        b = 6;
        c = 600;
        return default;
    }
}
