/*
 * Static helpers of the Python component each carry out one small step of a larger routine, on
 * that routine's locals passed by reference. Each helper performs at most a few actions, such as
 * waiting for or killing a process, disposing an enumerator or Python GIL state, reading through
 * the base class, or checking an extension or a duplicate. It then writes integers into a, b and
 * c. Where a branch is involved, the value written to a is a fixed base plus a 0-or-1 flag times
 * an offset, so each outcome of the test gives its own number. Every non-void helper except the
 * base-read one returns the default of its type, so callers must take results from the ref
 * arguments, not from the return value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Eto;
using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GH_IO;

namespace GhostWriter
{
    #region components

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static string CustomAttributesPathSeparator(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Disposes the string enumerator held in r, then sets b to 1. The return value is
            // null, and every other argument is left as it came in.
            r.Dispose();
            b = 1;
            string u = default;
            return u;
        }

        private static string getIsRetvalGetSecond(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // Blocks for at most 60000 ms. If the process exits in time, a becomes 1 * 1 + 369 =
            // 370; if the wait times out, a becomes 369. The process itself is not stopped here.
            int o = (f.WaitForExit(60000) ? 1 : 0) * 1 + 369;
            a = o;
            // The null return carries no information; the wait outcome reaches the caller only
            // through a.
            string n = default;
            return n;
        }

        private static bool TimeSpanTokenizergetXmlTypeName(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.StartDocumentHashProperty g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // The helper makes sure the base class's Read is called directly, so the base restores
            // its saved state before this class reads its own fields.
            bool w = t.ReadThroughBase(u);
            // After the read, b is reset to 0, and the base result goes straight back to the
            // caller, so a false from the base is not masked here.
            b = 0;
            return w;
        }

        /// <summary>
        /// A static method cannot use base access, so this instance wrapper is what lets the static
        /// read step above reach the base class's Read on a given component.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // Calls the base implementation directly rather than through a virtual dispatch, so an
            // override of Read in this class is not entered again.
            return base.Read(reader);
        }

        private static bool getRevisionVersionObjectMode(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Writes the bounding box from j into m before marking l true; the caller sees both
            // through the ref parameters.
            m = j;
            bool o = true;
            l = o;
            // Sets b to 5 and c to 415. The returned value is false and is not the flag; the flag
            // is carried by l.
            b = 5;
            c = 415;
            bool p = default;
            return p;
        }

        private static void EnvironmentVariableTargetAuthenticated(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Advances the index held in j first, so the bound test below uses the new value.
            int al = j + 1;
            j = al;
            // With the new j below the list's Count, a becomes -12 + 238 = 226; otherwise a
            // becomes 238. For example, with Count 3 and j entering as 2, j becomes 3, the test
            // fails, and a is 238.
            int am = (j < aj.CreatorsSecurityInfoMissingMethodException.Count ? 1 : 0) * -12 + 238;
            a = am;
        }

        private static List<string> globalQueueTailPacket(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int p;
            // A non-null enumerator in j gives a = 716, and a null one gives 717. The enumerator
            // is only tested here, not advanced.
            if (j != null) p = 0; else
            {
                p = 1;
            }

            int n = p * 1 + 716;
            a = n;
            List<string> o = default;
            return o;
        }

        private static bool SuppressMergeCheckAttributeAppContextSwitches(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // Only sets the flag i and the two counters b = 3 and c = 435; the returned false is
            // separate from the flag.
            bool n = true;
            i = n;
            b = 3;
            c = 435;
            bool o = default;
            return o;
        }

        private static void ChangeWrapperHandleStrengthInternalStore(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int am;
            // Sets a to 257 when the Python object in ag is present and to 258 when it is null.
            if (ag != null) am = 0; else
            {
                am = 1;
            }

            int al = am * 1 + 257;
            a = al;
        }

        private static void getStripAfterObfuscationHashReference(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // Disposing the GIL state releases the Python lock taken for it, so no Python objects
            // should be touched after this call without taking the lock again.
            e.Dispose();
            b = 5;
        }

        private static void StoreAndDispatchArgRegSetStrArrNull(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // Sets b to 0 and nothing else; the string and dictionary arguments are not read.
            b = 0;
        }

        private static void GetLocalsStoreOperationMetadataProperty(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Passes the data access object, index 0 and the Python object in ac to the instance
            // method. After that call, b is set to 4 and c to 268.
            aj.setUseStdAsciiRulesCommonObjectSecurity(ak, 0, ac);
            b = 4;
            c = 268;
        }

        private static void ASSEMBLYFLAGSTOKENMASKgetTicks(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            // The looked-up string is stored in d before it is tested, so the caller keeps it
            // whichever branch is taken.
            string g = SetAsNULLgetBytesUnknown();
            d = g;
            int k;
            // A null or empty result gives a = 584, and any other string gives 585. The flag e and
            // the runtime info f are not used.
            if (string.IsNullOrEmpty(d)) k = 0; else
            {
                k = 1;
            }

            int i = k * 1 + 584;
            a = i;
        }

        private static void NativeBufferComment(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int o;
            // PayloadNamesGetGuid is read without qualification from a static method, so it is a
            // static member shared by every component instance. Null gives a = 210, and non-null
            // gives 0 + 1 * 5 + 210 = 215.
            if (PayloadNamesGetGuid == (PyObject)null) o = 0; else
            {
                o = 1;
            }

            int n = o * 5 + 210;
            a = n;
        }

        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> HexNumberAsInt(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Disposes the IDisposable held in y, sets b to 6 and returns null. The many other
            // arguments are not touched.
            y.Dispose();
            b = 6;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> be = default;
            return be;
        }

        private static void mkeyTryGetSwitch(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        {
            // Only sets b to 0; the process argument is not used.
            b = 0;
        }

        private static void getFeatureMutex(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.InvalidOperationNoValueSurname d, ref object e, CodeIDEPythonComponent f)
        {
            // Computes the result from the component's own IsPrimitiveFlush value and stores it in
            // d before d's members are read.
            CodeIDEPythonComponent.InvalidOperationNoValueSurname g = f.ValuesIsOneWay(f.IsPrimitiveFlush);
            d = g;
            // pyRuntimeInfo is assigned from a static method without qualification, so it is
            // static. The runtime picked here is therefore shared by every instance of the
            // component, not kept per instance.
            pyRuntimeInfo = d.Runtime;
            int j;
            // A non-null Message gives a = 537, and a null one gives 538, so the message presence
            // is what decides the next value.
            if (d.Message != null) j = 0; else
            {
                j = 1;
            }

            int i = j * 1 + 537;
            a = i;
        }

        private static bool MonitoringSurvivedMemorySizeIHashElementEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.StartDocumentHashProperty g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // GetResult blocks until the task has finished and rethrows its exception if it
            // faulted. The GIL is therefore only taken after the task's work is done.
            TaskAwaiter w = k.GetAwaiter();
            l = w;
            l.GetResult();
            // The GIL state stored in m stays held after this helper returns. It has to be
            // released later by disposing m, as the helper with the same parameter list does.
            Py.GILState x = Py.GIL();
            m = x;
            // Sets a to 486 on every call; the returned false is not a read result.
            a = 486;
            bool y = default;
            return y;
        }

        private static void ResolveSystemPolicySetOut(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Sets b to 4 and c to 279 and does nothing else.
            b = 4;
            c = 279;
        }

        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> StringValueStelemR(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets b to 1 and c to 150 and returns null; no argument is read.
            b = 1;
            c = 150;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> be = default;
            return be;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo MuiResourceIdLookupMapEntryFieldIdConfigurationFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            // Copies the runtime info from l into j. The return value is the default of
            // PyRuntimeInfo, not the copied value, so callers must read j.
            CodeIDEPythonComponent.PyRuntimeInfo t = l;
            j = t;
            b = 3;
            c = 760;
            CodeIDEPythonComponent.PyRuntimeInfo u = default;
            return u;
        }

        private static void CompletionCheckedOverloaded(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // A null, empty or whitespace-only string gives a = 1 + 11 = 12, and any other text
            // gives 11. For example, "   " gives 12 and "x" gives 11.
            int g = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 11;
            a = g;
        }

        private static bool CreateProxyProduct(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int aa;
            // Checks a static field of a nested type: null gives a = 326, and a value gives 327.
            if (CodeIDEPythonComponent.FromCurrentSynchronizationContextSerializationMask.SuccessfulAccessSignData == null) aa = 0; else
            {
                aa = 1;
            }

            int y = aa * 1 + 326;
            a = y;
            bool z = default;
            return z;
        }

        private static string AnsiBSTRMarshalerIsWriterLockHeld(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Sets b to 6 and returns null; the process, regex and enumerator arguments are
            // untouched.
            b = 6;
            string n = default;
            return n;
        }

        private static void MemoryBarrierLastIndexOf(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        {
            // Ends the process forcibly, then sets b to 5 and c to 303.
            e.Kill();
            b = 5;
            c = 303;
        }

        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> VHostSecurityManagerOptions(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets b to 6 and returns null, leaving every other argument unchanged.
            b = 6;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> be = default;
            return be;
        }

        private static Task CustomGCNotificationStatus(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            int l;
            // getSetMethodgetResolver is a static member read directly: non-null gives a = 528,
            // and null gives 529. The returned Task is always null, not a running task.
            if (getSetMethodgetResolver != null) l = 0; else
            {
                l = 1;
            }

            int j = l * 1 + 528;
            a = j;
            Task k = default;
            return k;
        }

        private static void DisableComObjectEagerCleanupOutOfMemory(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Sets b to 3 and nothing else.
            b = 3;
        }

        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> CleanUpManagedDataLdindU(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Calls the cached dynamic call site's Target delegate, passing the site itself first
            // as CallSite requires and av as the operand. The result is stored in aw.
            object be = CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DefinedTypesCheckPermitOnly.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DefinedTypesCheckPermitOnly, av);
            aw = be;
            int bh;
            // The call site is used before this null check on a sibling static field; the check
            // only selects a = 160 for null or 161 for a value.
            if (CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.GetSubKeyNamesU == null) bh = 0; else
            {
                bh = 1;
            }

            int bf = bh * 1 + 160;
            a = bf;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bg = default;
            return bg;
        }

        private static List<string> getMacCodePageHasSameRules(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // The List enumerator is a struct passed by ref, so Current is read from the caller's
            // enumerator itself. The element is kept in n.
            string p = m.Current;
            n = p;
            int s;
            // HashSet.Add returns true only for a value not yet in the set, so first occurrences
            // give a = 732 and repeats give 733. For example, "a", "b", "a" give 732, 732, 733.
            if (i.Add(n)) s = 0; else
            {
                s = 1;
            }

            int q = s * 1 + 732;
            a = q;
            List<string> r = default;
            return r;
        }

        private static bool getFaultCodeSurname(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Path.GetExtension keeps the leading dot, so "tool.py" yields ".py". The set in g
            // must hold dotted entries to match, and a path without an extension yields an empty
            // string.
            string o = Path.GetExtension(k);
            l = o;
            // A listed extension gives a = 505, and an unlisted one gives 504. Whether case
            // matters depends on the comparer the set was built with.
            int p = (g.Contains(l) ? 1 : 0) * 1 + 504;
            a = p;
            bool q = default;
            return q;
        }

        private static void MetadataSectiondefaultPermissionSetIDTM(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int am;
            // A true flag in aa gives a = 245, and false gives 246.
            if (aa) am = 0; else
            {
                am = 1;
            }

            int al = am * 1 + 245;
            a = al;
        }

        private static bool TryRemoveClaimFinal(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.StartDocumentHashProperty g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // Releases the GIL state that the read step with this same parameter list acquired
            // into m, then sets b to 4.
            m.Dispose();
            b = 4;
            bool w = default;
            return w;
        }

        private static bool IConnectionPointSystemAclProtected(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Advances enumerator p. While items remain, a becomes -4 + 333 = 329; at the end it
            // becomes 333. The current item is not read here.
            int y = (p.MoveNext() ? 1 : 0) * -4 + 333;
            a = y;
            bool z = default;
            return z;
        }

        private static bool GenericWriteBeq(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Advances enumerator n. An available item gives a = -27 + 349 = 322, and the end of
            // the sequence gives 349.
            int y = (n.MoveNext() ? 1 : 0) * -27 + 349;
            a = y;
            bool z = default;
            return z;
        }

        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> StoreDeploymentMetadataPropertyEnumerationERRORREFTOINVALIDTYPELIB(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // A held GIL state in k gives a = 197, and null gives 198.
            if (k != null) bg = 0; else
            {
                bg = 1;
            }

            int be = bg * 1 + 197;
            a = be;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bf = default;
            return bf;
        }

        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> StrongNameIdentityPermissionCOREENDOFSTREAM(ref int a, ref int b, ref int c, Exception d, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // A null static call site on the nested type gives a = 113, and an existing one gives
            // 114.
            if (CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DSASignatureDeformatterUCOMIMoniker == null) bg = 0; else
            {
                bg = 1;
            }

            int be = bg * 1 + 113;
            a = be;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bf = default;
            return bf;
        }

        private static bool setNInameStackBehaviourPush(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets b to 2 and c to 348 and returns false; no argument is read.
            b = 2;
            c = 348;
            bool y = default;
            return y;
        }
    }

    #endregion //components

    #region runners

    #endregion //runners
}
