/*
 * Small static step routines for the Python component, each doing one action and passing its
 * results back through the ref parameters. Every routine takes three ref integers first and writes
 * follow-on values into some of them; most of them return default, so those integers and the other
 * ref slots carry the outcome. Many steps set the first integer with the form (condition ? 1 : 0)
 * * k + base, which picks one of two numbers without an if statement. The actions include
 * resetting shared component state, probing files and enumerators, invoking a Python callable with
 * arguments, disposing Python objects, killing a process and checking version thresholds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Process = System.Diagnostics.Process;
using Task = System.Threading.Tasks.Task;
using Version = System.Version;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears MinusOneGetGetMethod on the instance passed as s and sets a to 476. The result is
        /// always false, because default for bool is false, and every other parameter is left
        /// unchanged.
        /// </summary>
        private static bool getNativeNameCodeAccessSecurityEngine(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            s.MinusOneGetGetMethod = null;
            a = 476;
            return default;
        }
        /// <summary>
        /// Writes only b, setting it to 0. The string, set and remaining integers are not read or
        /// changed.
        /// </summary>
        private static void GetGlobalVariablesRemoveAtEnd(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            b = 0;
        }
        /// <summary>
        /// Sets b to 1 and c to 722 and returns null, the default for List&lt;string&gt;. None of
        /// the other ref slots is touched.
        /// </summary>
        private static List<string> StringIdsTokenBasedSet(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 1;
            c = 722;
            return default;
        }
        private static void IsVerifiedDateTimeKind(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // pythonReadyThisSolve is read without an instance from a static method, so it is a
            // static field. Clearing it here affects every CodeIDEPythonComponent, not only the
            // one passed as m.
            pythonReadyThisSolve = false;
            a = 207;
        }
        /// <summary>
        /// Raises the counter f by one, then tests it against the limit e.
        /// </summary>
        private static string NotSerializedKeySizes(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            uint m = f + 1;
            f = m;
            // While the raised counter is still below e this gives 1 * -11 + 599 = 588, otherwise
            // 599. For example, with e = 3 and f = 1: f becomes 2, 2 < 3, so a = 588. On the next
            // call f becomes 3, the test fails, and a = 599.
            int n = (f < e ? 1 : 0) * -11 + 599;
            a = n;
            return default;
        }
        /// <summary>
        /// Sets b to 4 and returns false. None of the Python or bounding-box slots is read.
        /// </summary>
        private static bool setUserQuotaMdSigCallingConvention(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            b = 4;
            return default;
        }
        private static void EnumParamsFUNCPUREVIRTUAL(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            // The value from getSiteProxy is kept in d, so the caller can read it after the step,
            // and it also drives the branch below.
            var g = getSiteProxy();
            d = g;
            // A null or empty value gives 0 * 1 + 585 = 585; any other text gives 586.
            a = (string.IsNullOrEmpty(d) ? 0 : 1) * 1 + 585;
        }
        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> IInternalMessageThreadTransfer(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Gives 74 when HeaderHandlerGetDefaultWriter on StrongNameKeyInstallChangeExtension
            // is set and 73 when it is null. The list result is always null.
            a = (CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.HeaderHandlerGetDefaultWriter != null ? 1 : 0) * 1 + 73;
            return default;
        }
        private static void RegisterActivatedServiceTypeCMSHASHTRANSFORM(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Compares TotalChunksKeySizes with default(PyObject). A value that differs gives 1 *
            // 5 + 213 = 218, otherwise 213, so the two outcomes are five apart.
            a = (TotalChunksKeySizes != default(PyObject) ? 1 : 0) * 5 + 213;
        }
        private static string LocalDataStoreGetIssuerName(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // File.WriteAllText with an empty string creates the file at l if it is missing, or
            // cuts an existing one to zero length. The path is not checked first, so a bad path
            // throws here before b is set.
            File.WriteAllText(l, string.Empty);
            string n = string.Empty;
            b = 0;
            return n;
        }
        private static void TrustManagerContextPoprefpopipopi(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // The indexer set adds the key or overwrites an existing value for f, so a duplicate
            // key does not throw. A null key does throw ArgumentNullException, and then b stays
            // unchanged.
            e[f] = d;
            b = 0;
        }
        private static bool asyncWaiterHeaderNamespace(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Sets b to 0 and reports true without looking at either Version or the runtime info.
            b = 0;
            return true;
        }
        private static bool SetOnInvokeMresEVENTACTIVITYCTRLGETID(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The as cast yields null when the enumerator n does not implement IDisposable, or
            // when n is null. The value is kept in s.
            IDisposable y = (n as IDisposable);
            s = y;
            // A disposable enumerator gives 0 * 1 + 354 = 354; a non-disposable or null one gives
            // 355.
            int z = (s != null ? 0 : 1) * 1 + 354;
            a = z;
            return default;
        }
        private static void ImageFileMachinesetEncoderFallback(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // Gives 36 when a file exists at the path in n and 35 otherwise. File.Exists returns
            // false for a null or invalid path instead of throwing.
            a = (File.Exists(n) ? 1 : 0) * 1 + 35;
        }
        private static bool FileSecurityBindableVectorToCollectionAdapter(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // AssumeLocalVTCY runs with the set g and the current item u before the enumerator
            // moves on, so the item already taken from n is handled first.
            AssumeLocalVTCY(g, u);
            // MoveNext returning true gives 1 * -27 + 352 = 325, meaning another item is
            // available. When the sequence is exhausted the result is 352. A null n throws here.
            a = ((n.MoveNext() ? 1 : 0) * -27 + 352);
            return default;
        }
        private static PyRuntimeInfo SystemDefinedImplEndInvoke(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // An empty or null VersionDll on m gives 1 * 7 + 750 = 757; a filled one gives 750.
            // The returned runtime info is always default.
            a = ((string.IsNullOrEmpty(m.VersionDll) ? 1 : 0) * 7 + 750);
            return default;
        }
        private static string CategoryMembershipEntryToTitleCase(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Takes the directory that contains the path stored in getUseNewMaxArraySizeSetting.
            // For example, a path ending in \tools\bin\x gives the full path ending in \tools\bin.
            string f = Directory.GetParent(e.getUseNewMaxArraySizeSetting).FullName;
            b = 0;
            return f;
        }
        private static void getIsMailNewsSaveLeftToRightEmbedding(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            // Process.Kill ends the process e right away. If it throws, b and c keep their earlier
            // values, because they are assigned only after the call returns.
            e.Kill();
            b = 4;
            c = 306;
        }
        private static Dictionary<string, object> JAPANESELUNISOLARExportCspBlob(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            // Hands back the dictionary d itself, not a copy, so later changes to the result also
            // show in d. The parameter e is not used.
            Dictionary<string, object> f = d;
            b = 0;
            return f;
        }
        private static void WaitingForChildrenToCompletegetIdentityObject(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // A null, empty or whitespace-only d gives 12, otherwise 11. The dictionary and key
            // are not touched in this step.
            a = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 11;
        }
        private static bool BinaryHeaderEnumDynamicPartitionerForIEnumerable(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            // Gives 784 for a blank g (null, empty or whitespace) and 783 otherwise. It always
            // returns false, and i is not read.
            a = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 1 + 783;
            return default;
        }
        private static void ThrowExceptionForHRIsConstructedGenericType(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Both j and k end up holding the same exception instance as d; nothing is wrapped or
            // copied. a is then set to 221 whatever the exception is.
            Exception n = d;
            j = n;
            Exception o = j;
            k = o;
            a = 221;
        }
        private static Task IsSemiWeakKeyFullDateTimePattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // The completed task is handed out through g, while the method itself returns null,
            // the default for Task. Callers must read g rather than the return value.
            Task j = Task.CompletedTask;
            g = j;
            b = 5;
            c = 535;
            return default;
        }
        private static AppDomainEvidenceFactorysetCurrencyDecimalSeparator IEquatablePropagateOutParameters(ref int a, ref int b, ref int c, ref getDefaultBindergetIsMemberRef d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, UnmanagedTypeCODEBASEURL n, CodeIDEPythonComponent o)
        {
            // Builds the result from the runtime info g, with the second constructor argument left
            // at its default. The other infos, handlers and strings are ignored.
            AppDomainEvidenceFactorysetCurrencyDecimalSeparator p = new AppDomainEvidenceFactorysetCurrencyDecimalSeparator(g, default);
            b = 0;
            return p;
        }
        private static List<string> IsSynchronizedBranch(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Returns the same list object held in e and sets b to 0. Nothing else is changed.
            List<string> h = e;
            b = 0;
            return h;
        }
        private static List<string> EndOffsetDispatchException(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // The pre-increment raises k by exactly one; assigning it back to k adds nothing more.
            k = ++k;
            // While k is still a valid index into j this gives 729, and past the end it gives 739.
            // For example, with j.Length = 2 and k = 0: k becomes 1, so a = 729. On the next call
            // k becomes 2, so a = 739.
            int h = (k < j.Length ? 1 : 0) * -10 + 739;
            a = h;
            return default;
        }
        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> DaylightTransitionEndResourceManagerStreamNotFound(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Gives 71 when SafeHeapHandlePropSet on StrongNameKeyInstallChangeExtension is set
            // and 70 when it is null. The list result is always null.
            a = (CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.SafeHeapHandlePropSet != null ? 1 : 0) * 1 + 70;
            return default;
        }
        private static bool ListToVectorAdapterLayout(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets b to 3 and returns false. The enumerators and disposable slot are not touched.
            b = 3;
            return default;
        }
        private static void setProduceLegacyHmacValuesbytesAlreadySatisfied(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Sets b to 0 only. The instance e is not read.
            b = 0;
        }
        private static void PfxgetFallback(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Sets b to 0 only. d, e, f and the instance g are left as passed.
            b = 0;
        }
        private static void NestedFamilyPOLICYCREATEACCOUNT(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Calls the Python object in InteropXmlElementEntryPropertyAttributes with ab as
            // positional arguments and y as keyword arguments, and stores the result in ac.
            // Pythonnet raises a PythonException for a Python-side error and needs the GIL held
            // during the call, which this step does not acquire. If the field is not a PyObject,
            // the cast throws InvalidCastException.
            ac = ((PyObject)aj.InteropXmlElementEntryPropertyAttributes).Invoke(ab, y);
            // When g has more than one element, ((1 - 1) * -1) * 10 + 255 = 255. With zero or one
            // element, ((0 - 1) * -1) * 10 + 255 = 265.
            a = (((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 255);
        }
        private static string DependentHandleINVOKEPROPERTYPUTREF(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Same probe as for the other enumerator step: the enumerator i is kept in m when it
            // is disposable, and m is null otherwise.
            IDisposable n = (i as IDisposable);
            m = n;
            // A disposable enumerator gives 612; a non-disposable or null one gives 613.
            int o = (m != null ? 0 : 1) * 1 + 612;
            a = o;
            return default;
        }
        private static PyRuntimeInfo getBindingRedirectsWmiGuidObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Keeps the caught exception in p and its Message text in q, then resets k to default.
            // b and c are set to 4 and 761 afterwards. A null d would throw when Message is read.
            Exception u = d;
            p = u;
            q = p.Message;
            PyRuntimeInfo v = default;
            k = v;
            b = 4;
            c = 761;
            return default;
        }
        private static bool AddSerializedStateMarshal(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Gives 416 when the GIL state f is present and 417 when it is null. The result is
            // always false.
            a = ((f != null ? 0 : 1) * 1 + 416);
            return default;
        }
        private static void MvidValueSizeZeroFreeBSTR(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ((IDisposable)ag).Dispose();
            b = 4;
        }
        private static void getIsAliveCONSOLECURSORINFO(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // Gives 34 when a file exists at the path in l and 33 otherwise. This is the same
            // check the step above makes on n, but with a base of 33 instead of 35.
            a = (File.Exists(l) ? 1 : 0) * 1 + 33;
        }
        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> FCurrentIntoBuffer(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Gives 129 when setSizeHStringMarshaler is set and 128 when it is null. The list
            // result is always null.
            a = (CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.setSizeHStringMarshaler != null ? 1 : 0) * 1 + 128;
            return default;
        }
        private static bool CommandLinegetMergeLogic(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Gives 342 when PermissionSetEntryFieldIdEndBuffered on
            // AsyncTaskMethodBuilderDSAParameters is set and 341 when it is null.
            a = (CodeIDEPythonComponent.AsyncTaskMethodBuilderDSAParameters.PermissionSetEntryFieldIdEndBuffered != null ? 1 : 0) * 1 + 341;
            return default;
        }
        private static void GetParametersPausing(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ((IDisposable)y).Dispose();
            b = 4;
        }
        private static void ActivatorMax(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // Sets b to 3 only. The GIL state e is not read.
            b = 3;
        }
        private static List<string> getCursorVisiblesetNextActivator(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // The test true != false is always true, so this always yields 0 * 1 + 698 = 698.
            a = (true != false ? 0 : 1) * 1 + 698;
            return default;
        }
        private static List<string> TokenVirtualizationAllowedEnglishName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Sets b to 3 and c to 737 and returns null. The index k and the list enumerator m are
            // not advanced.
            b = 3;
            c = 737;
            return default;
        }
        private static List<string> ICLRSurrogateEntryBrowserHome(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Returns the list object in e itself, not a copy, and sets b to 0.
            var n = e;
            b = 0;
            return n;
        }
        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> QOperationCanceledException(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets b to 3 and c to 84 and returns null. None of the regex, match or dictionary
            // slots is touched.
            b = 3;
            c = 84;
            return default;
        }
        private static Task getInputEncodingNetworkSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // A true flag f gives 533 and a false one gives 534. The returned Task is always null.
            a = (f ? 0 : 1) * 1 + 533;
            return default;
        }
        private static bool DictionaryEnumeratorgetIsSystem(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // Sets b to 0 and returns false. The preview arguments and Python objects are not
            // used.
            b = 0;
            return false;
        }
        private static bool InformationalasyncResult(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Version comparison treats missing parts as lower than zero, so 3.6.9 < 3.7 and gives
            // 769. By the same rule 3.7.0 is not below 3.7, and any 3.7 or later version gives
            // 768.
            a = (e < new Version(3, 7) ? 1 : 0) * 1 + 768;
            return default;
        }
        private static bool VisibleToAllHostsSingleQuote(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Sets b to 0 and reports true without looking at the versions, string or runtime
            // info.
            b = 0;
            return true;
        }
        private static void RenewinggetCreate(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.GetInteropTypeFromXmlElementsetAsDate m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            // Sets only a, to 51. The menu items, runtime list, enumerator and drop-down are all
            // left as passed.
            a = 51;
        }
    }
}
