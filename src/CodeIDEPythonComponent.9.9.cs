/*
 * Static helpers of the Python component that each carry out one small step of a larger routine
 * and report where it goes next through the shared ref integers a, b and c. A step reads or
 * updates the caller's locals, which arrive by reference. Examples include disposing Python
 * handles, taking the Python global interpreter lock, calling a member through a dynamic call
 * site, reading a process module's file name and advancing an enumerator. Afterwards the step
 * writes a numeric code into a, or sets b and sometimes c. Many steps turn a test into that code
 * with the pattern (test ? 1 : 0) * k + base, so the caller must read a after every call to learn
 * which step follows. Most steps return default, and their real results leave through ref
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Passes the caller's list g straight back and sets b to 0; a and c are not written, so
        /// they keep whatever the caller last stored in them.
        /// </summary>
        static List<string> ContractMethodOnTypeBuilderInstantiation(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            List<string> p = g;
            b = 0;
            return p;
        }

        /// <summary>
        /// This releases the two Python object handles in a fixed order, clearing the first one's
        /// field once it is disposed. If either is already null, the method stops with 453 or 454
        /// before the remaining fields are cleared.
        /// </summary>
        static void CallConvCdeclMakePointerType(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            PyObject e = d.MscorlibDictionaryKeyCollectionDebugViewgetProgID;
            if (e == null)
            {
                // Returning here leaves b untouched and skips the second handle, so 453 tells the
                // caller that nothing after the first check was released or cleared.
                a = 453;
                return;
            }
            e.Dispose();
            d.MscorlibDictionaryKeyCollectionDebugViewgetProgID = null;

            PyObject f = d.WaitTimeoutCollectionBase;
            if (f == null)
            {
                a = 454;
                return;
            }
            // The second handle's field is not cleared at this point; it is set to null only in
            // the shared clearing block below, once this disposal has returned without throwing.
            f.Dispose();

            // The remaining fields are cleared only after both disposals succeed. Clearing them
            // prevents a later pass from disposing the same handle twice.
            d.TryEntergetCompilationRelaxations = null;
            d.MscorlibDictionaryKeyCollectionDebugViewgetProgID = null;
            d.WaitTimeoutCollectionBase = null;
            // b is set to 0 only on the path where both handles were present and disposed, so the
            // two early exits can be told apart from success by b as well as by a.
            b = 0;
        }

        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> DemandedgetUsageAllowed(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The null test is bound at run time through dynamic, so any equality operator on aw's
            // runtime type takes part. Worked example: a null aw gives 1 * 18 + 162 = 180 in a,
            // and a non-null aw gives 162.
            int be = ((dynamic)aw == null ? 1 : 0) * 18 + 162;
            a = be;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> bf = default;
            return bf;
        }

        static PyRuntimeInfo AssemblyReferenceFlagsInternalPrimitiveTypeE(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // A null or empty VersionDll on m gives 1 * 7 + 749 = 756; any other value gives 749.
            // The returned default carries no information; only a is meaningful.
            int u = (string.IsNullOrEmpty(m.VersionDll) ? 1 : 0) * 7 + 749;
            a = u;
            PyRuntimeInfo v = default;
            return v;
        }

        static string userPathIsSurrogatePair(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // The two unsigned values are compared directly, so no negative case exists. If f is
            // below e, a gets -11 + 598 = 587; otherwise a gets 598.
            int m = (f < e ? 1 : 0) * -11 + 598;
            a = m;
            string n = default;
            return n;
        }

        static void TYPEFLAGFDUALWriteArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The instance call runs first with the data access object and the values af and ag; b
            // = 1 and c = 259 are written only if it returns normally, so an exception leaves b
            // and c as they were.
            aj.IsImplicitlyDereferencedLinux(ak, af, ag);
            b = 1;
            c = 259;
        }

        static void MonitoringIsEnabledgetObjectAceFlags(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Disposing releases the Python dictionary, but the ref y still points at the disposed
            // object afterwards, so a later null check on y does not by itself show that it was
            // disposed.
            y.Dispose();
            b = 3;
        }

        static PyRuntimeInfo MapToDictionaryAdapterArgArrayPlusOffTooSmall(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // When s is true the code is 0 + 757 = 757; when s is false it is 1 * 1 + 757 = 758.
            int u = (s ? 0 : 1) * 1 + 757;
            a = u;
            PyRuntimeInfo v = default;
            return v;
        }

        static void ruleGetType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Casting y to object makes this a plain reference test that bypasses any equality
            // operator PyDict may define. A live reference gives 270 and a null one gives 271.
            int al = ((object)y != null ? 0 : 1) * 1 + 270;
            a = al;
        }

        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetCustomAttributesTypeLoadException(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be;
            // The index ac is incremented before the bounds test, so the test below checks the
            // next position rather than the one just handled.
            ac = be = ac + 1;

            // While ac is still inside ab, a gets -7 + 89 = 82; once it reaches the end, a gets
            // 89. Worked example: for ab of length 3, stepping ac from 1 to 2 gives 82, and
            // stepping it from 2 to 3 gives 89.
            int bf = (ac < ab.Length ? 1 : 0) * -7 + 89;
            a = bf;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> bg = default;
            return bg;
        }

        static PyRuntimeInfo HeaderNamespacehead(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // BaseBinaryFailureKind receives m and the flag t before m is copied into k. The
            // caller must read the result from k, because this method returns default; b = 1 and c
            // = 760 follow the copy.
            BaseBinaryFailureKind(m, t);
            PyRuntimeInfo u = m;
            k = u;
            b = 1;
            c = 760;
            PyRuntimeInfo v = default;
            return v;
        }

        static void ContextFormLocalDateTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The parameter at index j of setSurrogateSelectorXmlAttribute decides the code: item
            // access gives 228, and any other Grasshopper access mode such as list or tree gives 1
            // * 3 + 228 = 231. An index j outside the collection throws before a is written.
            int al = aj.setSurrogateSelectorXmlAttribute[j].Access != GH_ParamAccess.item ? 1 : 0;
            int am;
            a = am = al * 3 + 228;
        }

        static List<string> IUnrestrictedPermissionExceptionArgument(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // n is fixed at 1, so the test is always true and o always comes out as 0 * 1 + 697 =
            // 697.
            int n = 1;
            int o = (n != 0 ? 0 : 1) * 1 + 697;
            a = o;
            List<string> p = default;
            return p;
        }

        static string getSignedFileAddMethod(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Copies s into t and sets b = 4 and c = 660. The string result reaches the caller
            // through t, not through the return value, which is default.
            string u = s;
            t = u;
            b = 4;
            c = 660;
            string v = default;
            return v;
        }

        static string ErasMutexSecurity(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // The enumerator's current item is cast to ProcessModule, so an item of any other type
            // throws InvalidCastException here. The module's file name is stored in j for later
            // steps.
            string n = ((ProcessModule)i.Current).FileName;
            j = n;
            // A null or empty file name gives 2 + 606 = 608 in a; a non-empty one gives 606.
            int o = (string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 606;
            a = o;
            string p = default;
            return p;
        }

        static bool ResultAddressOfMember(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            // No test is made: a is set to 785 whatever e, f, g and i hold, and the method returns
            // false.
            a = 785;
            bool j = default;
            return j;
        }

        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> IEnumVARIANTSetProfileRoot(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The buffer is filled by combining pairs of constants with XOR, and the resulting
            // five characters become the member name handed to the runtime binder below.
            char[] bj = new char[5];
            object be;
            i = be = bj;

            ((char[])i)[0] = (char)('2' ^ 'B');
            ((char[])i)[1] = (char)((char)0xAF ^ (char)0xCE);
            ((char[])i)[2] = (char)((char)0x90 ^ (char)0xE2);
            ((char[])i)[3] = (char)((char)0xE2 ^ (char)0x91);
            ((char[])i)[4] = (char)((char)0x0B ^ (char)0x6E);
            // A new call site is created on every call and stored in a static field, replacing any
            // earlier one. The binder treats the first argument by its runtime type and the
            // second, a string, by its compile-time type, resolving access relative to
            // CodeIDEPythonComponent.
            EventFieldAttributeIsBrowserSave.RSAPKCSKeyExchangeFormatterDocumentType = CallSite<Func<CallSite, object, string, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(
                    CSharpBinderFlags.None,
                    new string(bj),
                    null,
                    typeof(CodeIDEPythonComponent),
                    new[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null)
                    }));
            // Invokes the bound member on l with j as its argument and stores whatever comes back
            // in n; binder failures surface as exceptions from this call.
            object bf = EventFieldAttributeIsBrowserSave.RSAPKCSKeyExchangeFormatterDocumentType.Target(EventFieldAttributeIsBrowserSave.RSAPKCSKeyExchangeFormatterDocumentType, l, j);
            n = bf;
            // A null IsSeparatorSubstring gives 60 in a, and any non-null value gives 61.
            int bk = EventFieldAttributeIsBrowserSave.IsSeparatorSubstring == null ? 0 : 1;
            int bg;
            a = bg = bk * 1 + 60;

            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> bh = default;
            return bh;
        }

        static void CheckOpenSubKeyWithWritablePermissionCreateFromBinaryForm(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Acquiring the interpreter lock blocks until it is free. The state is kept in w
            // because it must be disposed later, on the same thread, to release the lock.
            // DeferredDisposableLifetimeGivenName performs such a release for a state it receives.
            Py.GILState al = Py.GIL();
            w = al;
            a = 240;
        }

        static bool DeferredDisposableLifetimeGivenName(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // Disposing the state releases the interpreter lock taken with Py.GIL. After that, b
            // is set to 4 and the method returns false.
            e.Dispose();
            b = 4;
            bool m = default;
            return m;
        }

        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CheckOpenSubKeyWithWritablePermissionCalendarWeekRule(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Only b changes, to 2. The returned list is default, so the caller must not treat it
            // as a result.
            b = 2;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> be = default;
            return be;
        }


        static void NoWindowsICOMServerEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // a is set to 264 unconditionally; none of the other parameters are read.
            a = 264;
        }



        static void EncodedTypeWinRTClassActivator(ref int a, ref int b, ref int c, ref RegistryGetUserStoreForSite d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Sets b to 0 and touches nothing else.
            b = 0;
        }

        static string wMinorVerNumTypeAttributes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Hands back l as the result and sets b to 0; this is one of the few steps whose
            // return value carries data.
            string n = l;
            b = 0;
            return n;
        }

        static string ObjectNullIDynamicProperty(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Copies o into n and sets b = 4 and c = 683. The string leaves through n, and the
            // return value is default.
            string q = o;
            n = q;
            b = 4;
            c = 683;
            string r = default;
            return r;
        }

        static bool CalendarTypeAllFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // An initialized Python engine gives 1 + 313 = 314 in a, and an uninitialized one
            // gives 313. The bool result is always default.
            int y = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            a = y;
            bool z = default;
            return z;
        }

        static string SingleProducerSingleConsumerQueueDebugViewGetNativeOverlappedState(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // MoveNext advances p as a side effect, so each call moves the enumeration forward by
            // one. A further element gives -12 + 648 = 636; exhaustion gives 648.
            int u = (p.MoveNext() ? 1 : 0) * -12 + 648;
            a = u;
            string v = default;
            return v;
        }

        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ExecutiongetIsError(ref int a, ref int b, ref int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets a to 191 without reading any parameter, and returns default.
            a = 191;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> be = default;
            return be;
        }

        static void getXmlNameSpacegetWantsToListen(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Only the first element is converted to decide the type: a null managed object falls
            // back to typeof(object). An empty e throws ArgumentOutOfRangeException before
            // anything else runs.
            Type p = e[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            g = p;
            List<object> q = new List<object> { };
            i = q;
            // The enumerator runs over a copy made by ToList, so later changes to e do not
            // invalidate it. The empty list in i is where converted items are meant to be gathered
            // by later steps.
            List<PyObject>.Enumerator r = e.ToList().GetEnumerator();
            j = r;
            a = 291;
        }

        static void InternalMemberValueEDisableEvents(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            // Only b changes, to 3.
            b = 3;
        }

        static void getModuleRefanyval(ref int a, ref int b, ref int c, ref RegistryGetUserStoreForSite d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // A null or empty PythonHome on pyRuntimeInfo gives 1 + 549 = 550 in a; any other
            // value gives 549.
            int h = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
            a = h;
        }

    }
}
