/*
 * Static helpers for the Python script component, each carrying out one small step of a larger
 * routine: reading a file path, checking a version, advancing an enumerator, taking or releasing
 * the Python GIL, or disposing a resource. Every helper receives the routine's working variables
 * by reference, so any value it assigns is seen by the caller once it returns. Each one also
 * reports its outcome through three integer refs. The first, a, is computed from a condition as a
 * base number plus 0 or a fixed offset. The second and third, b and c, are set to fixed codes.
 * Return values are mostly default placeholders; the real results travel through the refs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Collections;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Dynamic;
using GH_IO.Serialization;
using Timer = System.Windows.Forms.Timer;
using Eto.Drawing;
using Eto.Forms;
using sysDrawing = System.Drawing;
using sysForms = System.Windows.Forms;
using static Python.Runtime.Py;
using System.Linq;
using System.Reflection.Metadata;
using System.Security.Cryptography;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks between two values of a from the flag e: j is 0 when e is true and 1 otherwise, so
        /// a becomes 418 when e is true and 419 when it is false. Only a is written; every other
        /// argument is left untouched.
        /// </summary>
        private static void ArgNonZeroLowerBoundRepeat(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g) { int j; if (e) j = 0; else { j = 1; } int i = j * 1 + 418; a = i; }
        /// <summary>
        /// Writes 0 into b and does nothing else; the exception and process arguments are ignored.
        /// </summary>
        private static void PrinterShortcutstail(ref int a, ref int b, ref int c, Exception d, Process e) { b = 0; }
        /// <summary>
        /// Sets b to 0 and returns false; none of the other refs, including the enumerator and hash
        /// set, are changed.
        /// </summary>
        private static bool StartProfilePrint(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { bool o = false; b = 0; return o; }
        /// <summary>
        /// Compares the version in f with 1.1.1. A lower version gives l = 0 and a = 793; an equal
        /// or higher one gives a = 794. The bool result is always the default, false.
        /// </summary>
        private static bool IntArrayLabel(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i) { int l; if (f < new Version(1, 1, 1)) l = 0; else { l = 1; } int j = l * 1 + 793; a = j; bool k = default; return k; }
        /// <summary>
        /// Branches on whether a static field of MinusOneSystemThreadingTasksFutureDebugView is
        /// null: null sets a to 161, non-null to 162. The returned list is always null, so the
        /// caller must not use the return value as a collection.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> getMonitoringIsEnabledgetStandardName(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { int bg; if (MinusOneSystemThreadingTasksFutureDebugView.QueuedByRuntimeObjectHolderList == null) bg = 0; else { bg = 1; } int be = bg * 1 + 161; a = be; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> bf = default; return bf; }
        /// <summary>
        /// Clears the static pythonReadyThisSolve flag before setting a to 228. Because the flag is
        /// static, clearing it affects every instance of the component, not just m.
        /// </summary>
        private static void MuiResourceMapResourceTypeIdIntPermissionTokenFactory(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) { pythonReadyThisSolve = false; a = 228; }
        /// <summary>
        /// Sets a to 409 and returns false without reading any argument.
        /// </summary>
        private static bool getRngSafeProvHandle(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) { a = 409; bool m = default; return m; }
        /// <summary>
        /// Records the caught exception d in p and its Message in q, clears the runtime info ref k
        /// to null, then sets b to 4 and c to 782. d must be non-null, or reading Message throws.
        /// The return value is always null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo NullSidgetCodebase(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t) { var u = d; p = u; q = p.Message; var v = (CodeIDEPythonComponent.PyRuntimeInfo)null; k = v; b = 4; c = 782; var w = default(CodeIDEPythonComponent.PyRuntimeInfo); return w; }
        /// <summary>
        /// Sets b to 0 and returns false; the comparison mode and strings are not read.
        /// </summary>
        private static bool OwnClipboardGetSystemVersion(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i) { bool j = false; b = 0; return j; }
        /// <summary>
        /// Hands back the list currently held in e, unchanged, with b set to 0. If e is null, null
        /// is returned.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> IsEnumDefinedgetProperties(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { var be = e; b = 0; return be; }
        /// <summary>
        /// Tests whether the parsed version e is at least 3.14. If so, a is 790; any lower version
        /// gives 791. Returns false regardless.
        /// </summary>
        private static bool AnonymousSidgetSelfAffectingThreading(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i) { int l; if (e >= new Version(3, 14)) l = 0; else { l = 1; } int j = l * 1 + 790; a = j; bool k = default; return k; }
        /// <summary>
        /// Same null test as the other list helpers, on a different static field: null gives a =
        /// 131, otherwise 132. The return value is always null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ToBinaryHebrewValue(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { int bg; if (MinusOneSystemThreadingTasksFutureDebugView.PausedGetMethodInfoForComSlot == null) bg = 0; else { bg = 1; } int be = bg * 1 + 131; a = be; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> bf = default; return bf; }
        /// <summary>
        /// Calls LastAccessTimeOpenSubKey with f and keeps the resulting native handle in g so the
        /// caller can use or release it. A zero handle adds 8 to the base, giving a = 618; a
        /// non-zero handle gives 610. The string result is always null.
        /// </summary>
        private static string ILOnlyDeploymentId(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) { var m = LastAccessTimeOpenSubKey(f); g = m; int n = (g == nint.Zero ? 1 : 0) * 8 + 610; a = n; string o = default; return o; }
        /// <summary>
        /// Sets b to 4 and c to 518 and returns false. The reader, document and Python objects
        /// passed in are not touched.
        /// </summary>
        private static bool StringHandleOnStackStatus(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.IsEqualgetCertFile g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) { b = 4; c = 518; bool u = default; return u; }
        /// <summary>
        /// Starts a fresh, empty result list in e and asks the component for its script file path,
        /// stored in f. File.Exists adds 1 to the base 53, so a is 54 when the file is present and
        /// 53 when it is missing or f is null. The return value is null; e is where the list lives.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> SuppressFlowKeysOrderedAcrossPartitions(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { var be = new List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(); e = be; var bf = bd.GetScriptFilePath(); f = bf; int bg = (File.Exists(f) ? 1 : 0) * 1 + 53; a = bg; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> bh = default; return bh; }
        /// <summary>
        /// Releases the Python object g through IDisposable, then sets b to 3. g must be non-null,
        /// or the Dispose call throws. The bool result is always false.
        /// </summary>
        private static bool workStealingQueueStrongNameSignatureVerificationFromImage(ref int a, ref int b, ref int c, Exception d, ref GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { ((IDisposable)g).Dispose(); b = 3; bool m = default; return m; }
        /// <summary>
        /// Takes the current string from the struct enumerator g and passes it, with flag e and
        /// false, to DebuggableAttributeIIDIEnumSTOREDEPLOYMENTMETADATA. The runtime info it
        /// returns goes to k, and its out string to j. A non-null result gives a = 584; null gives
        /// 586, because r is multiplied by 2.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> CallConvThiscallBuiltinPreWindowsCompatibleAccessSid(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m) { var n = g.Current; i = n; var o = m.DebuggableAttributeIIDIEnumSTOREDEPLOYMENTMETADATA(i, e, out j, false); k = o; int r; if (k != null) r = 0; else { r = 1; } int p = r * 2 + 584; a = p; List<CodeIDEPythonComponent.PyRuntimeInfo> q = default; return q; }
        /// <summary>
        /// Advances the struct enumerator k. Because it is passed by ref, the move is visible to
        /// the caller's copy. Moving to another element gives 677 - 24 = 653; reaching the end
        /// leaves a at 677.
        /// </summary>
        private static string MonthTokenRound(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { int u = (k.MoveNext() ? 1 : 0) * -24 + 677; a = u; string v = default; return v; }
        /// <summary>
        /// Wraps the runtime info in g, together with a null second runtime info, in a new
        /// GetRequestStreamRightArrow. It returns that object with b set to 0. Nothing else is
        /// read.
        /// </summary>
        private static CodeIDEPythonComponent.GetRequestStreamRightArrow COMServerTypeLibraryDate(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.TypeInformationObjectUser d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.IsEqualgetCertFile n, CodeIDEPythonComponent o) { var p = new CodeIDEPythonComponent.GetRequestStreamRightArrow(g, (CodeIDEPythonComponent.PyRuntimeInfo)null); b = 0; return p; }
        /// <summary>
        /// Stores the file-name part of m in g; for example, a full path ending in a folder
        /// separator yields an empty name. Flag f then chooses a: true gives 716, false gives 713.
        /// The list result is always null.
        /// </summary>
        private static List<string> SystemThreadingTasksTaskDebugViewMCMkeysFault(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { var n = Path.GetFileName(m); g = n; int o = (f ? 1 : 0) * 3 + 713; a = o; List<string> p = default; return p; }
        /// <summary>
        /// Sets b to 0 and returns null; no argument is read.
        /// </summary>
        private static string IStoreAddressField(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) { b = 0; return null; }
        /// <summary>
        /// Returns the list in e as is, with b set to 0.
        /// </summary>
        private static List<string> SECURITYLOGONSESSIONDATAEtwEnableCallback(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { var n = e; b = 0; return n; }
        /// <summary>
        /// Returns the list in g as is, with b set to 0. The hash set and enumerator refs are not
        /// read.
        /// </summary>
        private static List<string> OpCodeTypegetUseSalt(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) { var p = g; b = 0; return p; }
        /// <summary>
        /// Null test on the static field RemotingIdentityIDGuidbyteBuffer: null gives a = 88,
        /// non-null 89. The return value is always null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> PointArrayIContextProperty(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { int bg; if (MinusOneSystemThreadingTasksFutureDebugView.RemotingIdentityIDGuidbyteBuffer == null) bg = 0; else { bg = 1; } int be = bg * 1 + 88; a = be; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> bf = default; return bf; }
        /// <summary>
        /// Calls SEPYearSuffCCMPWCDECL on the runtime info k. Its out string is written straight
        /// into the caller's l. A true result gives a = 585; false gives 586.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> getObjectUrlstringBuilder(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m) { int p; if (SEPYearSuffCCMPWCDECL(k, out l)) p = 0; else { p = 1; } int n = p * 1 + 585; a = n; List<CodeIDEPythonComponent.PyRuntimeInfo> o = default; return o; }
        /// <summary>
        /// Compares the two unsigned values. When f is less than e, 11 is subtracted from the base,
        /// giving 609; otherwise a is 620. Equal values count as not less and so give 620.
        /// </summary>
        private static string GetGenericArgumentsBasic(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) { int m = (f < e ? 1 : 0) * -11 + 620; a = m; string n = default; return n; }
        /// <summary>
        /// Checks whether the static pyRuntimeInfo has been set. Unset (null) gives a = 405; set
        /// gives 406. The bool result is always false.
        /// </summary>
        private static bool setSecurityInfrastructureInlineBrTarget(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) { int o; if (pyRuntimeInfo == null) o = 0; else { o = 1; } int m = o * 1 + 405; a = m; bool n = default; return n; }
        /// <summary>
        /// Branches on whether getTimeSeparatorJitOnDemand.setNameActor is null: null gives a =
        /// 362, otherwise 363. No ref other than a is written.
        /// </summary>
        private static bool setYearMonthPatternNullableMarshaler(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { int aa; if (getTimeSeparatorJitOnDemand.setNameActor == null) aa = 0; else { aa = 1; } int y = aa * 1 + 362; a = y; bool z = default; return z; }
        /// <summary>
        /// Same pattern again, on the static field rangeSizeReceive: null gives 123, non-null 124.
        /// The returned list is always null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> PrincipalPermissionAttributeK(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { int bg; if (MinusOneSystemThreadingTasksFutureDebugView.rangeSizeReceive == null) bg = 0; else { bg = 1; } int be = bg * 1 + 123; a = be; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> bf = default; return bf; }
        /// <summary>
        /// Sets b to 4 and c to 292 without reading the data access, reflection or Python
        /// arguments.
        /// </summary>
        private static void ICloneableOperationCompleted(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { b = 4; c = 292; }
        /// <summary>
        /// Extracts the file name of path j into k and tests it against regex g. A match gives a =
        /// 629, no match 630. g must be non-null for IsMatch to be called.
        /// </summary>
        private static string SingleUsesetCurrencyGroupSizes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) { var n = Path.GetFileName(j); k = n; int q; if (g.IsMatch(k)) q = 0; else { q = 1; } int o = q * 1 + 629; a = o; string p = default; return p; }
        /// <summary>
        /// Advances the struct enumerator of message tuples by ref. Another element gives 308 - 2 =
        /// 306; the end of the list gives 308. The current tuple is not copied into f here.
        /// </summary>
        private static void FlushAsyncIsAttached(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) { int i = (e.MoveNext() ? 1 : 0) * -2 + 308; a = i; }
        /// <summary>
        /// Lists the subdirectories of o and sorts them in descending order of full path with the
        /// default string comparer. For names such as A and B under the same parent, B comes first.
        /// The enumerator is stored in p for the caller to walk, and a is 657.
        /// Directory.GetDirectories throws if o does not exist.
        /// </summary>
        private static string CODEBASELASTMODFormatSignature(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { var u = Directory.GetDirectories(o).OrderByDescending((Func<string, string>)(_ => _)).GetEnumerator(); p = u; a = 657; string v = default; return v; }
        /// <summary>
        /// Sets b to 3 and c to 639 and returns null.
        /// </summary>
        private static string DSASignatureDescriptionRuntimePropertyInfo(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) { b = 3; c = 639; string n = default; return n; }
        /// <summary>
        /// Reads the current item of i as a ProcessModule and keeps its FileName in j. A null or
        /// empty name adds 6, giving a = 693; a real path gives 687. The cast throws if the
        /// enumerator holds anything other than a ProcessModule.
        /// </summary>
        private static string ObjectgetDomainIdentity(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { var q = ((ProcessModule)i.Current).FileName; j = q; int r = (string.IsNullOrEmpty(j) ? 1 : 0) * 6 + 687; a = r; string s = default; return s; }
        /// <summary>
        /// Acquires the Python global interpreter lock through Py.GIL and parks the handle in g.
        /// The lock stays held after return until the caller disposes that handle. Then sets a to
        /// 487.
        /// </summary>
        private static void GetBooleanArrayNextOffset(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { var q = Py.GIL(); g = q; a = 487; }
        /// <summary>
        /// Sets a to 664; no other argument is used.
        /// </summary>
        private static string setDayNamesTCEAdapterGenerator(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { a = 664; string u = default; return u; }
        /// <summary>
        /// Parses the runtime's PythonVersion text into e. On success a is 788. On failure l = 1 is
        /// doubled, giving 790, and e is left null by TryParse. i must be non-null.
        /// </summary>
        private static bool setPositionYieldAwaiter(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i) { int l; if (Version.TryParse(i.PythonVersion, out e)) l = 0; else { l = 1; } int j = l * 2 + 788; a = j; bool k = default; return k; }
        /// <summary>
        /// Disposes the resource held in y, sets b to 3 and returns null. y must be non-null, or
        /// the call throws.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> RemoveClaimGetEndComSlot(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { y.Dispose(); b = 3; var be = (List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>)null; return be; }
        /// <summary>
        /// Notes in aa whether slot z of the argument array i holds a value. It then reads the
        /// IsOptional flag of the parameter at the same index z in f: optional gives a = 268,
        /// required 267. z must be a valid index into both i and f.
        /// </summary>
        private static void IsLeapYearOptionalParamBinding(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { var al = i[z] != null; aa = al; int am = (f[z].IsOptional ? 1 : 0) * 1 + 267; a = am; }
        /// <summary>
        /// Disposes the Process in e, which must be non-null, then sets b to 4. The string result
        /// is always null.
        /// </summary>
        private static string GetUnderlyingObjectInitialLeaseTime(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) { ((IDisposable)e).Dispose(); b = 4; string n = default; return n; }
    }
}
