/*
 * Static step helpers for a component that runs Python inside Grasshopper. They fill a dictionary
 * of named inputs, turn Python results back into managed values for the outputs, hand preview
 * arguments to Python, check runtime and file details, and release enumerators, tuples and Python
 * objects. The helpers share state only through the ref parameters the caller passes in, plus a
 * few component fields and static members. Most helpers do one small action and then write integer
 * codes into a, b or c. Those codes come from a flag, a fixed number and an offset, so each branch
 * leads to a fixed step number.
 */
#nullable disable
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
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using getAppDomainInitializerArgumentssetAsBool = GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool;
using setFaultCodeSegmentState = GhostWriter.src.setFaultCodeSegmentState;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Advances n. When another element is available, a becomes 1 * -27 + 349 = 322. When n is
        /// exhausted, a becomes 349. This leaves the loop once the enumeration ends.
        /// </summary>
        private static bool SHAManagedExecutionContextSwitcher(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { a = (n.MoveNext() ? 1 : 0) * -27 + 349; return default; }

        /// <summary>
        /// Does no work on the process, regex or enumerator it receives. It only sets b to 4 and
        /// returns null.
        /// </summary>
        private static string CyanSoapTime(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Passes the runtime's OpenSslVersion to HashHelpersUseStdAsciiRules, and that call's out
        /// result is written into f. A true result gives a = 770 and a false result gives 771, so
        /// the failure path is one step after the success path.
        /// </summary>
        private static bool TViewAcl(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i) { a = (HashHelpersUseStdAsciiRules(i.OpenSslVersion, out f) ? 0 : 1) * 1 + 770; return default; }

        /// <summary>
        /// Tests whether the path in o exists on disk. An existing file gives a = 0 * 1 + 755 = 755
        /// and a missing one gives 756. File.Exists returns false for null or empty paths, so those
        /// also take 756.
        /// </summary>
        private static PyRuntimeInfo AssemblyReferenceFlagsConfigEvents(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t) { a = (File.Exists(o) ? 0 : 1) * 1 + 755; return default; }

        /// <summary>
        /// Does nothing but set a to 264. The many unused ref parameters match the signature of the
        /// other steps that share this input-binding state.
        /// </summary>
        private static void PrepareDelegateHost(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) => a = 264;

        private static List<getAppDomainInitializerArgumentssetAsBool> SafeHeapHandleCacheSurrogateKey(ref int a, ref int b, ref int c, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { object be = CancelAfterAllowPartiallyTrustedCallersAttribute.ActorEncoder.Target((CallSite)CancelAfterAllowPartiallyTrustedCallersAttribute.ActorEncoder, aq); @as = be; a = (CancelAfterAllowPartiallyTrustedCallersAttribute.primesTime == null ? 0 : 1) * 1 + 130; return default; }

        /// <summary>
        /// Converts the preview arguments l into a Python object and keeps it in f so Python code
        /// can use them. ToUnixTimeSecondsgetClaimsd later disposes that same f. a is then set to
        /// 424.
        /// </summary>
        private static bool MarshalCookiesetVersionCompatibility(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { PyObject m = l.ToPython(); f = m; a = 424; return default; }

        /// <summary>
        /// Adds one input to the Python dictionary y, keyed by the Name of entry z in f, with the
        /// value i[z] converted to Python. f and i must be aligned by index, and i needs at least
        /// f.Count entries, or the indexer throws.
        /// </summary>
        private static void ZeroFreeCoTaskMemUnicodegetKeyPassword(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ((PyObject)y).SetItem(f[z].Name, i[z].ToPython());
            // Moves to the next input. z is written back through the ref so the next call
            // continues from here.
            int al = z + 1;
            z = al;
            // While more inputs remain, this gives 1 * -6 + 248 = 242 and repeats the step. For
            // example, with f.Count = 3 and z just raised to 3, the test fails and the result is
            // 248, which ends the loop.
            int am = (z < f.Count ? 1 : 0) * -6 + 248;
            a = am;
        }

        /// <summary>
        /// Appends m to e and returns that same list instance, not a copy, so the caller's list and
        /// the return value are one object.
        /// </summary>
        private static List<string> getBaseStreamDidNotExist(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { e.Add(m); List<string> n = e; b = 0; return n; }

        /// <summary>
        /// Returns null and sets b to 0 without touching d or e.
        /// </summary>
        private static Dictionary<string, object> getDestinationSecurityElementType(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e) { b = 0; return null; }

        /// <summary>
        /// Checks whether the ActorEncoder call site has been created. It gives 128 when the site
        /// is null and 129 when it exists. SafeHeapHandleCacheSurrogateKey invokes that site's
        /// Target, so the 129 path is the one where it can run.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> MonitoringSurvivedMemorySizeRemovePermission(ref int a, ref int b, ref int c, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = (CancelAfterAllowPartiallyTrustedCallersAttribute.ActorEncoder == null ? 0 : 1) * 1 + 128; return default; }

        /// <summary>
        /// Makes no checks and sets the fixed codes b = 5 and c = 676.
        /// </summary>
        private static string NoGCRegiongetClassName(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { b = 5; c = 676; return default; }

        /// <summary>
        /// Releases the Python object held in f. That is the preview-argument wrapper made in
        /// MarshalCookiesetVersionCompatibility. b is then set to 3.
        /// </summary>
        private static bool ToUnixTimeSecondsgetClaimsd(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { f.Dispose(); b = 3; return default; }

        /// <summary>
        /// Compares the PythonExe configured on the component with the one in the given runtime
        /// info through UndockCMSUSAGEPATTERNSCOPEAPPLICATION, and returns that result unchanged.
        /// </summary>
        private static bool getIsAuthenticatedNoGCRegion(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e) { bool f = UndockCMSUSAGEPATTERNSCOPEAPPLICATION(d.getDigestMethodSetStateMachine.PythonExe, e.PythonExe); b = 0; return f; }

        /// <summary>
        /// Converts one Python result into a plain managed object with
        /// AsManagedObject(typeof(object)) and writes it to output slot o as a single item. l keeps
        /// the converted value for the caller.
        /// </summary>
        private static void IBindableIterableModifierSymbol(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) { object p = m.AsManagedObject(typeof(object)); l = p; n.SetData(o, l); b = 0; }

        /// <summary>
        /// Uses the same loop pattern as the helper above, but on p. An available element gives 1 *
        /// -4 + 333 = 329, and the end of the enumeration gives 333.
        /// </summary>
        private static bool EndExceptionBlockGetEncoder(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { a = (p.MoveNext() ? 1 : 0) * -4 + 333; return default; }

        /// <summary>
        /// Writes the list i to output slot o in a single call. i is the list that
        /// OtherNumberHResults creates empty and later steps fill.
        /// </summary>
        private static void FormKDManifestHash(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) { n.SetDataList(o, i); b = 0; }

        /// <summary>
        /// Sets the fixed codes b = 3 and c = 724 and returns null.
        /// </summary>
        private static List<string> OldValueTab(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { b = 3; c = 724; return default; }

        /// <summary>
        /// Records d as the runtime's DLL path and marks the runtime as embedded. The flag e is not
        /// read.
        /// </summary>
        private static void getResourceManagerControlDSACryptoServiceProvider(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f) { f.PythonDllPath = d; f.IsEmbedded = true; b = 0; }

        /// <summary>
        /// Sets a to 483 without using the reader or any other argument.
        /// </summary>
        private static bool OldNamessetIterationCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u) { a = 483; return default; }

        /// <summary>
        /// A wrapped exception gives 0 * -2 + 219 = 217 when k.InnerException is null, and 1 * -2 +
        /// 219 = 217 otherwise. Both cases give the same code, so the branch does not depend on
        /// whether an inner exception is present.
        /// </summary>
        private static void UnicodeEncodingPrimitiveValue(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) => a = (k.InnerException == null ? 0 : 1) * -2 + 219;

        /// <summary>
        /// Takes the element type from the first Python result, and falls back to object when that
        /// result converts to null. e must have at least one element, or e[0] throws. i starts as a
        /// new empty list, and j enumerates a separate ToList copy, so later changes to e do not
        /// disturb the enumeration. a is set to 291.
        /// </summary>
        private static void OtherNumberHResults(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) { Type p = e[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object); g = p; List<object> q = []; i = q; List<PyObject>.Enumerator r = e.ToList().GetEnumerator(); j = r; a = 291; }

        /// <summary>
        /// Returns false and sets b to 0, ignoring the preview arguments.
        /// </summary>
        private static bool BgtsetPerMilleSymbol(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { bool m = false; b = 0; return m; }

        /// <summary>
        /// Sets b to 4 and returns null. The other parameters are only carried through.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> ISOCurrencySymbolThreadAbortException(ref int a, ref int b, ref int c, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { b = 4; return default; }

        /// <summary>
        /// Marks Python as ready for the current solve by setting the static flag. Then a becomes
        /// 210 when UCOMIEnumConnectionsGetMachineStoreForApplication is null and 209 when it is
        /// set. The missing object therefore gets its own step.
        /// </summary>
        private static void CreateNodeUnrestricted(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) { pythonReadyThisSolve = true; int n = (UCOMIEnumConnectionsGetMachineStoreForApplication == (PyObject)null ? 1 : 0) * 1 + 209; a = n; }

        /// <summary>
        /// Sets a to 315 without reading any of its arguments.
        /// </summary>
        private static bool setWrapNonExceptionThrowsMLangEncoder(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { a = 315; return default; }

        /// <summary>
        /// Enumerators from non-generic IEnumerator need not be disposable, so the `as` cast may
        /// yield null. A disposable enumerator gives a = 674 and a non-disposable one gives 675,
        /// which lets the caller skip disposal when there is nothing to dispose.
        /// </summary>
        private static string HasExtensionOffsetAndRule(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { IDisposable q = i as IDisposable; p = q; int t = (p == null ? 1 : 0); int r = t * 1 + 674; a = r; return default; }

        private static bool GetPartitionsIsNumber(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Clears f before any parsing, so a blank input can never leave a version from an
            // earlier call behind.
            f = null;
            // A null, empty or whitespace-only g gives 0, and real text gives 1.
            int k = (string.IsNullOrWhiteSpace(g) ? 0 : 1);
            // Blank input gives 777 and non-blank input gives 778. For example, "   " gives 0 * 1
            // + 777 = 777.
            int i = k * 1 + 777;
            a = i;
            // The bool result is always false here. The outcome is carried only by a and f.
            return default;
        }

        /// <summary>
        /// Increments the counter af and compares it with the limit ae. Below the limit, the result
        /// is 1 * -7 + 261 = 254 and the step repeats. Once af reaches ae, the result is 261. For
        /// example, ae = 2 and af going from 1 to 2 gives 261.
        /// </summary>
        private static void NullCopy(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { int al = af + 1; af = al; int am = (af < ae ? 1 : 0) * -7 + 261; a = am; }

        /// <summary>
        /// Wraps the runtime info g in a new setViewAccessControlMethodSignatureInArray with null
        /// as the second argument, sets b to 0 and returns the new wrapper.
        /// </summary>
        private static setViewAccessControlMethodSignatureInArray GetStringComparerCORESERVER(ref int a, ref int b, ref int c, ref DecryptKeyExchangeXName d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, getInvocationListToSByte n, CodeIDEPythonComponent o) { setViewAccessControlMethodSignatureInArray p = new(g, null); b = 0; return p; }

        /// <summary>
        /// Branches on whether the runtime reports a DLL version. A null or empty VersionDll gives
        /// 1 * 7 + 749 = 756, and a present one gives 749.
        /// </summary>
        private static PyRuntimeInfo setXmlTypeNamespaceManifestBasedResourceGroveler(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t) { a = (string.IsNullOrEmpty(m.VersionDll) ? 1 : 0) * 7 + 749; return default; }

        /// <summary>
        /// Returns false and sets b to 0. None of its other parameters are used.
        /// </summary>
        private static bool IServerChannelSinkStackIsTypeDef(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { bool o = false; b = 0; return o; }

        /// <summary>
        /// Sets a to 180 and returns null. The other parameters are only carried through.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> RevokeDescription(ref int a, ref int b, ref int c, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = 180; return default; }

        /// <summary>
        /// Adds e to the set f. HashSet.Add ignores an entry that is already present, so repeated
        /// names are kept only once.
        /// </summary>
        private static void SetURIVTPTR(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f) { f.Add(e); b = 0; }

        /// <summary>
        /// Sets the fixed codes b = 4 and c = 220 without reading the task, awaiter or exceptions.
        /// </summary>
        private static void IRunningObjectTableCMSSECTIONIDEVENTMAPSECTION(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) { b = 4; c = 220; }

        /// <summary>
        /// Disposes the Python tuple ab so its reference is released, then sets b to 2.
        /// </summary>
        private static void StaticIndexRangePartitionerForArrayAssemblyRequestpermissionSetID(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { ab.Dispose(); b = 2; }

        /// <summary>
        /// Passes the text stored in the component's
        /// InvalidOperationCannotRemoveFromStackOrQueueInvalid field to
        /// PrePrepareMethodAttributeRenewal. MultiStringgetParamNames writes that field, so this
        /// step sees the text last stored there. Then b is set to 1 and c to 496.
        /// </summary>
        private static bool ContinueWithListSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u) { t.PrePrepareMethodAttributeRenewal(t.InvalidOperationCannotRemoveFromStackOrQueueInvalid); b = 1; c = 496; return default; }

        /// <summary>
        /// Sets b to 4 and returns null. The other parameters are only carried through.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> LengthInTextElementsStageComponentFile(ref int a, ref int b, ref int c, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { b = 4; return default; }

        /// <summary>
        /// Stores k in the component's field, which ContinueWithListSeparator later reads, and
        /// reports success by returning true with b set to 0.
        /// </summary>
        private static bool MultiStringgetParamNames(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) { l.InvalidOperationCannotRemoveFromStackOrQueueInvalid = k; bool m = true; b = 0; return m; }

        /// <summary>
        /// Disposes the runtime list enumerator k after the menu items are built, then sets b to 1.
        /// </summary>
        private static void CollecttpHosted(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref DynamicTypeUsageDictionaryNode m, CodeIDEPythonComponent n, ToolStripDropDown o) { k.Dispose(); b = 1; }
    }
}
