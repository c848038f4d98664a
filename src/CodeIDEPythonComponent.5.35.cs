/*
 * Each method here performs one step of a larger routine in a Grasshopper component that hosts
 * Python through Python.NET. The routine's locals are passed to it by reference. A method does a
 * single action, such as a test, an assignment, a loop increment, a dispose or a native string
 * read. It then names what comes next, either by writing a step number into a or by setting b, and
 * sometimes c. Methods with the same parameter list share those locals, so a value written by one
 * step is read by a later one: an index set to zero is compared against a list count afterwards,
 * and a flag raised in one step is tested in another. Most methods return their type's default
 * value.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Rhino;
using Rhino.Commands;
using Python.Runtime;                          // Python.NET
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI.Script;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from the access mode of the parameter at index j in
        /// EnumInstallationReferencesSafeProvHandle, so j must already be a valid index. The
        /// pattern (test ? 0 : 1) * 3 + 240 turns the test into one of two numbers: item access
        /// gives 0 * 3 + 240 = 240, while list or tree access gives 1 * 3 + 240 = 243.
        /// </summary>
        private static void ConvertProgIdRedirectionEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { a = (aj.EnumInstallationReferencesSafeProvHandle[j].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 240; }
        /// <summary>
        /// Compares the component's input parameter count with the entries held in d. When there
        /// are more inputs than entries, a becomes 1 * -2 + 191 = 189; otherwise it becomes 191.
        /// For example, 4 inputs against 3 entries gives 189, and 3 against 3 gives 191.
        /// </summary>
        private static void ETWgetDefaultValue(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) { a = ((r.Params.Input.Count > d.Count ? 1 : 0) * -2 + 191); }
        /// <summary>
        /// Raises the shared flag aa and jumps straight to step 75. The step that reads aa
        /// (PerformFlattenHierarchy) also sends control to 75 only when the flag is false, so this
        /// step and that one can reach 75 from opposite states of the flag.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> IntersectGroups(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { aa = true; a = 75; return default; }
        /// <summary>
        /// Advances the unsigned counter f and loops while it stays below e. With e = 3 and f
        /// starting at 0, the first two calls bring f to 1 and 2 and give 351. The third brings f
        /// to 3 and gives 362, ending the loop. If e is 0, f becomes 1 after the increment and the
        /// step goes straight to 362.
        /// </summary>
        private static string VARFLAGFDISPLAYBINDAMD(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) { f++; a = (f < e ? 1 : 0) * -11 + 362; return default; }
        /// <summary>
        /// Reads a null-terminated ANSI string from the native pointer g into i. A null or empty
        /// result chooses 1 * 7 + 353 = 360; any non-empty text chooses 353. A zero pointer yields
        /// null under Marshal.PtrToStringAnsi, so it also leads to 360.
        /// </summary>
        private static string TYPEFLAGFLICENSEDHaveDate(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) { i = Marshal.PtrToStringAnsi(g); a = (string.IsNullOrEmpty(i) ? 1 : 0) * 7 + 353; return default; }
        /// <summary>
        /// Sets the shared flag m to true before setting b to 3 and c to 689. The bool this method
        /// returns is still false; callers that need the flag must read m.
        /// </summary>
        private static bool TextgetValidOn(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { bool behavior = true; m = behavior; b = 3; c = 689; return default; }
        /// <summary>
        /// Sends control straight to step 168 without touching any shared state.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> LeftToRightIsolateBaseFormattingOptions(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = 168; return default; }
        /// <summary>
        /// Builds a PyRuntimeInfo from the line array k. PythonExe comes from the argument r, and
        /// the other fields come from trimmed entries 0 and 2 through 8; entry 1 is not used. k
        /// needs at least nine entries, and none of the used ones may be null, or indexing or Trim
        /// throws. The result is stored in l. An empty PythonDllPath then gives 511, and a present
        /// one gives 1 * 8 + 511 = 519.
        /// </summary>
        private static PyRuntimeInfo OnFinalReleasesetXmlElementName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) { var info = new PyRuntimeInfo{PythonExe=r,PythonHome=k[0].Trim(),PythonLib=k[2].Trim(),PythonDllPath=k[3].Trim(),PythonVersion=k[4].Trim(),VersionDll=k[5].Trim(),SysPath=k[6].Trim(),Architecture=k[7].Trim(),OpenSslVersion=k[8].Trim()}; l = info; a = (string.IsNullOrEmpty(l.PythonDllPath) ? 0 : 1) * 8 + 511; return default; }
        /// <summary>
        /// Sets b to 5 and c to 291 and leaves a unchanged.
        /// </summary>
        private static void OperationCanceledExceptionConstructorOnTypeBuilderInstantiation(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { b = 5; c = 291; }
        /// <summary>
        /// Joins l.PythonLib and l.VersionDll into a single path and stores it in n. The branch
        /// tests whether a file exists at the path held in m: an existing file gives 515, a missing
        /// one gives 516. Path.Combine throws if either PythonLib or VersionDll is null.
        /// </summary>
        private static PyRuntimeInfo CachePathDictionaryEnumeratorByKeys(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) { var dll = Path.Combine(l.PythonLib, l.VersionDll); n = dll; a = (File.Exists(m) ? 0 : 1) * 1 + 515; return default; }
        /// <summary>
        /// Sets b to 3 and c to 471; the returned list is null.
        /// </summary>
        private static List<string> WrappedExceptionSetAllDateTimePatterns(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k) { b = 3; c = 471; return default; }
        /// <summary>
        /// Sets the same pair, b to 3 and c to 471, as the step above.
        /// </summary>
        private static List<string> AuditRuleFactoryLinkedSlot(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k) { b = 3; c = 471; return default; }
        /// <summary>
        /// Tests whether StringReaderEnumCategoryInstances is set on the component: null leads to
        /// 262, and any value leads to 263.
        /// </summary>
        private static void DisableActivateAsActivatorGetByte(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { a = (aj.StringReaderEnumCategoryInstances == null ? 0 : 1) * 1 + 262; }
        /// <summary>
        /// Clears the Version output f first, so a blank input never leaves an earlier value in it.
        /// A null, empty or whitespace g leads to 542; anything else leads to 543.
        /// </summary>
        private static bool COREISOSTOREMuiResourceMapResourceTypeIdString(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g) { f = null; a = ((string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 542); return default; }
        /// <summary>
        /// Sets b to 4 and c to 503; the returned runtime info is null.
        /// </summary>
        private static PyRuntimeInfo StringInfosetPercentDecimalDigits(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w) { b = 4; c = 503; return default; }
        /// <summary>
        /// Checks whether the entry at index m of EnumInstallationReferencesSafeProvHandle is an
        /// output. An output gives 206, and anything else gives 1 * 6 + 206 = 212, so m must be in
        /// range.
        /// </summary>
        private static void MethodRentalComUnregisterFunctionAttribute(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) { a = ((r.EnumInstallationReferencesSafeProvHandle[m].IsOutput ? 0 : 1) * 6 + 206); }
        /// <summary>
        /// Passes the component's FullDateTimePatternToOACurrency value to URLsetName, then sets b
        /// to 4 and c to 674.
        /// </summary>
        private static bool RuntimeFieldInforemoveEventWritten(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter i, ref Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p) { p.URLsetName(p.FullDateTimePatternToOACurrency); b = 4; c = 674; return default; }
        /// <summary>
        /// Reads the flag aa raised by IntersectGroups: true leads to 73, and false leads to 1 * 2
        /// + 73 = 75.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> PerformFlattenHierarchy(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = (aa ? 0 : 1) * 2 + 73; return default; }
        /// <summary>
        /// Sets b to 4 and c to 440.
        /// </summary>
        private static string DenyDebuggingFlags(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { b = 4; c = 440; return default; }
        /// <summary>
        /// Sets b to 4 and c to 674, the same pair as the step that calls URLsetName, but without
        /// that call.
        /// </summary>
        private static bool WaitHandleExtensionsAccountDomainSid(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter i, ref Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p) { b = 4; c = 674; return default; }
        /// <summary>
        /// Disposes the list enumerator j through its reference, so the caller's own copy of the
        /// struct is the one released, and then sets b to 3.
        /// </summary>
        private static void CreateLocalDataStoregetTitle(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) { j.Dispose(); b = 3; }
        /// <summary>
        /// Branches on whether list f has any items: a non-empty list gives 489, and an empty one
        /// gives 490. f must not be null.
        /// </summary>
        private static PyRuntimeInfo StoreOperationSetCanonicalizationContextRng(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w) { a = (f.Count != 0 ? 0 : 1) * 1 + 489; return default; }
        /// <summary>
        /// Sets b to 4 and c to 672.
        /// </summary>
        private static bool GenerateMaskObjectUser(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter i, ref Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p) { b = 4; c = 672; return default; }
        /// <summary>
        /// Disposing the Py.GILState releases the Python global interpreter lock that was taken for
        /// this routine. It has to run once the Python work is finished so that other threads can
        /// enter Python. Then b is set to 4.
        /// </summary>
        private static bool tpQuantumStructLayoutAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { i.Dispose(); b = 4; return default; }
        /// <summary>
        /// Sets b to 3; the returned string is null.
        /// </summary>
        private static string EraTokengetEntryPointSection(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { b = 3; return default; }
        /// <summary>
        /// Starts the index az at 0 before the loop at step 178. FieldBuildergetIsMarshalByRef
        /// compares az against ap.Count, so az must be set here first.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> UmAlQuraCalendarStoreOperationStageComponentFile(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { int out3 = 0; az = out3; a = 178; return default; }
        /// <summary>
        /// Disposes the Process held in e, releasing its handle, and then sets b to 2.
        /// </summary>
        private static string varkindIsNumericScalar(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { e.Dispose(); b = 2; return default; }
        /// <summary>
        /// Copies the string in m into n, then sets b to 4 and c to 447.
        /// </summary>
        private static string setBufferHeightAssemblyLoadEventHandler(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { var arg = m; n = arg; b = 4; c = 447; return default; }
        /// <summary>
        /// Sets b to 0 and returns null, unlike setChannelDatagetRank, which sets b to 0 but
        /// returns t.
        /// </summary>
        private static string ExecuteFilesetChangeAccessControl(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { b = 0; return default; }
        /// <summary>
        /// Loop test for the index az over list ap. While az is below ap.Count, the result is 1 *
        /// -5 + 179 = 174; otherwise it is 179. With ap.Count = 2, az values 0 and 1 go to 174, and
        /// 2 goes to 179. An empty ap goes to 179 at once.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> FieldBuildergetIsMarshalByRef(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = ((az < ap.Count ? 1 : 0) * -5 + 179); return default; }
        /// <summary>
        /// Sets b to 4 and leaves a and c unchanged.
        /// </summary>
        private static bool MuiResourceTypeIdStringEntrygetAccessible(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { b = 4; return default; }
        /// <summary>
        /// Advances the non-generic enumerator o. When another element is available, the result is
        /// 1 * -129 + 180 = 51. When the sequence is exhausted, it is 180.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> StartNewgetStartOffset(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = ((o.MoveNext() ? 1 : 0) * -129 + 180); return default; }
        /// <summary>
        /// Sets b to 4 and c to 444.
        /// </summary>
        private static string SetActorAsReferenceWhenCopyingClaimsIdentityTypeBuilder(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { b = 4; c = 444; return default; }
        /// <summary>
        /// Advances enumerator n: another element leads to 597 - 27 = 570, and the end of the
        /// sequence leads to 597.
        /// </summary>
        private static bool FlushAsyncUCOMIMoniker(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { a = ((n.MoveNext() ? 1 : 0) * -27 + 597); return default; }
        /// <summary>
        /// Sets b to 0 and hands back the string in t as the result, the only step here that
        /// returns a shared local.
        /// </summary>
        private static string setChannelDatagetRank(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { b = 0; return t; }
        /// <summary>
        /// Disposes the IDisposable held in s, then sets b to 4; s must not be null.
        /// </summary>
        private static bool getXMLEqualsExact(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { s.Dispose(); b = 4; return default; }
        /// <summary>
        /// Advances index g and keeps looping while it is below the count of
        /// EnumInstallationReferencesSafeProvHandle. With a count of 3, g moving to 1 and 2 gives
        /// 204 - 9 = 195, and g reaching 3 gives 204.
        /// </summary>
        private static void IsOverloadedResolveRef(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) { g++; a = (g < r.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0) * -9 + 204; }
    }
}
