/*
 * Helper steps for the partial CodeIDEPythonComponent class. Each step takes its working values by
 * reference and writes an integer into a, b or c that its caller reads next. Alongside those
 * codes, some steps do real work: comparing full paths, reading the current process and its module
 * file names, filling a package dictionary from regex matches, pointing Python.NET at the runtime
 * described by pyRuntimeInfo, and disposing an enumerator, a process or a GIL state. Steps that
 * set b to 0 return a computed value, and every other step returns its type's default. State
 * passes between steps through the ref parameters and through members of the class, such as
 * pyRuntimeInfo and pyExePath.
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
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino.Geometry;
using static GhostWriter.src.CanReadStrongNameIdentityPermission;
using Component = GhostWriter.CodeIDEPythonComponent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Leaves p as a new empty string and e as the zero-length char array used to build it,
        /// then sets a to 741 and returns a default PyRuntimeInfo, which is null if that type is a
        /// class.
        /// </summary>
        private static PyRuntimeInfo SupportsLastErrorManualReset(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // v is a ref alias, so assigning v below writes straight into the caller's p.
            ref var v = ref p;
            var w = new char[0];
            var t = w;
            e = t;
            v = new string(w);
            a = 741; var u = default(PyRuntimeInfo); return u;
        }
        /// <summary>
        /// Disposes the string enumerator j, so j must not be advanced after this step, then sets b
        /// to 4 and returns false.
        /// </summary>
        private static bool UnalignedExtraInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref BgeSIsSecured.DecrementReferenceCountContextID i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, Component n)
        {
            j.Dispose(); b = 4;
            var o = default(bool);
            return o;
        }
        private static List<getAsRGetConstructors> RequestMinimumFileSection(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string name, string path)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string name, string path)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, Component bd)
        {
            // Picks the next code from aa: 85 when aa is true and 87 when it is false. The
            // returned list is always the default.
            a = 85 + (aa ? 0 : 1) * 2;
            var bf = default(List<getAsRGetConstructors>);
            return bf;
        }
        private static void getPkcssetException(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, Component aj, IGH_DataAccess ak)
        {
            // a becomes 250 when the component's DateTimeKindSetHandleAsInvalid is null and 251
            // when it is set.
            a = 250 + (aj.DateTimeKindSetHandleAsInvalid == null ? 0 : 1) * 1;
        }
        private static List<string> PlatformNotSupportedExceptionNoPropagateInherit(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Path.GetFileName keeps only the last path segment of m, so "C:\py\python.exe" gives
            // "python.exe". The result is stored in g, and a becomes 689, or 692 when f is true.
            var n = Path.GetFileName(m);
            g = n; a = 689 + (f ? 1 : 0) * 3;
            var p = default(List<string>);
            return p;
        }
        private static string getCustomAttributeTypeTimeOfDay(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Process.GetCurrentProcess returns a new Process object that holds resources. It is
            // stored in e, and getDeploymentDataConvOvfUUn later disposes it through the same ref.
            var n = Process.GetCurrentProcess();
            e = n;
            a = 601;
            var o = default(string);
            return o;
        }
        private static void OutTypeChainFlagIUnknownConstantAttribute(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, Component m)
        {
            // Does nothing but set b to 3.
            b = 3;
        }
        private static void CMSSECTIONIDFILESECTIONAuditRule(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, Component aj, IGH_DataAccess ak)
        {
            // Runs a Python isinstance check of ac against ThreadPoolEnqueueWorkSoapNmtoken, so ac
            // must be a live PyObject. a becomes 253 when the check holds and 262 when it does
            // not.
            a = 253 + (ac.IsInstance(ThreadPoolEnqueueWorkSoapNmtoken) ? 0 : 1) * 9;
        }
        private static void getCapsLockgetHandle(ref int a, ref int b, ref int c, ref setParamTypesParamsArray d, ref object e, Component f) {
            // Python.NET reads Runtime.PythonDLL when the engine starts, so this path must be
            // assigned before initialization. The interpreter path is copied into pyExePath at the
            // same time. a becomes 550 for an embedded runtime and 546 otherwise.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath; pyExePath = pyRuntimeInfo.PythonExe; a = 546 + (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4;
        }
        private static bool PrepareDelegategetResponseXmlElementName(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            var j = StringComparison.Ordinal;
            e = j;
            // Both paths are expanded with GetFullPath, which resolves relative segments against
            // the current directory, before an ordinal, case-sensitive comparison. So "dir\..\x"
            // and "x" match, while "X" and "x" do not. The comparison result goes to f, and the
            // method itself returns false.
            var k = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
            f = k;
            b = 3;
            c = 787;
            var l = default(bool);
            return l;
        }
        private static bool RequiredgetPayloadNames(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, Component l)
        {
            // Stores k on the component and reports success by returning true with b set to 0.
            l.GetRemoveMethodStoreOperationUninstallDeployment = k;
            var m = true;
            b = 0;
            return m;
        }
        private static List<getAsRGetConstructors> DeploymentMetadataMaximumAgeUnitSetPublicKeyToken(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string name, string path)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string name, string path)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, Component bd)
        {
            // A package name matched twice in ab overwrites the first entry. Group 1 is
            // the key; groups 2 and 3 become the name and path pair.
            z[ae.Groups[1].Value] = (ae.Groups[2].Value, ae.Groups[3].Value);
            // Moves ac to the next entry of ab. a becomes 82 while entries remain and 89 once ac
            // reaches ab.Length; for example, with three entries, ac going from 2 to 3 gives 89.
            var be = ac + 1;
            ac = be;
            a = 89 + ((ac < ab.Length) ? 1 : 0) * -7;
            var bg = default(List<getAsRGetConstructors>);
            return bg;
        }
        /// <summary>
        /// Sets b to 4 and c to 719 and returns a null list, just as CreateTokenVisibleToAllHosts
        /// does.
        /// </summary>
        private static List<string> VariantBoolTokenBasedSet(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { b = 4; c = 719; var n = default(List<string>); return n; }
        /// <summary>
        /// a becomes 643 when the enumerator r exists and 644 when r is null.
        /// </summary>
        private static string NotSupportedSortedListNestedWritegetReadTimeout(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { a = 643 + (r != null ? 0 : 1) * 1; var u = default(string); return u; }
        /// <summary>
        /// Only sets a to 705.
        /// </summary>
        private static List<string> StandardForkJoin(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { a = 705; var n = default(List<string>); return n; }
        /// <summary>
        /// Only sets b to 4 and returns a null string.
        /// </summary>
        private static string InteropXmlElementEntryTokenSessionId(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) { b = 4; var q = default(string); return q; }
        private static List<getAsRGetConstructors> StopRequestedGetYear(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string name, string path)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string name, string path)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, Component bd)
        {
            // Looks up the az-th name from au in z; az must be a valid index into au, otherwise
            // the indexer throws. a becomes 188 when the key is already present and 189 when it is
            // missing.
            a = 188 + (z.ContainsKey(au[az]) ? 0 : 1) * 1;
            var bf = default(List<getAsRGetConstructors>);
            return bf;
        }
        /// <summary>
        /// Sets b to 4 and c to 719 and returns a null list, just as VariantBoolTokenBasedSet does.
        /// </summary>
        private static List<string> CreateTokenVisibleToAllHosts(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { b = 4; c = 719; var n = default(List<string>); return n; }
        /// <summary>
        /// Only sets a to 645.
        /// </summary>
        private static string OptionMaxBinaryLength(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { a = 645; var u = default(string); return u; }
        /// <summary>
        /// Acts as a loop test. a becomes 94 while ai is below af and 104 once ai reaches af; for
        /// example, ai 2 and af 3 give 94.
        /// </summary>
        private static List<getAsRGetConstructors> TypeNAssemblyDefault(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string name, string path)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string name, string path)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, Component bd) { a = 104 + ((ai < af) ? 1 : 0) * -10; var bf = default(List<getAsRGetConstructors>);return bf; }
        private static PyRuntimeInfo EventDataaction(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // File.Exists returns false for a null, empty or malformed path and on access errors
            // rather than throwing. a becomes 753 when file n exists and 754 in every other case.
            a = 753 + (File.Exists(n) ? 0 : 1) * 1;
            var u = default(PyRuntimeInfo);
            return u;
        }
        private static List<getAsRGetConstructors> INVOCATIONFLAGSCONTAINSSTACKPOINTERSDWord(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string name, string path)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string name, string path)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, Component bd)
        {
            // Only sets b to 3.
            b = 3;
            var be = default(List<getAsRGetConstructors>);
            return be;
        }
        private static void DisallowAppBaseProbingValueUninstalled(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, Component m)
        {
            // a becomes 215 when IApplicationTrustManagerHasLookedForOverride is set and 210 when
            // it is null.
            a = 210 + ((IApplicationTrustManagerHasLookedForOverride != null) ? 1 : 0) * 5;
        }
        private static string getDeploymentDataConvOvfUUn(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Disposes the Process stored in e by getCustomAttributeTypeTimeOfDay, so e must not
            // be used afterwards, then sets b to 3.
            e.Dispose(); b = 3;
            var n = default(string);
            return n;
        }
        private static void GetValuesStrongNameKeyInstall(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, Component aj, IGH_DataAccess ak)
        {
            // Advances the counter j, then compares it with the size of the component's
            // setSoapActionSilverlight collection.
            var al = j + 1;
            j = al;
            // a becomes 226 while j is still below the count and 238 once every element has been
            // passed; for example, j going from 4 to 5 with count 5 gives 238.
            a = 238 + ((j < aj.setSoapActionSilverlight.Count) ? 1 : 0) * -12;
        }
        private static string MultiSeparatePolicyHierarchy(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // The cast requires the enumerator's current element to be a ProcessModule, otherwise
            // it throws InvalidCastException. The module's file name goes into j.
            var q = ((ProcessModule)i.Current).FileName;
            j = q;
            // a becomes 663 for a usable file name and 669 when the name is null or empty.
            a = 663 + (string.IsNullOrEmpty(j) ? 1 : 0) * 6;
            var s = default(string);
            return s;
        }
        private static string IsExplicitlyDereferencedgetCspKeyContainerInfo(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // The as-cast yields null when the enumerator does not implement IDisposable, so m may
            // be null. a becomes 609 when there is something to dispose and 610 when there is not.
            var n = i as IDisposable;
            m = n;
            a = 609 + ((m != null) ? 0 : 1) * 1;
            var p = default(string);
            return p;
        }
        private static string InternalParseStateEgetOSVersion(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Returns n as the result and sets b to 0.
            var q = n;
            b = 0;
            return q;
        }
        private static List<getAsRGetConstructors> GREGORIANXLITENGLISHgetIsCompleted(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string name, string path)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string name, string path)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, Component bd)
        {
            // a becomes 125 when Tagsencoding.MarshalByRefObjectEncrypted is null and 126 when it
            // is set.
            a = 125 + ((Tagsencoding.MarshalByRefObjectEncrypted == null) ? 0 : 1) * 1;
            var bf = default(List<getAsRGetConstructors>);
            return bf;
        }
        private static List<string> GetReaderComparer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Returns the list reference e itself, not a copy, with b set to 0, so the caller
            // shares the same list.
            var n = e; b = 0;
            return n;
        }
        /// <summary>
        /// Only sets b to 4.
        /// </summary>
        private static void VTUSERDEFINEDgetPercentSymbol(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, Component aj, IGH_DataAccess ak) {b = 4;}
        private static PyObject TokenElevationgetCer(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // Checks whether the Python object d can be called. a becomes 441 when it can and 442
            // when it cannot.
            a = 441 + (d.IsCallable() ? 0 : 1) * 1;
            var i = default(PyObject);
            return i;
        }
        private static GH_Exposure SuspendedProcessorValid(ref int a, ref int b, ref int c)
        {
            // GH_Exposure.hidden keeps a component off the Grasshopper toolbar. The value is
            // returned with b set to 0.
            var d = GH_Exposure.hidden;
            b = 0;
            return d;
        }
        private static void DumpStackVoidTaskResult(ref int a, ref int b, ref int c, Component d)
        {
            // Clears the component's ActorGetNamedDataSlot reference and sets b to 0.
            d.ActorGetNamedDataSlot = null; b = 0;
        }
        private static List<PyRuntimeInfo> UnitySerializationHolderEmptyCAHolder(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, Component m)
        {
            // Only sets a to 562 and returns a null list.
            a = 562; var n = default(List<PyRuntimeInfo>);
            return n;
        }
        private static void CompatibleFrameworksSectionGetGenericParameterConstraints(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, Component g)
        {
            // Calls the component's AfterSolveInstance, then sets b to 0.
            g.AfterSolveInstance(); b = 0;
        }
        /// <summary>
        /// Returns false with b set to 0 and does not read its other arguments.
        /// </summary>
        private static bool ApplicationTrustgetHandlerLength(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, Component n) { var o = false; b = 0; return o; }
        /// <summary>
        /// Sets b to 4 and c to 348 and returns false.
        /// </summary>
        private static bool TimeOfDayRevertPermitOnly(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, Component x) { b = 4; c = 348; var y = default(bool);return y; }
        private static Task SetOnCountdownMresgetSchemaVersion(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, Component i)
        {
            // a becomes 526 when VarargGetDeploymentManifestBytes is set and 527 when it is null.
            // The returned Task is null.
            a = 526 + ((VarargGetDeploymentManifestBytes != null) ? 0 : 1) * 1;
            var k = default(Task);
            return k;
        }
        /// <summary>
        /// Calls getDefinedTypesMemberFilter with the current runtime info and a flag that is true
        /// on Windows. The null test on pyRuntimeInfo runs after that call, so it sees whatever the
        /// call left there: 539 when it is null and 540 otherwise.
        /// </summary>
        private static void getInfrastructureIsValueType(ref int a, ref int b, ref int c, ref setParamTypesParamsArray d, ref object e, Component f) {getDefinedTypesMemberFilter(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows)); a = 539 + ((pyRuntimeInfo == null) ? 0 : 1) * 1;}
        private static void OperationResourceManagerCaseInsensitiveResourceStreamLookupSucceeded(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // a becomes 12 when d is null, empty or whitespace and 11 when it has text.
            a = 11 + ((string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1);
        }
        private static string GetComInterfaceForObjectRemoveAudit(ref int a, ref int b, ref int c, ref object d, Component e)
        {
            // Reads the component's TypeLibExporterFlagsgetZone string so it can be compared with
            // an empty string.
            var j = e.TypeLibExporterFlagsgetZone;
            var k = new char[0];
            var f = k;
            d = f;
            // String != compares by value, so a becomes 15 only for an empty string. A null value
            // counts as different from empty and gives 14, as does any text.
            a = 14 + ((j != new string(k)) ? 0 : 1) * 1;
            var i = default(string);
            return i;
        }
        private static void ThreadPoolDequeueWorkSimple(ref int a, ref int b, ref int c, ref setParamTypesParamsArray d, ref object e, Component f)
        {
            // a becomes 554 for an embedded runtime and 555 otherwise. This reads pyRuntimeInfo
            // without a null check, so it must already be set.
            a = 554 + ((pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1);
        }
        /// <summary>
        /// Disposing the Py.GILState releases the interpreter lock acquired with it, so no Python
        /// objects should be touched after this step. It then sets b to 2 and returns false.
        /// </summary>
        private static bool AsyncMethodBuilderCoreEventAttribute(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, Component n) {f.Dispose(); b = 2; var o = default(bool);return o;}
    }

}
