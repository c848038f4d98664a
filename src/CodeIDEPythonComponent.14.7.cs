/*
 * Each static method below performs one step of a longer component routine. The caller's locals
 * are passed in by reference, so every result travels back through ref parameters, and any
 * declared return value is only a default. Each step does a small piece of work and then writes
 * selector values into a, b and c for the caller: `a` gets a code chosen from a condition, while b
 * and sometimes c are set to fixed values. The steps cover several tasks: taking and releasing the
 * Python GIL, reading Grasshopper inputs through IGH_DataAccess, packing values into Python
 * tuples, walking enumerators and comparing file paths. A GIL taken by one step (stored in a
 * Py.GILState) must later be released by a step that disposes that same state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Rhino;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Python.Runtime;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    using getArrayValueDebugActivityId = IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId;

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether a static holder on EventFieldAttributeIsBrowserSave is still null: null
        /// gives a = 163, and any assigned value gives a = 164.
        /// </summary>
        private static List<getArrayValueDebugActivityId> IsGenericTypeIUnknownSafeHandle(ref int a, ref int b, ref int c, Exception d, ref List<getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = ((EventFieldAttributeIsBrowserSave.MethodBuilderInstantiationSecurityRegistryPermission == null) ? 0 : 1) * 1 + 163;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Checks only g: a whitespace-only, empty or null g sets a to 783, and any other g sets it
        /// to 782.
        /// </summary>
        private static bool FormatProviderDeploymentProviderCodebase(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            a = ((string.IsNullOrWhiteSpace(g)) ? 1 : 0) * 1 + 782;
            return default(bool);
        }
        /// <summary>
        /// Branches on whether the Process in e exists: null gives a = 615, and a live reference
        /// gives 616.
        /// </summary>
        private static string LoaderMaximumEventAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            a = ((e == null) ? 0 : 1) * 1 + 615;
            return default(string);
        }
        /// <summary>
        /// Releases the GIL held in g by disposing the state, then sets b to 3; the Python objects
        /// tied to this run should not be touched after this step.
        /// </summary>
        private static void DefineLiteralBlocking(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            g.Dispose();
            b = 3;
        }
        /// <summary>
        /// Checks whether the Python value ac is an instance of the type held in
        /// GetUtcOffsetIMetadataSectionEntry: a match gives a = 253, and no match gives 0 + 1 * 9 +
        /// 253 = 262.
        /// </summary>
        private static void IsDefinedGetIDsOfNames(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            a = ((ac.IsInstance(GetUtcOffsetIMetadataSectionEntry)) ? 0 : 1) * 9 + 253;
        }
        /// <summary>
        /// The flag f picks the next code: true gives a = 702, and false gives 1 * 4 + 702 = 706.
        /// </summary>
        private static List<string> GetMinThreadsCleanupCode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            a = ((f) ? 0 : 1) * 4 + 702;
            return default(List<string>);
        }
        /// <summary>
        /// Only resets b to 0; a and c are left as the caller set them.
        /// </summary>
        private static void ContextShortInlineBrTarget(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Takes the enumerator's current item, then advances it; the enumerator must already sit
        /// on a valid item before this step runs.
        /// </summary>
        private static bool UrtUsergetmessage(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The current item is passed on as an entry.
            u = n.Current?.ToString();
            SharedTimeSpanStandardStyles(g, u);
            // If MoveNext finds another item, a = -27 + 349 = 322, which repeats the loop; at the
            // end it gets 349.
            a = ((n.MoveNext()) ? 1 : 0) * -27 + 349;
            return default(bool);
        }
        /// <summary>
        /// Reads the current item of ax into ay, then checks another static holder: null gives a =
        /// 170, and an assigned value gives 171.
        /// </summary>
        private static List<getArrayValueDebugActivityId> SetObservedFindFirst(ref int a, ref int b, ref int c, Exception d, ref List<getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            ay = ax.Current;
            a = ((EventFieldAttributeIsBrowserSave.MinorVersionIsSupported == null) ? 0 : 1) * 1 + 170;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// The list enumerator is a struct, so it is passed by ref; a copy would advance without
        /// the caller seeing it. More items give a = -2 + 284 = 282, and the end gives 284.
        /// </summary>
        private static void FixupHolderListSoapMessageSurrogate(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = ((e.MoveNext()) ? 1 : 0) * -2 + 284;
        }
        /// <summary>
        /// Sets b to 4 and c to 303 without reading the Process it is given.
        /// </summary>
        private static void WaitingForChildrenToCompleteWeak(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 4;
            c = 303;
        }
        /// <summary>
        /// Starts the task from SByteArrayTypeInfoFullTrustAll and stores it in e; a task that has
        /// already completed gives a = 206, and one still running gives 205.
        /// </summary>
        private static void AddValueBgeUn(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            e = m.SByteArrayTypeInfoFullTrustAll();
            a = ((e.IsCompleted) ? 1 : 0) * 1 + 205;
        }
        /// <summary>
        /// Tells the cases apart by whether the tuple ab has been built: present gives a = 266, and
        /// null gives 267.
        /// </summary>
        private static void IEnumDefinitionIdentityCheckName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            a = ((ab is not null) ? 0 : 1) * 1 + 266;
        }
        /// <summary>
        /// Checks whether the static getHijriAdjustmentgetBaseName is set: null gives a = 326, and
        /// set gives 327.
        /// </summary>
        private static bool TailStreamgetBaseName(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = ((DomainManagerApplicationSecurityManager.getHijriAdjustmentgetBaseName == null) ? 0 : 1) * 1 + 326;
            return default(bool);
        }
        /// <summary>
        /// Copies the collected PyObjects in x into a new PyTuple, keeping their list order, and
        /// stores it in ab before moving to code 249.
        /// </summary>
        private static void getSourceExceptionProxyTypeName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            PyTuple al = new PyTuple(x.ToArray());
            ab = al;
            a = 249;
        }
        /// <summary>
        /// The as cast yields null when the enumerator does not implement IDisposable, so a
        /// disposable enumerator gives a = 351 and any other gives 352.
        /// </summary>
        private static bool EncodedEnumTypeSerObjectInfoCache(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            s = n as IDisposable;
            a = ((s != null) ? 0 : 1) * 1 + 351;
            return default(bool);
        }
        /// <summary>
        /// Reads the static flag pythonReadyThisSolve, which is shared by every call: true gives a
        /// = 225, and false gives 224.
        /// </summary>
        private static void RevokesetOffsetLow(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            a = ((pythonReadyThisSolve) ? 1 : 0) * 1 + 224;
        }
        /// <summary>
        /// Moves the unsigned counter f forward by one. While f is still below e, a = -11 + 598 =
        /// 587; for example, with e = 3 and f rising from 1 to 2 the loop continues. Once f reaches
        /// e, a becomes 598.
        /// </summary>
        private static string StrongNameKeyPairPushRange(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            f += 1u;
            a = ((f < e) ? 1 : 0) * -11 + 598;
            return default(string);
        }
        /// <summary>
        /// Checks only i, mirroring the step that checks g: whitespace, empty or null gives a =
        /// 783, and any other value gives 784. Both checks come before the full-path comparison.
        /// </summary>
        private static bool GetValueListSetServerIdentity(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            a = ((string.IsNullOrWhiteSpace(i)) ? 0 : 1) * 1 + 783;
            return default(bool);
        }
        /// <summary>
        /// Works like the enumerator cast in the other step: u as IDisposable is non-null only for
        /// disposable enumerators, giving a = 79; any other gives 80.
        /// </summary>
        private static List<getArrayValueDebugActivityId> MonthSpaceFailDebug(ref int a, ref int b, ref int c, Exception d, ref List<getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y = u as IDisposable;
            a = ((y != null) ? 0 : 1) * 1 + 79;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Py.GIL() blocks until this thread holds the Python interpreter lock. The returned state
        /// is kept in i so that a later step can dispose it and release the lock.
        /// </summary>
        private static void getTypedValueAtImplied(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            Py.GILState n = Py.GIL();
            i = n;
            a = 211;
        }
        /// <summary>
        /// Disposes the Python object ag to drop this side's reference to it, then sets b to 3.
        /// </summary>
        private static void GetFileNameWithoutExtensiongetCustomAttributeEncodedArgument(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ag.Dispose();
            b = 3;
        }
        /// <summary>
        /// Sets b to 4 and c to 619 and leaves every other argument alone.
        /// </summary>
        private static string SoapDateTimeHomePhone(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 4;
            c = 619;
            return default(string);
        }
        /// <summary>
        /// A path in o that does not exist on disk gives a = 756, and an existing file gives 755.
        /// </summary>
        private static PyRuntimeInfo GetLogicalDrivesGetSerialNumberString(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            a = ((!File.Exists(o)) ? 1 : 0) * 1 + 755;
            return default(PyRuntimeInfo);
        }
        private static List<getArrayValueDebugActivityId> InternalArrayTypeEgetActivityId(ref int a, ref int b, ref int c, Exception d, ref List<getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Calls the Target delegate stored on a static holder, passing the holder itself
            // first, followed by l and p; the result is kept in q.
            object se = EventFieldAttributeIsBrowserSave.InstanceMethodOnlyAppDomainSetup.Target.Invoke(EventFieldAttributeIsBrowserSave.InstanceMethodOnlyAppDomainSetup, l, p);
            q = se;
            // A further static holder is then tested: null gives a = 72, and an assigned value
            // gives 73.
            a = ((EventFieldAttributeIsBrowserSave.ThaiBuddhistEraCodePageHeader == null) ? 0 : 1) * 1 + 72;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Reads input j of the component's parameter list as a whole tree. It resolves an element
        /// type s from the parameter's Type, builds an empty GH_Structure of s, and passes it to a
        /// generic IGH_DataAccess method bound to s.
        /// </summary>
        private static void CustomFormatClassCompressed(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            s = CMSSECTIONENTRYIDMETADATANonVersionableAttribute.GetNextAssemblyRegistryValueOptions.RunningContinuationModeHZ(aj.setSurrogateSelectorXmlAttribute[j].Type);
            t = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(s));
            // The predicate that picks the IGH_DataAccess method is created once and cached in a
            // static field through ??, so later calls reuse it. The method is then specialized to
            // s with MakeGenericMethod.
            u = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.WeakReferenceTrimExcess.CustomgetFormat ?? (CodeIDEPythonComponent.WeakReferenceTrimExcess.CustomgetFormat = new Func<MethodInfo, bool>(CodeIDEPythonComponent.WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.SafeDirectoriesProtected))).MakeGenericMethod(s);
            v = new object[] { k, t };
            // The boolean result is discarded; what matters is the second argument, which the
            // method may replace.
            _ = (bool)u.Invoke(ak, v);
            // Reflection writes ref and out arguments back into the argument array, so the
            // structure is read from v[1] rather than from t.
            i[k] = v[1];
            k++;
            j++;
            // Both the input index j and the slot index k move forward. For example, with 3
            // parameters and j now 1, a = -12 + 238 = 226 and the loop repeats; once j reaches 3,
            // a becomes 238.
            a = ((j < aj.setSurrogateSelectorXmlAttribute.Count) ? 1 : 0) * -12 + 238;
        }
        private static void ERRORgetFullPath(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Branches on the access mode of parameter j: list access gives (1 - 1) * -1 + 232 =
            // 232, and any other mode gives (0 - 1) * -1 + 232 = 233.
            a = ((aj.setSurrogateSelectorXmlAttribute[j].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 232;
        }
        private static Task GetTypeFromCLSIDgetThreadState(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Monitor.Enter sets f to true only once the lock on e is actually held, so the step
            // that exits the lock can rely on f.
            Monitor.Enter(e, ref f);
            // An engine that is already initialized gives a = 525, and one that is not gives 2 +
            // 525 = 527.
            a = ((PythonEngine.IsInitialized) ? 0 : 1) * 2 + 525;
            return default(Task);
        }
        /// <summary>
        /// Branches on whether a GIL state is already held in e: present gives a = 433, and null
        /// gives 434.
        /// </summary>
        private static bool AddEventHandlersetFormat(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            a = ((e is not null) ? 0 : 1) * 1 + 433;
            return default(bool);
        }
        private static bool DebuggableAttributeMicrosoft(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // Passes the component's own field to getChannelBeginBufferedArray, then sets b to 3
            // and c to 496.
            t.getChannelBeginBufferedArray(t.ReflectionTypeInfoSHACryptoServiceProvider);
            b = 3;
            c = 496;
            return default(bool);
        }
        /// <summary>
        /// Advances the non-generic enumerator i: another item gives a = -4 + 609 = 605, and the
        /// end gives 609.
        /// </summary>
        private static string RunningContinuationPopDirectionIsolate(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            a = ((i.MoveNext()) ? 1 : 0) * -4 + 609;
            return default(string);
        }
        private static void getIsStringIManifestInformation(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getArrayValueDebugActivityId> f, ref List<getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // A Python result that is not already a tuple is wrapped as a one-element tuple, so
            // single and multiple return values are handled the same way.
            ad = PyTuple.IsTupleType(ac) ? new PyTuple(ac) : new PyTuple(new PyObject[] { ac });
            // ae is the smaller of the tuple length and g.Count. For example, 3 returned values
            // and 2 entries in g give ae = 2, and 1 value with 4 entries gives 1.
            ae = Math.Min((int)ad.Length(), g.Count);
            af = 0;
            a = 260;
        }
        /// <summary>
        /// Only resets b to 0, like the other reset step.
        /// </summary>
        private static void workStealingQueuegetStackBehaviourPop(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 0;
        }
        /// <summary>
        /// The comparison ignores case and uses ordinal rules.
        /// </summary>
        private static bool ConsoleCancelEventHandlerVTCARRAY(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            StringComparison j = StringComparison.OrdinalIgnoreCase;
            e = j;
            // Both paths are first made absolute and normalized. For example, "C:\a\..\B" and
            // "c:\b" both resolve to the same folder and compare equal under OrdinalIgnoreCase.
            bool k = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
            f = k;
            // The comparison result is handed back in f, not in the return value, and b and c are
            // set to 6 and 789.
            b = 6;
            c = 789;
            return default(bool);
        }
    }
}
