/*
 * Holds single-step static helpers for the Python script component: each takes its working values
 * by reference, does one small operation, and writes integer results into a, b or c for its caller
 * to read. The steps read the script file, acquire the Python global interpreter lock, walk
 * enumerators and index counters, check the Python runtime version and info, build Python lists
 * and dictionaries, and end or dispose processes. A condition is turned into 0 or 1, then scaled
 * and offset into the number stored in a. Because values pass through ref, what one step writes
 * stays in the caller's locals for the next step.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Microsoft.CodeAnalysis;
using Python.Runtime;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the message enumerator e by one item and records the outcome in a. e is a
        /// struct enumerator passed by ref, so the advance moves the caller's copy too; passed by
        /// value, the caller would stay on the same position.
        /// </summary>
        private static void ReorderArgumentArrayMoreData(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // MoveNext true gives 1 * -2 + 296 = 294 (a message is available), false gives 296
            // (the list is exhausted).
            int h = (e.MoveNext() ? 1 : 0) * -2 + 296;
            a = h;
        }

        /// <summary>
        /// Tests r with getIsFamilyIMoniker, which also fills s through its out parameter, and
        /// records the test in a. The returned PyRuntimeInfo is always default, so the useful
        /// results are a and s.
        /// </summary>
        private static PyRuntimeInfo TypeResolveHandlerBinaryMethodCall(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            // True gives 1 * 1 + 496 = 497, false gives 496.
            int w = (getIsFamilyIMoniker(r, out s) ? 1 : 0) * 1 + 496;
            a = w;
            PyRuntimeInfo x = default;
            return x;
        }

        /// <summary>
        /// Sets only b to 0; the interpreter, document and exception references passed in are left
        /// as they are.
        /// </summary>
        private static void LocalDataStoreHolderCustomAttributeEncoding(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            b = 0;
        }

        /// <summary>
        /// Records in a whether CodeIDEPythonComponent.memidgetIsDS.IsByValueServerWellKnownEntry
        /// has been set; the returned list is always default.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> MovePreviousgetSafeWaitHandle(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // A null entry gives 0 * 1 + 55 = 55, a non-null entry gives 56.
            if (CodeIDEPythonComponent.memidgetIsDS.IsByValueServerWellKnownEntry == null) bf = 0; else { bf = 1; }
            int bd = bf * 1 + 55;
            a = bd;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> be = default;
            return be;
        }

        /// <summary>
        /// Sets b to 3 and c to 469 and returns a default list, without touching e, the enumerator
        /// g or the strings.
        /// </summary>
        private static List<string> SelfAffectingThreadinggetChannelScheme(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string h, ref string i, string j)
        {
            b = 3;
            c = 469;
            List<string> k = default;
            return k;
        }

        /// <summary>
        /// Returns the instance's SEPDateTypeUnion string as it stands, with b set to 0; a is left
        /// unchanged.
        /// </summary>
        private static string ProduceLegacyHmacValuesVTUI(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string g = f.SEPDateTypeUnion;
            b = 0;
            return g;
        }

        /// <summary>
        /// Begins script loading: places a fresh empty list in e, resolves the script path into f,
        /// and records in a whether that file exists.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> TypeHandleISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> bd = new List<Properties.DarkMagentaArrayWithSize.AsUintOem>();
            e = bd;
            string be = bc.GetScriptFilePath();
            f = be;
            // File.Exists returns false for null, empty or invalid paths and for paths the process
            // cannot check, so all of those take the same 43 branch as a missing file; an existing
            // file gives 44.
            int bf = (File.Exists(f) ? 1 : 0) * 1 + 43;
            a = bf;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> bg = default;
            return bg;
        }

        /// <summary>
        /// Copies the items of the Python object l into a C# list in e, then records in a whether
        /// any items came back.
        /// </summary>
        private static void SetInterfaceConstraintsInternalPartitionEnumerable(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // The PyList wrapper lets the items be enumerated, and ToList materializes them so
            // that e.Count can be read next.
            List<PyObject> o = new PyList(l).ToList();
            e = o;
            int q;
            // An empty list gives 0 * 1 + 301 = 301, one or more items give 302.
            if (e.Count == 0) q = 0; else { q = 1; }
            int p = q * 1 + 301;
            a = p;
        }

        /// <summary>
        /// Resets the two counters f and g to zero before they are used, so leftover values from an
        /// earlier run do not carry over, and sets a to 203.
        /// </summary>
        private static void CheckValueCreatePermissionKeySize(ref int a, ref int b, ref int c, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            int r = 0;
            f = r;
            int s = 0;
            g = s;
            a = 203;
        }

        /// <summary>
        /// Records in a whether the interpreter lock state j is present; the returned list is
        /// always default.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> ViewAclDefaultIcon(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // The check is inverted against the other steps: a non-null j gives 185, a null j
            // gives 1 * 1 + 185 = 186.
            if (j != null) bf = 0; else { bf = 1; }
            int bd = bf * 1 + 185;
            a = bd;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> be = default;
            return be;
        }

        /// <summary>
        /// Resets the counter ay to zero and sets a to 178, without touching any other value.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> ILPropertiesToSet(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = 0;
            ay = bd;
            a = 178;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> be = default;
            return be;
        }

        /// <summary>
        /// Sets b to 6 and c to 551 but leaves the process e alone; the step that kills e sets the
        /// same two values afterwards, so both paths leave the caller in the same state.
        /// </summary>
        private static void CompletionEmptyArray(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 6;
            c = 551;
        }

        /// <summary>
        /// Sets a to 276 and nothing else.
        /// </summary>
        private static void RtFieldInfoLongPathDirectory(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = 276;
        }

        /// <summary>
        /// Disposes o and then sets b to 4; o must be non-null here or Dispose throws a
        /// NullReferenceException before b is written.
        /// </summary>
        private static string TimeZoneKeyNameSetAsNULL(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            o.Dispose();
            b = 4;
            string p = default;
            return p;
        }

        /// <summary>
        /// Increments the unsigned counter f and compares it with the limit e, recording the result
        /// in a; the returned string is always default.
        /// </summary>
        private static string getNameVarpop(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            // In an unchecked context, f at uint.MaxValue wraps to 0 and so still counts as below
            // e.
            uint l = f + 1u;
            f = l;
            // Example: e = 3 and f = 1 becomes f = 2, and 2 < 3 gives 1 * -11 + 362 = 351; from f
            // = 2 it becomes 3, and 3 < 3 is false, giving 362.
            int m = (f < e ? 1 : 0) * -11 + 362;
            a = m;
            string n = default;
            return n;
        }

        /// <summary>
        /// Takes the current item of t into aq and records in a whether
        /// CodeIDEPythonComponent.memidgetIsDS.AddHostEvidenceIsWaitNotificationRequired is set.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> JScriptServerFault(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Current is only defined after a MoveNext on t that returned true, so this step
            // belongs after a successful advance.
            object bd = t.Current;
            aq = bd;
            int bg;
            // A null member gives 105, a set member gives 106.
            if (CodeIDEPythonComponent.memidgetIsDS.AddHostEvidenceIsWaitNotificationRequired == null) bg = 0; else { bg = 1; }
            int be = bg * 1 + 105;
            a = be;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> bf = default;
            return bf;
        }

        /// <summary>
        /// Advances h and records the outcome in a: an available item gives 1 * -4 + 373 = 369, an
        /// exhausted enumerator gives 373.
        /// </summary>
        private static string BINDOPTSgetReflectionEmit(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            int m = (h.MoveNext() ? 1 : 0) * -4 + 373;
            a = m;
            string n = default;
            return n;
        }

        /// <summary>
        /// Loads the script source and prepares to process it under the Python interpreter lock;
        /// the bool returned is always default (false).
        /// </summary>
        private static bool ILegacyEvidenceAdapterLimitSize(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // ReadAllText reads the whole file at once and throws if e is missing or unreadable,
            // so the path must already have been checked.
            string x = File.ReadAllText(e);
            f = x;
            // The set compares strings ordinally, so entries that differ only in letter case, such
            // as Foo and foo, are both kept.
            HashSet<string> y = new HashSet<string>(StringComparer.Ordinal);
            g = y;
            // Py.GIL acquires the Python global interpreter lock; the state stored in h must be
            // disposed later to release it, or other threads cannot enter Python.
            Py.GILState z = Py.GIL();
            h = z;
            a = 564;
            bool aa = default;
            return aa;
        }

        private static void AssemblyFlagsAttributeStoreCategoryInstanceEnumeration(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Passes the data access aj together with ae and af to
            // IManifestParseErrorCallbackFHidden on the component instance, then sets b to 4 and c
            // to 271.
            ai.IManifestParseErrorCallbackFHidden(aj, ae, af);
            b = 4;
            c = 271;
        }

        /// <summary>
        /// Records in a whether the static PolicyLevelStop object is set.
        /// </summary>
        private static void setHostContextworkQueue(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            int n;
            // The null check is done with the operand typed as PyObject; a null object gives 222
            // and a set one gives 1 * 5 + 222 = 227.
            if (PolicyLevelStop == (PyObject)null) n = 0; else { n = 1; }
            int m = n * 5 + 222;
            a = m;
        }

        private static void ManualResetEventGetKeyAlgorithmParametersString(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Converts k with SetDiscretionaryAclProtectionsetCurrencyGroupSizes and stores the
            // result at index j of h; j must lie inside h's bounds or an IndexOutOfRangeException
            // is thrown.
            h[j] = TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.SetDiscretionaryAclProtectionsetCurrencyGroupSizes(k);
            a = 247;
        }

        /// <summary>
        /// Records in a whether the static pyRuntimeInfo has been set: null gives 4, a value gives
        /// 5; the returned dictionary is always default.
        /// </summary>
        private static Dictionary<string, object> GetInteropTypeFromXmlElementCreateEncryptor(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            int h;
            if (CodeIDEPythonComponent.pyRuntimeInfo == null) h = 0; else { h = 1; }
            int f = h * 1 + 4;
            a = f;
            Dictionary<string, object> g = default;
            return g;
        }

        /// <summary>
        /// Records in a whether the version e is older than 3.7; the returned bool is always
        /// default.
        /// </summary>
        private static bool getDefaultContextDisposeSink(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // Version compares component by component, not as text: 3.6 gives 533, while 3.10
            // gives 532 because its minor part 10 exceeds 7; a null e also counts as older and
            // gives 533.
            int i = (e < new Version(3, 7) ? 1 : 0) * 1 + 532;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Returns the task g as it is and sets b to 0, so the caller keeps working with the same
        /// task object.
        /// </summary>
        private static Task IsTransientGetColumnNumber(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            Task i = g;
            b = 0;
            return i;
        }

        /// <summary>
        /// Sets b to 4 and returns null without disposing anything, unlike the matching step that
        /// disposes o before setting the same b.
        /// </summary>
        private static string DynamicMethodGetOrCreateEventRegistrationTokenTable(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 4;
            string p = default;
            return p;
        }

        /// <summary>
        /// Stores a Process object for the running process in e and sets a to 426.
        /// </summary>
        private static string GetTypeLibVersionForAssemblyRemotingProxy(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // The returned Process holds an operating-system handle and is released through
            // Dispose, which another step in this class calls on e.
            Process p = Process.GetCurrentProcess();
            e = p;
            a = 426;
            string q = default;
            return q;
        }

        /// <summary>
        /// Sets b to 3 and returns a default list, leaving every other reference untouched.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> getIsContainerStartNew(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> bd = default;
            return bd;
        }

        /// <summary>
        /// Sets b to 4 and returns a null task.
        /// </summary>
        private static Task getRegisteredHandlersXmlNsForClrTypeWithNsAndAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            b = 4;
            Task i = default;
            return i;
        }

        /// <summary>
        /// Sets b to 3 and c to 661; the lock, document and exception references are not touched.
        /// </summary>
        private static void EventSinkHelperWriterUMALQURA(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            b = 3;
            c = 661;
        }

        /// <summary>
        /// Records in a whether the enumerator g exists: a non-null g gives 467, a null g gives
        /// 468.
        /// </summary>
        private static List<string> ReflectionOnlyLoadFromrule(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string h, ref string i, string j)
        {
            int m;
            if (g != null) m = 0; else { m = 1; }
            int k = m * 1 + 467;
            a = k;
            List<string> l = default;
            return l;
        }

        /// <summary>
        /// Sets b to 4 and c to 672 and returns false, with no reads from the GH_IReader n.
        /// </summary>
        private static bool getEncodedArgumentIMPFASTFLOW(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter h, ref Py.GILState i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IReader n, CodeIDEPythonComponent o)
        {
            b = 4;
            c = 672;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Creates a fresh C# list in w and a new empty Python dictionary in x, then sets a to 253.
        /// </summary>
        private static void CmsUtilsInternalsVisibleToAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            List<PyObject> ak = new List<PyObject>();
            w = ak;
            // A PyDict is a Python object, so it can only be created while the interpreter lock is
            // held.
            PyDict al = new PyDict();
            x = al;
            a = 253;
        }

        /// <summary>
        /// Ends the process e, then sets b to 6 and c to 551, the same values as the step that
        /// leaves the process running.
        /// </summary>
        private static void GetCertHashGetOrderablePartitions(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            e.Kill();
            b = 6;
            c = 551;
        }

        /// <summary>
        /// Records in a whether the Python dictionary x exists: a non-null x gives 282, a null x
        /// gives 1 * 1 + 282 = 283.
        /// </summary>
        private static void setCancelvarkind(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int al;
            if (x != null) al = 0; else { al = 1; }
            int ak = al * 1 + 282;
            a = ak;
        }

        /// <summary>
        /// Clears the static rhinoPyPath to a string built from a zero-length char array, so the
        /// field holds an empty string rather than null, with the array kept in d; then records in
        /// a whether pyRuntimeInfo is set.
        /// </summary>
        private static void MetadataSectionRuntimeImageVersionDISPPARAMS(ref int a, ref int b, ref int c, ref object d, ref string e, ref EnsureInitializedMetadataSectionDeploymentData f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
            char[] k = new char[0];
            object i = k;
            d = i;
            string j = new string(k);
            rhinoPyPath = j;
            int m;
            if (pyRuntimeInfo == null) m = 0; else { m = 1; }
            // A null pyRuntimeInfo gives 325, a set one gives 1 * 12 + 325 = 337.
            int l = m * 12 + 325;
            a = l;
        }

        /// <summary>
        /// Copies the runtime info r into t, then sets b to 4 and c to 504. The return value is
        /// always default, so the caller reads the info from t.
        /// </summary>
        private static PyRuntimeInfo ResolveTypeHandleDefaultIcon(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            PyRuntimeInfo w = r;
            t = w;
            b = 4;
            c = 504;
            PyRuntimeInfo x = default;
            return x;
        }

        /// <summary>
        /// Disposes the process object e, which releases its handle without ending that process,
        /// then sets b to 4.
        /// </summary>
        private static string INVOCATIONFLAGSFIELDSPECIALCASTgetIsUnicodeClass(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            e.Dispose();
            b = 4;
            string p = default;
            return p;
        }

        /// <summary>
        /// Increments the index j and compares it with the length of the array i, recording the
        /// result in a; i must be non-null.
        /// </summary>
        private static PyRuntimeInfo IsWaitNotificationRequiredBaseStream(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            int w = j + 1;
            j = w;
            // Example: i has 2 entries and j goes from 0 to 1, so 1 < 2 gives 1 * -4 + 488 = 484;
            // from 1 it goes to 2, and 2 < 2 is false, giving 488.
            int x = (j < i.Length ? 1 : 0) * -4 + 488;
            a = x;
            PyRuntimeInfo y = default;
            return y;
        }

        /// <summary>
        /// Increments k and l together, so both counters stay in step, and compares l with the
        /// count of q.SetFaultPtr, recording the result in a.
        /// </summary>
        private static void RuleSetReadAsyncInternald(ref int a, ref int b, ref int c, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> d, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            int r = k + 1;
            k = r;
            int s = l + 1;
            l = s;
            // Example: with a count of 3 and l going from 1 to 2, 2 < 3 gives 1 * -9 + 214 = 205;
            // when l reaches 3 the test fails and a becomes 214.
            int t = (l < q.SetFaultPtr.Count ? 1 : 0) * -9 + 214;
            a = t;
        }
    }
}
