/*
 * Static helpers for the Python script component, each doing one small action and then reporting
 * back through the shared ref integers a, b and c. The actions include copying the script to the
 * clipboard, handing a call to Rhino's UI thread, expiring the solution, disposing Python objects
 * and enumerators, reading stored data through the base class, and checking Python runtime and
 * process output. Most helpers either write into a a number picked by a single condition, or write
 * fixed numbers into b and c. Several share one long ref parameter list but touch only one or two
 * entries of it, and return the default of their declared result type. Because the helpers are
 * static, the component instance is passed in explicitly, and ReadThroughBase gives them a route
 * to base.Read.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Rhino;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Windows.Forms;

using ERhinoDoc = Rhino.RhinoDoc;
using EGhDoc = Grasshopper.Kernel.GH_Document;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
      /// <summary>
      /// Resolves a System.Type for the m-th entry of EnumInstallationReferencesSafeProvHandle and
      /// stores it in n, then writes into a whether output index l lies inside Params.Output. The
      /// other ref arguments are passed through untouched.
      /// </summary>
      private static void EventSourceIndexConvRUn(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref System.Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref System.Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
      {
        // The entry's own Type value is not used directly; it is first passed through the
        // converter on the nested Properties type, and n receives what the converter returns.
        System.Type s = Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.LinuxgetWantsToListen(r.EnumInstallationReferencesSafeProvHandle[m].Type);
        n = s;

        // For l below Output.Count the expression is (1-1)*-1*3+207 = 207; otherwise it is
        // (0-1)*-1*3+207 = 210. For example, l = 2 with two outputs gives 210, and l = 1 gives
        // 207.
        int t = (((l < r.Params.Output.Count ? 1 : 0) - 1) * -1 * 3 + 207);
        a = t;
      }
      /// <summary>
      /// Puts the component's current script text on the Windows clipboard. Clipboard.SetText
      /// throws when the text is null or empty and needs an STA thread, so ScriptCode must be
      /// non-empty and the call must come from the UI thread.
      /// </summary>
      private static void FailFastISCIIEncoder(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
      {
        Clipboard.SetText(d.ScriptCode);
        // b is set to 0 only after SetText returns; if the clipboard call throws, b keeps its
        // incoming value.
        b = 0;
      }
      /// <summary>
      /// Reads the file name of the ProcessModule that enumerator i currently points at, stores it
      /// in j, and returns null. The cast fails with InvalidCastException if Current is anything
      /// other than a ProcessModule.
      /// </summary>
      private static string FnPtrJagged(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
      {
        string q = ((ProcessModule)i.Current).FileName;
        j = q;

        // A null or empty file name gives 1*6+429 = 435; any other name gives 429.
        int r = ((string.IsNullOrEmpty(j) ? 1 : 0) * 6 + 429);
        a = r;
        string s = default;
        return s;
      }
      /// <summary>
      /// Hands the instance method IEntryPointEntrygetIsSynchronized to Rhino's UI-thread
      /// dispatcher instead of calling it on the current thread, then sets b to 0.
      /// </summary>
      private static void UNKNOWNsetActor(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
      {
        RhinoApp.InvokeOnUiThread(new Action(d.IEntryPointEntrygetIsSynchronized));
        b = 0;
      }
      /// <summary>
      /// Disposes the PyTuple held in ab; ab must not be null. The rest of the long parameter list
      /// is not used.
      /// </summary>
      private static void AssemblyReferenceDependentAssemblyCodebaseWaitingForActivation(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
      {
        ((IDisposable)ab).Dispose();
        // b = 3 is the same value that the other disposal helpers in this class write after
        // disposing ag or y.
        b = 3;
      }
      /// <summary>
      /// Tests whether the static member DefinedTypesQueryInterface is set and returns a null list.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> AllowOnlyFipsAlgorithmsResourceExposureAttribute(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
      {
        // A null member gives 0*1+136 = 136; a non-null one gives 137.
        int bg = ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.DefinedTypesQueryInterface == null ? 0 : 1) * 1 + 136);
        a = bg;

        List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> bf = default;
        return bf;
      }
      /// <summary>
      /// Compares the two counters ai and af and returns a null list.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> LayoutAppDomainManager(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
      {
        // ai < af gives 1*-10+92 = 82; otherwise the result is 92. For example, ai = 3 and af = 5
        // give 82, and equal values give 92.
        int bg = (ai < af ? 1 : 0) * -10 + 92;
        a = bg;

        List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> bf = default;
        return bf;
      }
      /// <summary>
      /// Copies s into t, writes b = 4 and c = 424, and returns null.
      /// ReadWriteParametersSEPHourSuff writes the same b but c = 423, so c is the only thing that
      /// tells these two apart.
      /// </summary>
      private static string InternalAssemblyBuilderHashElementEntry(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
      {
        string u = s;
        t = u;

        b = 4;
        c = 424;
        string v = default;
        return v;
      }
      /// <summary>
      /// Stores the current element of u in ar, tests the static member
      /// IncreaseQuotaToToStringHelperFunc, and returns a null list.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> NeedToRevertgetSkipVerificationInFullTrust(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
      {
        // Current is only meaningful after u.MoveNext() has returned true; before that, or after
        // the end, a non-generic enumerator may throw.
        object be = u.Current;
        ar = be;

        // A null member gives 105; a non-null one gives 106.
        int bh = ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.IncreaseQuotaToToStringHelperFunc == null ? 0 : 1) * 1 + 105);
        a = bh;

        List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> bg = default;
        return bg;
      }
      /// <summary>
      /// Stores d under key f and replaces any value already there. A null f makes the dictionary
      /// indexer throw ArgumentNullException.
      /// </summary>
      private static void MaxSizePropertyInArray(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
      {
        e[f] = d;
        b = 0;
      }
      /// <summary>
      /// List&lt;T&gt;.Enumerator is a struct, so it is passed by ref here; MoveNext then advances
      /// the caller's enumerator rather than a copy.
      /// </summary>
      private static void getMethodHandleDiscretionaryAclDefaulted(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
      {
        // When another element exists the result is 1*-2+296 = 294; at the end of the list it is
        // 296.
        int i = ((e.MoveNext() ? 1 : 0) * -2 + 296);
        a = i;
      }
      /// <summary>
      /// Writes into a whether enumerator j exists and returns false without reading it.
      /// </summary>
      private static bool getMergeLogicSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
      {
        // A non-null j gives 686; a null j gives 687.
        int o = ((j != null ? 0 : 1) * 1 + 686);
        a = o;

        bool p = default;
        return p;
      }
      /// <summary>
      /// Ignores every input except the three counters: it writes b = 4 and c = 364 and returns
      /// null.
      /// </summary>
      private static string TypesAlwaysgetTotalSize(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
      {
        b = 4;
        c = 364;
        string m = default;
        return m;
      }
      /// <summary>
      /// Checks whether CastclassRC is the empty string and returns null. The zero-length char
      /// array used to build that empty string is also stored in d.
      /// </summary>
      private static string AppDomainSymAddressKind(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
      {
        string k = f.CastclassRC;
        char[] l = new char[0];
        object g = l;
        d = g;

        // new string(new char[0]) is "", and != on strings compares values. An empty CastclassRC
        // gives 16, while a non-empty value or null gives 15, because null != "" is true.
        int i = ((k != new string(l) ? 0 : 1) * 1 + 15);
        a = i;
        string j = default;
        return j;
      }
      /// <summary>
      /// Writes 547 when process e exists and 549 when e is null.
      /// </summary>
      private static void AuthenticationInstantIsNullOrWhiteSpace(ref int a, ref int b, ref int c, Exception d, Process e) { int f = ((e != null ? 0 : 1) * 2 + 547); a = f; }
      /// <summary>
      /// Writes a fixed 127 into a and returns a null list, without reading any argument.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> CompletingPow(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = 127; List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> be = default; return be; }
      /// <summary>
      /// Compares d with EnumPropertiesGetSortKey using Ordinal comparison, which is case-sensitive
      /// and culture-insensitive, and treats two nulls as equal. Equal values give 640 and
      /// different values give 641.
      /// </summary>
      private static void setIsReadOnlyIsEquivalentTo(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g) { int i = ((string.Equals(d, g.EnumPropertiesGetSortKey, StringComparison.Ordinal) ? 0 : 1) * 1 + 640); a = i; }
      /// <summary>
      /// Trims e in place and stores the index of its first '.' in d. An index above 0 gives 555;
      /// no dot (-1) or a leading dot (0) gives 556. For example, "a.b" gives 1 and so 555, while
      /// ".ab" gives 556. A null e throws, and f is not used.
      /// </summary>
      private static void InternalImplSetCustomAttribute(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f) { string g = e.Trim(); e = g; int i = e.IndexOf('.'); d = i; int j = ((d > 0 ? 1 : 0) - 1) * -1 * 1 + 555; a = j; }
      /// <summary>
      /// Only writes a fixed 193 into a; the lookup state passed alongside is left unchanged.
      /// </summary>
      private static void QUOTALIMITSgetCryptoKeySecurity(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref System.Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref System.Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) { a = 193; }
      /// <summary>
      /// Expires the component and asks Grasshopper to recompute the solution, then sets b to 0.
      /// </summary>
      private static void SynchronizationContextDelay(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) { d.ExpireSolution(true); b = 0; }
      /// <summary>
      /// Writes b = 5 and c = 280 without reading any other argument.
      /// StringParserDependentOSMetadataServicePackMajor differs only in writing c = 288.
      /// </summary>
      private static void getRegisteredChannelsEagerlyGenerateRandomAsymmKeys(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
      {
        b = 5;
        c = 280;
      }
      /// <summary>
      /// Same shape as NeedToRevertgetSkipVerificationInFullTrust, except that u.Current goes into
      /// av and the null test is on AllAccessEndGetResponse. A null member gives 143 and a non-null
      /// one gives 144.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> EqualsExactTypeAttributes(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
      {
        object be = u.Current;
        av = be;

        int bh = ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.AllAccessEndGetResponse == null ? 0 : 1) * 1 + 143);
        a = bh;

        List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> bg = default;
        return bg;
      }
      /// <summary>
      /// Writes b = 4 and c = 423 and returns null, leaving t unassigned here; its sibling with c =
      /// 424 copies s into t first.
      /// </summary>
      private static string ReadWriteParametersSEPHourSuff(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
      {
        b = 4;
        c = 423;
        string u = default;
        return u;
      }
      /// <summary>
      /// A null StringToIntSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY gives 116; a
      /// non-null one gives 117.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> FindMembersXDistinguishedName(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
      {
        int bg = ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.StringToIntSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY == null ? 0 : 1) * 1 + 116);
        a = bg;

        List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> bf = default;
        return bf;
      }
      /// <summary>
      /// Disposes m, which must be non-null, then writes b = 4 and returns null. The remaining
      /// process and regex arguments are not touched.
      /// </summary>
      private static string LPUTFStrGregorianCalendar(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
      {
        m.Dispose();

        b = 4;
        string n = default;
        return n;
      }
      /// <summary>
      /// Starts ICloneableClearPrivatePath and keeps the returned task in e without awaiting it. A
      /// task that has already completed gives 220 and a pending one gives 219. A null task would
      /// make the IsCompleted read throw.
      /// </summary>
      private static void IsCanceledCultureTypes(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) { Task n = m.ICloneableClearPrivatePath(); e = n; int o = ((e.IsCompleted ? 1 : 0) * 1 + 219); a = o; }
      /// <summary>
      /// Writes b = 5 and c = 288 and nothing else.
      /// </summary>
      private static void StringParserDependentOSMetadataServicePackMajor(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
      {
        b = 5;
        c = 288;
      }
      /// <summary>
      /// Checks the static pyRuntimeInfo for a usable interpreter path. A null, empty or
      /// whitespace-only PythonExe gives 610; any other value gives 611.
      /// </summary>
      private static string GetAllImplTypeCustDataFormD(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
      {
        int n = ((string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1 + 610);
        a = n;
        string o = default;
        return o;
      }
      /// <summary>
      /// Disposes y, which must be non-null, then writes b = 3 and returns a null list.
      /// </summary>
      private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> ReadSubTreegetPermissionSetName(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
      {
        y.Dispose();
        b = 3;

        List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> be = default;
        return be;
      }
      /// <summary>
      /// Reads serialized component state through the base class, sets b to 0, and returns what
      /// base.Read reported. b is not set if the read throws.
      /// </summary>
      private static bool RelativePathToMemberCount(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Python.Runtime.Py.GILState j, ref ERhinoDoc k, ref EGhDoc l, ref PyObject m, ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p)
      {
        bool q = p.ReadThroughBase(o);

        b = 0;
        return q;
      }
      /// <summary>
      /// A static method cannot use base, so this instance wrapper is what lets
      /// RelativePathToMemberCount reach the base class's Read on a given component.
      /// </summary>
      private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
      {
        return base.Read(reader);
      }
      /// <summary>
      /// z must be a valid index into both the value array i and the parameter list f. aa records
      /// whether a value is present at z. An optional parameter gives 256 and a required one gives
      /// 255.
      /// </summary>
      private static void UCOMIConnectionPointSeparatorTokenMask(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { bool al = i[z] != null; aa = al; int am = ((f[z].IsOptional ? 1 : 0) * 1 + 255); a = am; }
      /// <summary>
      /// ExitCode throws InvalidOperationException unless process g has exited, so g must already
      /// have finished. Exit code 0 gives 624 and any other code gives 623.
      /// </summary>
      private static string InternalApplicationIdentityHelpergetHostExecutionContextManager(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) { int n = ((g.ExitCode != 0 ? 0 : 1) * 1 + 623); a = n; string o = default; return o; }
      /// <summary>
      /// Writes b = 4 and returns null, without using the string k or the enumerators.
      /// </summary>
      private static List<string> PropertyBuilderEventArgsMarshaler(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k) { b = 4; List<string> l = default; return l; }
      /// <summary>
      /// Splits process output g on '\n', trims each line (which also drops the '\r' of CRLF
      /// endings), and stores the lines in k. Fewer than 9 lines gives 509; 9 or more gives 510. A
      /// trailing newline adds an empty final element, so "a\n" counts as two lines.
      /// </summary>
      private static PyRuntimeInfo DenySetInstancegetAuditRuleType(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) { string[] t = g.Split(new[] { '\n' }).Select(line => line.Trim()).ToArray(); k = t; int u = (((k.Length < 9 ? 1 : 0) - 1) * -1 * 1 + 509); a = u; PyRuntimeInfo v = default; return v; }
      /// <summary>
      /// Disposes the PyObject in ag, which must be non-null, then writes b = 3 as the other
      /// disposal helpers do.
      /// </summary>
      private static void getAlgorithmIsPointer(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
      {
        ((IDisposable)ag).Dispose();
        b = 3;
      }
    }
}
