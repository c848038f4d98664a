/*
 * Static step helpers of CodeIDEPythonComponent, each doing one small action of the component's
 * Python-runtime work: writing output lists to Grasshopper, releasing GIL states and Python
 * objects, waiting on and starting background tasks, splitting search paths, checking script
 * folders and writing the script file. Every helper reports its outcome by writing the ref
 * integers a, b and c instead of through its return value. Most branches fold a boolean test into
 * one of two neighbouring codes, written as (test ? 0 : 1) + base, so the value of a alone shows
 * which side was taken. The long ref parameter lists let locals outlive a single call, and the
 * static fields pyRuntimeInfo, rhinoPyPath and CurrentContextgetRoleClaimType, plus the cached
 * members under NotSpecifiedIdentifier, carry state between helpers. Every helper that returns
 * something other than default also sets b to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FaultCodeMachineName;
using GhostWriter.src.XmlStringToSecurityObjectAcquire;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Version = System.Version;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Makes no test and touches no other parameter; it only sets a to 191, and its list result
        /// is default (null), so nothing can be read from the return value.
        /// </summary>
        private static List<viewgetDetail> InTypeChainFlagAccessAllowedCompound(ref int a, ref int b, ref int c,
            Exception d, ref List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i,
            ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p,
            ref string q, ref Dictionary<string, (string Source, string Type)> r, ref Regex s, ref IEnumerator t,
            ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Source, string Type)> y,
            ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag,
            ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an,
            ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at,
            ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba,
            ref string bb, CodeIDEPythonComponent bc)
        {
            a = 191;
            return default;
        }

        /// <summary>
        /// Chooses between two codes from the static pyRuntimeInfo: 556 when the runtime is
        /// embedded and 557 otherwise.
        /// </summary>
        private static void RNGbodyWithLocal(ref int a, ref int b, ref int c, ref NativeMethodsremoveProgressChanged d,
            ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            a = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 556;
        }

        private static NativeMethodsremoveProgressChanged NewPermissionElementRegisterWellKnownClientType(ref int a,
            ref int b, ref int c, ref ObjectTypeIBindableVector d, ref List<PyRuntimeInfo> e, ref object f,
            ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j,
            ref string k, ref DefaultInterpolatedStringHandler l, getDependentOSDataSourceFlags m, CodeIDEPythonComponent n)
        {
            // Gives 571 when UsingNamespaceTotalMinutes is null and 572 when it is set;
            // IntBitsToDoublegetUseAttribute dereferences that same member, so it needs the
            // non-null case.
            a = (d.UsingNamespaceTotalMinutes == null ? 0 : 1) * 1 + 571;
            return default;
        }

        /// <summary>
        /// Sends the gathered object list h to output index n; the Python-side list, enumerator and
        /// type parameters are passed in but not read here.
        /// </summary>
        private static void TCEAdapterGeneratorAdministerIsolatedStorageByUser(ref int a, ref int b, ref int c,
            Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i,
            ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            m.SetDataList(n, h);
            // b = 0 marks this step as finished once the output is set.
            b = 0;
        }

        /// <summary>
        /// Tests whether the current name at[ay] is already a key of y. ay must be a valid index
        /// into at, or the indexer throws.
        /// </summary>
        private static List<viewgetDetail> HostProtectionResourceIReportMatchMembershipCondition(ref int a, ref int b,
            ref int c, Exception d, ref List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i,
            ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p,
            ref string q, ref Dictionary<string, (string Source, string Type)> r, ref Regex s, ref IEnumerator t,
            ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Source, string Type)> y,
            ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag,
            ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an,
            ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at,
            ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba,
            ref string bb, CodeIDEPythonComponent bc)
        {
            // Example: at = ["x", "y"], ay = 1, and y holds key "y": ContainsKey is true, so a = 0
            // + 188 = 188; if "y" were missing, a = 189.
            a = (y.ContainsKey(at[ay]) ? 0 : 1) * 1 + 188;
            return default;
        }

        /// <summary>
        /// Releases one Python object and leaves the GIL state and the other objects untouched; the
        /// boolean result is default (false).
        /// </summary>
        private static bool EnvironmentPermissionAccessEventListener(ref int a, ref int b, ref int c, Exception d,
            ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // After Dispose the PyObject in g must not be used again, because its Python reference
            // has been handed back.
            g.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Blocks until task e finishes, then records whether a runtime description is available.
        /// </summary>
        private static void setDefaultRequestSetsetPercentDecimalSeparator(ref int a, ref int b, ref int c, Exception d,
            ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k,
            CodeIDEPythonComponent l)
        {
            TaskAwaiter unusedResult = e.GetAwaiter();
            g = unusedResult;
            // GetResult rethrows the task's own exception unwrapped, unlike Task.Wait, which wraps
            // it in an AggregateException; it also blocks the calling thread until the task is
            // done.
            g.GetResult();
            // 207 when the static pyRuntimeInfo is still null after the task, 208 when it has been
            // filled.
            a = (pyRuntimeInfo == null ? 0 : 1) * 1 + 207;
        }

        /// <summary>
        /// Looks at the access mode of parameter i in ai's parameter list.
        /// </summary>
        private static void syskindSub(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<viewgetDetail> f,
            ref List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m,
            ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t,
            ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa,
            ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah,
            CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // The arithmetic flips the test: for a tree parameter ((1 + -1) * -1) + 234 = 234; for
            // item or list access ((0 + -1) * -1) + 234 = 235.
            a = ((ai.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[i].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 234;
        }

        /// <summary>
        /// Returns a NativeMethodsremoveProgressChanged built from g and a null second argument;
        /// the other runtime candidates h and i are not used.
        /// </summary>
        private static NativeMethodsremoveProgressChanged getMemberAccessSuccessfulAccess(ref int a, ref int b, ref int c,
            ref ObjectTypeIBindableVector d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h,
            ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l,
            getDependentOSDataSourceFlags m, CodeIDEPythonComponent n)
        {
            NativeMethodsremoveProgressChanged arg = new(g, null);
            b = 0;
            return arg;
        }

        /// <summary>
        /// Branches on nothing: it always writes b = 4 and c = 471 and ignores its other inputs.
        /// </summary>
        private static void getEvidenceStartNoGCRegionStatus(ref int a, ref int b, ref int c, Exception d, ref string e,
            ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l,
            ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 4;
            c = 471;
        }

        /// <summary>
        /// Unconditionally sets b = 3 and c = 510 and returns false (the default).
        /// </summary>
        private static bool IsContextOKNternal(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f,
            ref HashSet<string> g, ref TasksTimeSpanParse h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l,
            CodeIDEPythonComponent m)
        {
            b = 3;
            c = 510;
            return default;
        }

        /// <summary>
        /// Stores d on the component first and only then calls IMessageUseSpacesInDayNames, so that
        /// call sees the new value if it reads it.
        /// </summary>
        private static void AssemblyVersionCompatibilitygetAssemblyEvidence(ref int a, ref int b, ref int c, ref string d,
            ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.getCreateSetBindOptions = d;
            f = g.IMessageUseSpacesInDayNames();
            // The ordinal comparison is case-sensitive and culture-free: "abc" against "ABC" gives
            // 397 and an exact match gives 396. Two null strings count as equal.
            a = (string.Equals(f, g.SortIdISymbolNamespace, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
        }

        /// <summary>
        /// Yields 500 when the script folder exists and 499 when it does not; the boolean return
        /// value is always false.
        /// </summary>
        private static bool ContextBoundObjectMoveNext(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f,
            ref HashSet<string> g, ref TasksTimeSpanParse h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l,
            CodeIDEPythonComponent m)
        {
            a = (m.ScriptFolderPathExist() ? 1 : 0) * 1 + 499;
            return default;
        }

        /// <summary>
        /// Ends the sequence (b = 0) with a null string, ignoring the process, regex and enumerator
        /// passed in.
        /// </summary>
        private static string BatchSidgetCurrentCount(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f,
            ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Makes no test: it sets b = 3 and c = 348 and returns false.
        /// </summary>
        private static bool ClearShadowCopyPathgetOptionalPermissions(ref int a, ref int b, ref int c, Exception d, ref string e,
            ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l,
            ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s,
            ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 3;
            c = 348;
            return default;
        }

        /// <summary>
        /// Prepares the empty collections and the split path entries for a loop over a path list,
        /// then moves on with a = 737; the list itself is returned through g, not through the
        /// return value.
        /// </summary>
        private static List<string> PrepareDelegateIOCompletionCallback(ref int a, ref int b, ref int c, Exception d, ref object e,
            ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k,
            ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            StringComparer instance = StringComparer.Ordinal;
            List<string> list = (g = new List<string>());
            // The ordinal comparer makes the set case-sensitive, so "C:\Lib" and "c:\lib" are kept
            // as two separate entries.
            HashSet<string> hashSet = (h = new HashSet<string>(instance));
            // f must not be null. Path.PathSeparator is ';' on Windows and ':' on Unix-like
            // systems. With no option to drop empty entries, "a;;b" gives ["a", "", "b"].
            string[] array = (i = f!.Split(Path.PathSeparator));
            // j starts at 0 as the index into the split array i; the locals here only mirror the
            // ref parameters, which carry the values onward.
            int num = (j = 0);
            a = 737;
            return default;
        }

        /// <summary>
        /// Ends with b = 0 and hands back k as the string result, which may be null.
        /// </summary>
        private static string getAsErrorTKINDALIAS(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f,
            ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            string arg = k;
            b = 0;
            return arg;
        }

        private static bool getArraySignatureDescription(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e,
            ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            e.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Prepares disposal of enumerator h after a loop.
        /// </summary>
        private static string getRestGetRealObject(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f,
            ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // The as cast yields null both when h is null and when it does not implement
            // IDisposable; that case gives 612, and a disposable enumerator gives 611 with l
            // holding it for disposal.
            a = ((l = h as IDisposable) == null ? 1 : 0) * 1 + 611;
            return default;
        }

        /// <summary>
        /// Sets only b = 1 and returns a null list, leaving every other parameter unchanged.
        /// </summary>
        private static List<viewgetDetail> WaitCallbackgetSpinCount(ref int a, ref int b, ref int c, Exception d, ref List<viewgetDetail> e,
            ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m,
            ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Source, string Type)> r,
            ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x,
            ref Dictionary<string, (string Source, string Type)> y, ref bool z, ref string[] aa, ref int ab, ref string ac,
            ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al,
            ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as,
            ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az,
            ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 1;
            return default;
        }

        /// <summary>
        /// Writes the component's script to disk, passing the folder from GetScriptFolderPath and
        /// the component identifier to WriteScriptFile, then ends with b = 0.
        /// </summary>
        private static void LatinEncodingNOTSUPPORTED(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        /// <summary>
        /// Checks the text d and ignores e and f.
        /// </summary>
        private static void InterfaceIsIUnknownUserCustomCulture(ref int a, ref int b, ref int c, string d,
            Dictionary<string, object> e, string f)
        {
            // null, "" and whitespace-only text such as "  " give 12; any text with a visible
            // character gives 11.
            a = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 11;
        }

        /// <summary>
        /// Advances the counter f and tests it against the limit e.
        /// </summary>
        private static string OutOfMemoryRemotingSurrogateSelector(ref int a, ref int b, ref int c, Exception d,
            ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            f = f + 1u;
            // Example with e = 3: f going from 1 to 2 gives 2 < 3, so a = -11 + 598 = 587; f going
            // from 2 to 3 fails the test, so a = 598.
            a = ((f < e ? 1 : 0) * -11 + 598) * 1;
            return default;
        }

        /// <summary>
        /// Reads the static rhinoPyPath: 543 when it is null and 544 once it is set.
        /// </summary>
        private static void SoapDateRegistrySecurity(ref int a, ref int b, ref int c, ref NativeMethodsremoveProgressChanged d,
            ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            a = ((rhinoPyPath == null ? 0 : 1) * 1 + 543) * 1;
        }

        private static List<viewgetDetail> CollectExecuteFile(ref int a, ref int b, ref int c, Exception d, ref List<viewgetDetail> e,
            ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m,
            ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Source, string Type)> r,
            ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x,
            ref Dictionary<string, (string Source, string Type)> y, ref bool z, ref string[] aa, ref int ab, ref string ac,
            ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al,
            ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as,
            ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az,
            ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 1;
            return default;
        }

        /// <summary>
        /// Passes runtime j to CallerFilePathAttributeUCOMIEnumerator; k receives its out value
        /// whichever branch is taken.
        /// </summary>
        private static List<PyRuntimeInfo> NestedPublicsetControlEvidence(ref int a, ref int b, ref int c, Exception d, ref bool e,
            ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j,
            ref string k, CodeIDEPythonComponent l)
        {
            // A true result gives 563 and a false result gives 564.
            a = (CallerFilePathAttributeUCOMIEnumerator(j, out k) ? 0 : 1) * 1 + 563;
            return default;
        }

        /// <summary>
        /// Runs a cached dynamic operation on k and o and then checks a second cached member.
        /// </summary>
        private static List<viewgetDetail> NodeEnumeratorCanWrite(ref int a, ref int b, ref int c, Exception d,
            ref List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k,
            ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q,
            ref Dictionary<string, (string Source, string Type)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v,
            ref string w, ref IDisposable x, ref Dictionary<string, (string Source, string Type)> y, ref bool z, ref string[] aa,
            ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj,
            ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq,
            ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax,
            ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The Target delegate is called with its own holder LPStructEncodingNLS as the first
            // argument, then k and o; the result is kept in p.
            object obj = (p = CodeIDEPythonComponent.NotSpecifiedIdentifier.LPStructEncodingNLS.Target(CodeIDEPythonComponent
                .NotSpecifiedIdentifier.LPStructEncodingNLS, k, o));
            // 72 while addEventSourceCreatedKeyEventRecord has not been created, 73 once it
            // exists.
            a = (CodeIDEPythonComponent.NotSpecifiedIdentifier.addEventSourceCreatedKeyEventRecord == null ? 0 : 1) * 1 + 72;
            return default;
        }

        /// <summary>
        /// Only tests whether enumerator o has been obtained: null gives 650, otherwise 651.
        /// </summary>
        private static string DateWordTokenTokenSessionId(ref int a, ref int b, ref int c, Exception d,
            ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j,
            ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q,
            ref string r, ref string s)
        {
            a = ((o == null ? 0 : 1) * 1 + 650) * 1;
            return default;
        }

        /// <summary>
        /// Appends l and returns the same list object e, not a copy; duplicates are not filtered
        /// here.
        /// </summary>
        private static List<string> FindEnumerableElementTypeTextToDefinition(ref int a, ref int b, ref int c, Exception d,
            ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(l);
            List<string> arg = e;
            b = 0;
            return arg;
        }

        /// <summary>
        /// Drops the held PyObject reference before a later bounding-box step.
        /// </summary>
        private static bool ObjectComparerExecuteMessage(ref int a, ref int b, ref int c, Exception d, ref PyObject e,
            ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l,
            CodeIDEPythonComponent m)
        {
            e = null;
            // Because e was set to null on the line before, the test always passes and a is always
            // 402.
            a = (e == null ? 0 : 1) * 1 + 402;
            return default;
        }

        /// <summary>
        /// Releases the GIL state v and ends with b = 1; the Python lists, tuples and dictionaries
        /// passed in are left as they are.
        /// </summary>
        private static void IsAccountSidgetIsSpecialName(ref int a, ref int b, ref int c, Exception d, ref object e,
            ref List<viewgetDetail> f, ref List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l,
            ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t,
            ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa,
            ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah,
            CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            v.Dispose();
            b = 1;
        }

        /// <summary>
        /// Sets a = 264 and nothing else.
        /// </summary>
        private static void ConnectPoprefpopi(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<viewgetDetail> f,
            ref List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m,
            ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t,
            ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa,
            ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah,
            CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = 264;
        }

        /// <summary>
        /// NowPermission is a cached member: 178 while it is null, 179 once it has been created.
        /// </summary>
        private static List<viewgetDetail> BaseCodePageEncodingGetAllImplTypeCustData(ref int a, ref int b, ref int c, Exception d,
            ref List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k,
            ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Source, string Type)> r,
            ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x,
            ref Dictionary<string, (string Source, string Type)> y, ref bool z, ref string[] aa, ref int ab, ref string ac,
            ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al,
            ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as,
            ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az,
            ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = (CodeIDEPythonComponent.NotSpecifiedIdentifier.NowPermission == null ? 0 : 1) * 1 + 178;
            return default;
        }

        /// <summary>
        /// Loop test over f with y as the index.
        /// </summary>
        private static void ReadToEndAsyncCLRSurrogateRuntimeVersion(ref int a, ref int b, ref int c, Exception d,
            ref object e, ref List<viewgetDetail> f, ref List<viewgetDetail> g, ref object[] h, ref int i, ref int j,
            ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r,
            ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y,
            ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af,
            ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Example with f.Count = 3: y = 0 passes, so a = -6 + 248 = 242; y = 3 fails, so a =
            // 248 and the loop ends.
            a = ((y < f.Count ? 1 : 0) * -6 + 248) * 1;
        }

        /// <summary>
        /// Parses the runtime's Python version text.
        /// </summary>
        private static NativeMethodsremoveProgressChanged IntBitsToDoublegetUseAttribute(ref int a, ref int b, ref int c,
            ref ObjectTypeIBindableVector d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h,
            ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l,
            getDependentOSDataSourceFlags m, CodeIDEPythonComponent n)
        {
            // The parsed Version goes straight into d.TripleDESDateTime and is null on failure.
            // "3.9.10" and "3.9" parse (578); "3" and "3.9.10rc1" fail (577), because Version
            // needs major.minor and digits only.
            a = (Version.TryParse(d.UsingNamespaceTotalMinutes.PythonVersion, out d.TripleDESDateTime) ? 1 : 0) * 1 + 577;
            return default;
        }

        /// <summary>
        /// Starts MonthDatesepgetElementCount on the thread pool without waiting for it.
        /// </summary>
        private static Task getIsValueFaultedCurrentState(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f,
            ref Task g, CodeIDEPythonComponent h)
        {
            // The task is stored both in the static CurrentContextgetRoleClaimType and in g, and
            // the method returns default, so g or the field are the only ways to reach it. Any
            // exception surfaces only when the task is awaited, as
            // setDefaultRequestSetsetPercentDecimalSeparator does with its task argument.
            Task task = CurrentContextgetRoleClaimType = Task.Run(new Action(h.MonthDatesepgetElementCount));
            g = task;
            b = 5;
            c = 534;
            return default;
        }

        /// <summary>
        /// Filters d, removes duplicates and returns a new list; d itself is not changed.
        /// </summary>
        private static List<string> CurrentIdAttributeUsageAttribute(ref int a, ref int b, ref int c, ref List<string> d,
            ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            StringComparer ordinal = (f = StringComparer.Ordinal);
            // ??= fills the cached predicate on the first call and reuses it on every later call.
            // Distinct with the ordinal comparer is case-sensitive: ["a", "A", "a"] with all
            // entries passing gives one "a" and one "A".
            List<string> arg = d.Where(CodeIDEPythonComponent.getProtectedResourcesTokenElevationType
                .getLastAccessTimeUtcgetIsValueFaulted ??= CodeIDEPythonComponent
                .getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService.GetNamespacesTreatAsSafe).Distinct(ordinal)
                .ToList();
            b = 0;
            return arg;
        }
    }
}
