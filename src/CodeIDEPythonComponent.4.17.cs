/*
 * Holds the static step helpers of the Python script component. Each helper performs one small
 * action on state passed in by reference, such as acquiring the Python GIL, calling a Python
 * object, advancing an enumerator, matching a regex, waiting on a task or writing a converted
 * value to a Grasshopper output. Results go back through the ref parameters, and most helpers
 * return only a default value; the helper that loads the bundled resource text is the exception
 * and returns that text directly. Most helpers write an integer into a, computed from one
 * condition as ((cond ? 1 : 0) + offset) * step + base, so the two outcomes differ by step, while
 * others write fixed values into b and c instead. Shared state lives in the component instance
 * passed in and in static fields such as pyRuntimeInfo, and the Python.NET calls here need the
 * GIL, which one helper acquires with Py.GIL.
 */
using GhostWriter.Properties;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

using Grasshopper.Kernel;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;

using Py = Python.Runtime.Py;
using GH_Document = Grasshopper.Kernel.GH_Document;
using Process = System.Diagnostics.Process;
using Type = System.Type;

#pragma warning disable 618, 649

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks between two codes depending on whether input parameter j of the component uses
        /// tree access; every other ref parameter is passed through untouched.
        /// </summary>
        private static void ApplicationIdentitysetCursorSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Tree access gives (1 - 1) * -1 * 1 + 237 = 237, and item or list access gives (0 -
            // 1) * -1 * 1 + 237 = 238, so a is 237 or 238; j must be a valid index into
            // WriteAllTextTupleElementNamesAttribute or the indexer throws.
            var al = (((aj.WriteAllTextTupleElementNamesAttribute[j].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 237); a = al;
        }
        private static System.Threading.Tasks.Task getCurrentlyExecutingTaskCountReadCache(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            // The static task in oceCallContext is handed back through g, not through the return
            // value, which is a null Task; b is set to 3 and c to 535.
            var j = oceCallContext; g = j; b = 3;
            c = 535; var k = default(System.Threading.Tasks.Task); return k;
        }
        private static List<string> CreateFallbackBuffertoExclusive(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Only writes b = 4 and c = 722 and returns a null list; the enumerator and string
            // parameters are left as they were.
            b = 4; c = 722; var n = default(List<string>); return n;
        }
        private static void RuntimeFieldHandlegetDeclaredMethods(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Calls the Python object held in DoFixupsWebpage with positional arguments from tuple
            // ab and keyword arguments from dict y, keeping the result in ac; Python.NET requires
            // the GIL to be held for this call, and a Python error surfaces as a PythonException.
            var al = ((PyObject)aj.DoFixupsWebpage).Invoke(ab, y); ac = al;
            // More than one entry in g gives (1 - 1) * -1 * 10 + 255 = 255; zero or one entry
            // gives (0 - 1) * -1 * 10 + 255 = 265.
            var am = (((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 255); a = am;
        }
        private static List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> IsConstructorTargetFrameworkName(ref int a, ref int b, ref int c, Exception d, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Exe)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Name, string Exe)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Advances enumerator o; when another element exists a = 1 * -129 + 195 = 66, and when
            // the sequence is exhausted a = 195. The returned list is always null.
            var be = (o.MoveNext() ? 1 : 0) * -129 + 195; a = be; return default(List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
        private static string GetSizeArrayMarshalNativeToManaged(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Releases whatever disposable was stored in p, typically an enumerator taken with an
            // as IDisposable cast, then sets b = 3 and returns null.
            p.Dispose();
            b = 3; return default(string);
        }
        private static void WellKnownServiceTypeEntrydwHelpContext(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Waits on task e synchronously; GetAwaiter().GetResult() blocks the current thread
            // until the task finishes and rethrows its exception as-is rather than wrapped in an
            // AggregateException.
            var n = e.GetAwaiter();
            g = n;
            g.GetResult();
            // After the wait, a is 211 if the static pyRuntimeInfo has been set and 210 if it is
            // still null.
            var o = (((pyRuntimeInfo != null ? 1 : 0) + 0) * 1 + 210); a = o;
        }
        private static bool EnumSubcategoriesAuditSuccess(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Mirrors the disposal check of a foreach loop: the enumerator p is kept in s only if
            // it implements IDisposable.
            var y = p as IDisposable; s = y;
            // A non-disposable enumerator (s null) gives a = 339, and a disposable one gives 338;
            // the bool result is always false.
            var z = (((s == null ? 1 : 0) + 0) * 1 + 338); a = z; bool aa = default; return aa;
        }
        private static string RegisterWaitForSingleObjectComposeWith(ref int a, ref int b, ref int c)
        {
            // Decodes the embedded def_AGENTS_py resource bytes as UTF-8 and trims leading and
            // trailing whitespace before returning the text; b = 0, and a and c are not touched.
            var d = Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim(); b = 0; return d;
        }
        private static List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> ContractArgumentValidatorAttributeTokenBasedSet(ref int a, ref int b, ref int c, Exception d, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Exe)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Name, string Exe)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Copies the current element of enumerator ax into ay, so MoveNext must already have
            // returned true on ax.
            var be = ax.Current; ay = be;
            // a is 174 when the nested static field FullTrustZoneIntranetAccessRule is set and 173
            // when it is null.
            var bf = (((CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.FullTrustZoneIntranetAccessRule != null ? 1 : 0) + 0) * 1 + 173); a = bf; return default(List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
        private static List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> FStruct(ref int a, ref int b, ref int c, Exception d, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Exe)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Name, string Exe)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Keeps enumerator o in y only if it is disposable; a null y gives a = 198 and a
            // disposable enumerator gives 197.
            var be = o as IDisposable; y = be;
            var bf = (((y == null ? 1 : 0) + 0) * 1 + 197); a = bf; return default(List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo LogMessageEventHandlerPtrToStringHString(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            CodeIDEPythonComponent.PyRuntimeInfo u;
            // Passes the runtime info m and flag t to IRemotingTypeInfoGetSortKey before m is
            // published, so that call runs on the same object that k then refers to.
            IRemotingTypeInfoGetSortKey(m, t);
            // The runtime info reaches the caller through k, not the return value, which is
            // default; b = 4 and c = 761 match the values set by SetConstantDateTimeRawInfo, which
            // does the same without the preceding call.
            u = m; k = u; b = 4; c = 761; var v = default(CodeIDEPythonComponent.PyRuntimeInfo); return v;
        }
        private static bool GetHeadersFileNotFoundException(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Sets b = 6 and c = 511 and returns false without reading any other parameter.
            b = 6; c = 511; var o = default(bool); return o;
        }
        private static void AddIdentitiesAsDate(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            // Acquires the Python GIL and stores the GILState in g so it can be disposed later to
            // release the lock; Python.NET expects that release on the thread that acquired it. a
            // = 466.
            var q = Py.GIL(); g = q; a = 466;
        }
        private static void OpCodeTypegetChannelData(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Both counters are pre-incremented, j being the parameter index; while j is still
            // below the input parameter count a = 1 * -12 + 241 = 229, and once every input has
            // been visited a = 241.
            var al = (++k); var am = (++j); var an = (((j < aj.WriteAllTextTupleElementNamesAttribute.Count ? 1 : 0) + 0) * -12 + 241); a = an;
        }
        private static void BeginChildrenopBitwiseOr(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, GH_Document e)
        {
            // The static field is assigned from ObjectHolderStringReader before AddedToDocument
            // runs, so it already holds that value while the document is being handled, and it
            // keeps that value even if AddedToDocument throws.
            CategoryMembershipDataDescriptionValidKeySize = d.ObjectHolderStringReader();
            d.AddedToDocument(e); b = 0;
        }
        private static string getMinSizeMoveTo(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // Sets b = 0 and returns null; none of the other ref parameters change.
            b = 0; return default(string);
        }
        private static bool getIsDSBltS(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // a is 348 when the nested static AddSentinelGetUnmanagedType is set and 347 when it
            // is null; the result is always false.
            var y = (((CodeIDEPythonComponent.MachineMemberRef.AddSentinelGetUnmanagedType != null ? 1 : 0) + 0) * 1 + 347); a = y; bool z = default; return z;
        }
        private static bool LastAccessTimeUtcV(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // a is 414 when the Python object g is null and 413 otherwise; the bool result is
            // always false.
            var o = (((g == null ? 1 : 0) + 0) * 1 + 413); a = o; bool p = default; return p;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo SetConstantDateTimeRawInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Hands the runtime info m back through k with b = 4 and c = 761, the same exit as
            // LogMessageEventHandlerPtrToStringHString but without its extra call.
            var u = m; k = u; b = 4; c = 761; var v = default(CodeIDEPythonComponent.PyRuntimeInfo); return v;
        }
        private static List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> DecodergetExceptionState(ref int a, ref int b, ref int c, Exception d, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Exe)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Name, string Exe)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Array loop bound: while index ac is below ab.Length a = 1 * -7 + 92 = 85, and once
            // the index reaches the length a = 92.
            var be = (((ac < ab.Length ? 1 : 0) + 0) * -7 + 92); a = be; return default(List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }

        private static void AsTypesetContentType(ref int a, ref int b, ref int c, ref string d,
            bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            // Writes only b = 0; the string d passed by reference is left unchanged.
            b = 0;
        }
        private static bool RuntimeTypeCacheDuplicateWaitObjectException(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Advances enumerator p; another element gives a = -4 + 336 = 332, and the end of the
            // sequence gives 336.
            var y = (((p.MoveNext() ? 1 : 0) + 0) * -4 + 336); a = y; bool z = default; return z;
        }
        private static string OpenCallConvCdecl(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Sets b = 4 and c = 648 and returns null.
            b = 4; c = 648; return default(string);
        }
        /// <summary>
        /// Converts one Python result to a CLR value and writes it to Grasshopper output index o.
        /// </summary>
        private static void GetKeygetRandomlyGenerated(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // AsManagedObject with typeof(object) lets Python.NET choose the CLR conversion, and
            // the converted value is also kept in l.
            var p = m.AsManagedObject(typeof(object)); l = p;
            // SetData writes a single item to output o, so o must be a valid output index.
            n.SetData(o, l); b = 0;
        }
        private static void RestrictedMemberAccessIReflect(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Unlike most helpers, a null test sets the flag here: a is 541 when pyRuntimeInfo is
            // null and 540 when it has been set.
            var h = (pyRuntimeInfo != null ? 0 : 1); var i = ((h + 0) * 1 + 540); a = i;
        }
        private static bool IDisposableKeyLength(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets b = 5 and c = 360 and returns false.
            b = 5; c = 360; var y = default(bool); return y;
        }
        private static string TokenInformationClassIsRunning(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Writes only a = 655 and returns null.
            a = 655; return default(string);
        }
        private static bool TokenSourceForegroundYellow(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Returns false with b = 0; the bounding boxes and Python objects are not read.
            var o = false; b = 0; return o;
        }
        private static bool FormCSetCanceled(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // A PythonExe that is null, empty or only whitespace counts as empty, and the string
            // is read from CloseNamespaceCultureData on the component d.
            var empty = string.IsNullOrWhiteSpace(d.CloseNamespaceCultureData.PythonExe);
            var empty3 = (int)(empty ? 1 : 0) * 1;
            int num = 522; var empty4 = ((num) + (empty3));
            // An empty path gives a = 522 + 1 = 523 and a set path gives 522; the bool returned is
            // always false.
            a = (empty4);
            bool empty6 = default;
            var empty7 = (bool)(empty6); return empty7;
        }
        private static string ByteLengthVolatileRead(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Sets b = 3 and returns null.
            b = 3; return default(string);
        }
        private static bool TimerQueueTimerSupportUrl(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // a is 510 when enumerator j is null and 509 when it exists; the result is always
            // false.
            var o = (((j == null ? 1 : 0) + 0) * 1 + 509); a = o; bool p = default; return p;
        }
        private static string AssertFailureISerializationRootObject(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Copies m into n, then sets b = 5 and c = 684 and returns null.
            var q = m; n = q; b = 5; c = 684; return default(string);
        }
        private static string UnrecognizedStopRequested(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Same exit shape as its neighbours, with b = 5 and c = 683.
            b = 5; c = 683; return default(string);
        }
        private static string TreatControlCAsInputGetSwitch(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Same exit shape, with b = 5 and c = 681.
            b = 5; c = 681; return default(string);
        }
        private static string HashNameXCertificate(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Writes 648 into a, while OpenCallConvCdecl puts that same number into c together
            // with b = 4.
            a = 648; return default(string);
        }
        private static List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> DXNMEndRead(ref int a, ref int b, ref int c, Exception d, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Exe)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Name, string Exe)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Advances enumerator u; another element gives a = -2 + 80 = 78, and the end of the
            // sequence gives 80.
            var be = (((u.MoveNext() ? 1 : 0) + 0) * -2 + 80); a = be; return default(List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
        private static void DeleteKeysetSetOnInvokeMres(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Records in aa whether argument slot z holds a value; z must be a valid index into
            // both i and f.
            var al = (i[z] != null); aa = al;
            // An optional parameter at z gives a = 247 and a required one gives 246, independently
            // of whether aa is true.
            var am = (((f[z].IsOptional ? 1 : 0) + 0) * 1 + 246); a = am;
        }
        private static List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> StindISetAsNULL(ref int a, ref int b, ref int c, Exception d, ref List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Exe)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Name, string Exe)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Matches regex t against ad and keeps the Match in ae; a successful match gives a =
            // 89 and a failed one gives 90.
            var be = t.Match(ad); ae = be; var bf = (((ae.Success ? 0 : 1) + 0) * 1 + 89); a = bf; return default(List<@ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
    }
}
