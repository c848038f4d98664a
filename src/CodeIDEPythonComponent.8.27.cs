/*
 * Holds the Python component's small step helpers. Each one receives its working values by
 * reference, performs at most one concrete action, and writes an integer into a, picked between
 * two nearby constants by a condition. The actions include truncating or reading a file, acquiring
 * the Python GIL, disposing an enumerator, splitting script text into lines, and advancing loop
 * counters over an input list. Some helpers set b to 0 and return a real value: file text, a list,
 * a task or false. Helpers that set b to another value, or only set a, return a default value.
 * Because every value is passed by ref, changes to counters, the GIL state or the lists are
 * visible to the caller once the helper returns.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Rhino;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Text.Json;
using Python.Runtime;
using Microsoft.CodeAnalysis;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading.Tasks;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes only a and returns a default list; a is 123 when
        /// getIsSingleByteCheckId.FlushfilterList is null and 124 when it holds a value.
        /// </summary>
        private static List<BothParameters> DefinitionIdentityFixed(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = (getIsSingleByteCheckId.FlushfilterList == null ?0:1)*1 +123;
            a = bd;
            List<BothParameters> be =default;
            return be;
        }

        /// <summary>
        /// Empties the file named by k and returns an empty string with b set to 0.
        /// </summary>
        private static string getAssemblyIsPrivateIsolatedStorageContainment(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // File.WriteAllText creates the file when it is absent and replaces any existing
            // content, so a later read of k starts from nothing. It throws when k is null or
            // empty, or when its directory does not exist.
            File.WriteAllText(k, string.Empty);
            string m =string.Empty;
            b =0;
            return m;
        }

        /// <summary>
        /// Tests whether h contains a fixed five-character sequence, hands the characters back
        /// through j, and returns a default string.
        /// </summary>
        private static string SharedgetTotalFreeSpace(ref int a, ref int b, ref int c, Exception d, ref UInt32 e, ref UInt32 f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            string l =h;
            // The five characters are produced at run time by XOR-ing pairs of numbers rather than
            // written as a literal.
            char[] p = new char[5]
            {
                (char)(240u ^ 223u), (char)(100u ^ 6u), (char)(190u ^ 215u), (char)(194u ^ 172u), (char)(26u ^ 53u)
            }
            ;
            // The same char array is stored in j, so the caller receives the exact characters that
            // were searched for.
            j = p;
            // a becomes 618 when h contains the sequence and 617 when it does not. The search is
            // ordinal and case-sensitive, and a null h throws NullReferenceException.
            a = (l.Contains(new string(p))?1:0)*1 +617;
            string q =default;
            return q;
        }

        /// <summary>
        /// Writes the constant 170 into a and returns a default list, with no other effect.
        /// </summary>
        private static List<BothParameters> AllowHexPrefixStartListening(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a =170;
            List<BothParameters> bd =default;
            return bd;
        }

        /// <summary>
        /// Advances both counters i and j by one, then compares i with the length of the
        /// component's XmlTypeNameFileSystemEnumerableFactory list.
        /// </summary>
        private static void CPlusPlusCMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUP(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BothParameters> f, ref List<BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Both counters move together, so i and j stay at the same offset from each other
            // across calls.
            j =1 +j;
            i =1 +i;
            // (1 * -12) + 262 gives 250 while i is still below Count, and 262 once it reaches it.
            // For example, i going from 4 to 5 against Count 5 yields 262, while Count 6 yields
            // 250.
            a = (i <ai.XmlTypeNameFileSystemEnumerableFactory.Count?1:0)*-12 +262;
        }

        /// <summary>
        /// a is 275 when the component's NestedPrivateMemberReference is set and 274 when it is
        /// null.
        /// </summary>
        private static void MetadataEnumResultWrapIUnknownWithComObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BothParameters> f, ref List<BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = (ai.NestedPrivateMemberReference==null?0:1)*1 +274;
        }

        /// <summary>
        /// Sets b to 3 and c to 743 and returns a default list; the list e is not touched.
        /// </summary>
        private static List<string> HostSecurityManagerOptionsreplicasAreQuitting(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b =3;
            c =743;
            List<string> m =default;
            return m;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock for the current thread and hands the
        /// resulting state back through g.
        /// </summary>
        private static void AssemblyReferenceSectiongetFormatJapaneseFirstYearAsANumber(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // The GILState returned by Py.GIL must be disposed on the same thread to release the
            // lock. If it is dropped without disposal, other threads stay blocked from Python.
            Py.GILState p = Py.GIL();
            g =p;
            a =487;
        }

        /// <summary>
        /// Checks whether the GIL state v is present: 298 when v is non-null, 299 when it is null.
        /// </summary>
        private static void HostProtectionAttributeRightArrow(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BothParameters> f, ref List<BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = (v!=null?0:1)*1 +298;
        }

        /// <summary>
        /// Disposes x and sets b to 3; the returned list is default, not e.
        /// </summary>
        private static List<BothParameters> getCharsGetInspectableArray(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // x must be non-null here, otherwise NullReferenceException is thrown before b is set.
            x.Dispose();
            b =3;
            List<BothParameters> bd =default;
            return bd;
        }

        /// <summary>
        /// Copies the enumerator's current element into aq, then sets a from
        /// getIsSingleByteCheckId.SecurityGenerateHash.
        /// </summary>
        private static List<BothParameters> ResolveEventArgsVTBYREF(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // t must be positioned on an element by a MoveNext that returned true; before that or
            // after the end, the value of Current is not defined for IEnumerator.
            object bd =t.Current;
            aq =bd;
            // 116 when SecurityGenerateHash is set, 115 when it is null.
            int be =(getIsSingleByteCheckId.SecurityGenerateHash == null?0:1)*1 +115;
            a = be;
            List<BothParameters> bf =default;
            return bf;
        }

        /// <summary>
        /// Sets b to 3 and c to 758 and returns a default list, with no work on the other
        /// arguments.
        /// </summary>
        private static List<string> GOToPointer(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            b =3;
            c =758;
            List<string> o =default;
            return o;
        }

        /// <summary>
        /// Writes the constant 178 into a and returns a default list.
        /// </summary>
        private static List<BothParameters> CompletionArgsInArray(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a =178;
            List<BothParameters> bd =default;
            return bd;
        }

        /// <summary>
        /// Sets b to 6 and c to 681 and returns a default string.
        /// </summary>
        private static string StringToHStringCryptoAPITransformMode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            b =6;
            c =681;
            string t =default;
            return t;
        }

        /// <summary>
        /// Reads the exit code of process g to choose a; returns a default string.
        /// </summary>
        private static string EndPrologTrySteal(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // a is 400 when g exited with code 0 and 399 for any other code. Process.ExitCode
            // throws InvalidOperationException if the process has not exited yet.
            a = (g.ExitCode == 0 ?1 : 0)*1 +399;
            string m =default;
            return m;
        }

        /// <summary>
        /// a is 746 when list e already holds k and 745 otherwise. List.Contains uses ordinal,
        /// case-sensitive string equality, so "Foo" and "foo" count as different entries.
        /// </summary>
        private static List<string> ToObjectgetUserDomainName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = (e.Contains(k)?1:0)*1 +745;
            List<string> m =default;
            return m;
        }

        /// <summary>
        /// Resets the per-script working values before line-by-line processing of q: an empty
        /// dictionary y, flag z cleared, line index ab at zero.
        /// </summary>
        private static List<BothParameters> setXmlNameSpaceHasKey(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            y =new Dictionary<string, (string, string)>();
            z =false;
            // Splitting only on '\n' keeps any '\r' from Windows line endings at the end of each
            // line. "a\r\nb\n" gives ["a\r", "b", ""], including an empty final element after a
            // trailing newline.
            aa =q.Split('\n');
            ab =0;
            // a is fixed at 86 once the setup is complete, whatever q contained.
            a =86;
            List<BothParameters> bd =default;
            return bd;
        }

        /// <summary>
        /// Same comparison as the counter-advancing helper above but without incrementing i or j:
        /// 250 while i &lt; Count, 262 once i reaches Count.
        /// </summary>
        private static void UseUserProtectedKeyFallbackBuffer(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BothParameters> f, ref List<BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = (i <ai.XmlTypeNameFileSystemEnumerableFactory.Count?1:0)*-12 +262;
        }

        /// <summary>
        /// Starts the component's setArgsKerbInteractiveLogon method on the thread pool and keeps
        /// the running task in TabSetPublicKey and in g.
        /// </summary>
        private static Task SharedBoolgetOffsetToStringData(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Task.Run returns immediately; any exception thrown by the method is captured in the
            // task and surfaces only when the task is awaited or waited on.
            TabSetPublicKey =Task.Run(h.setArgsKerbInteractiveLogon);
            Task i =TabSetPublicKey;
            g =i;
            b =3;
            c =556;
            // The return value is default, so the started task reaches the caller only through g,
            // and b = 3 accompanies this path.
            Task j =default;
            return j;
        }

        /// <summary>
        /// Sets b to 2 and c to 506 and returns false (the default bool), leaving the reader and
        /// the other arguments untouched.
        /// </summary>
        private static bool ProgIdgetOffsetToStringData(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref BrowserRefreshCustom g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            b =2;
            c =506;
            bool t =default;
            return t;
        }

        private static void HostContextBindingFlags(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // a is 27 when a file exists at path i and 26 otherwise. File.Exists returns false
            // rather than throwing for a null or invalid path, or when access is denied.
            a = (File.Exists(i)?1:0)*1 +26;
        }

        /// <summary>
        /// Runs the component's TryEnterYearMonthDuration and then sets b to 3 and c to 474; the
        /// GIL state e is not used.
        /// </summary>
        private static void RemotingAssertArabicNumber(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
                    f.TryEnterYearMonthDuration();
            b =3;
            c = 474               ;
        }

        private static List<BothParameters> PersianCalendargetTotalFreeSpace(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // 66 when getIsSingleByteCheckId.setInheritedgetCopyright is set, 65 when it is null.
            int bd =(getIsSingleByteCheckId.setInheritedgetCopyright == null?0:1)*1 +65;
            a = bd;
            List<BothParameters> be =default;
            return be;
        }

        /// <summary>
        /// Checks whether enumerator m can be disposed and keeps the cast result in r for a later
        /// Dispose.
        /// </summary>
        private static bool CustomFormatMaskContainedInManifestFile(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The as cast yields null both when m does not implement IDisposable and when m itself
            // is null, so the two cases are not told apart.
            IDisposable x =(m as IDisposable);
            r =x;
            // 375 when r is disposable, 376 when it is null.
            a = (r!=null?0:1)*1 +375;
            bool y =default;
            return y;
        }

        /// <summary>
        /// Calling MoveNext here advances q as a side effect, so its Current then refers to the
        /// next element.
        /// </summary>
        private static string GetUIntgetCurrentPrincipal(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // (1 * -4) + 665 gives 661 when another element exists and 665 when the sequence is
            // exhausted.
            a = (q.MoveNext()?1:0)*-4 +665;
            string t =default;
            return t;
        }

        /// <summary>
        /// Returns the task stored in g with b set to 0, so the task started earlier is passed on
        /// as the result.
        /// </summary>
        private static Task UnicodeDataHeaderSetCode(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            Task i =g;
            b =0;
            return i;
        }

        /// <summary>
        /// Reads the entire file at k as text and returns it with b set to 0; a missing file or
        /// null path throws.
        /// </summary>
        private static string INVOKEFUNCMemberChild(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            string m =File.ReadAllText(k);
            b =0;
            return m;
        }

        /// <summary>
        /// Normalises a name in e and locates its first dot.
        /// </summary>
        private static void LoggerIdRegistry(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // Trimming first means surrounding spaces do not shift the dot index: "  np.array "
            // becomes "np.array" with d = 2.
            e =e.Trim();
            d =e.IndexOf('.');
            // When d > 0 the sum is (1 - 1) * -1 + 331 = 331. When d is -1 (no dot) or 0 (leading
            // dot, as in ".x") it is (0 - 1) * -1 + 331 = 332, so a leading dot counts the same as
            // no dot.
            a =((d >0?1 :0)+-1) * -1*1 +331;
        }

        private static string AllowMultipleGetEventItfType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // a is 651 when g is null or empty and 649 when it has text.
            a = (string.IsNullOrEmpty(g)?1:0)*2 +649;
            string t =default;
            return t;
        }

        /// <summary>
        /// Returns the list held in e as the result, with b set to 0.
        /// </summary>
        private static List<BothParameters> DaylightTimeStructModeNOOP(ref int a, ref int b, ref int c, Exception d, ref List<BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<BothParameters> bd = e;
            b =0;
            return bd;
        }

        /// <summary>
        /// Appends k to e and returns that same list instance with b set to 0.
        /// </summary>
        private static List<string> CombineIConstructionReturnMessage(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // List.Add does not check for duplicates, so the same name can be added more than once
            // unless the caller tests with Contains first.
            e.Add(k);
            List<string> m =e;
            b =0;
            return m;
        }

        /// <summary>
        /// a is 334 when e is null, empty or whitespace only, and 333 otherwise.
        /// </summary>
        private static void NternaldwTickCountDeadline(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            a = (string.IsNullOrWhiteSpace(e)?1:0)*1 +333;
        }

        /// <summary>
        /// Returns e unchanged as the result, with b set to 0.
        /// </summary>
        private static List<string> NewobjTraceSynchronousWorkBegin(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            List<string> m =e;
            b =0;
            return m;
        }

        /// <summary>
        /// Always returns false with b set to 0, without inspecting the match or version arguments.
        /// </summary>
        private static bool CompareInfoSetIn(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            bool h =false;
            b =0;
            return h;
        }

        /// <summary>
        /// Copies the Python home directory from pyRuntimeInfo into PythonEngine, then sets a from
        /// whether a sys.path value is present.
        /// </summary>
        private static void setPolicyStatementIEnumSTORECATEGORY(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.PoprefpopipopigetUsageAllowed d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // 574 when pyRuntimeInfo.SysPath is null or empty, 573 when it has a value.
            a = (string.IsNullOrEmpty((pyRuntimeInfo.SysPath))?1:0)*1 +573;
        }

        /// <summary>
        /// Handles a failure while obtaining runtime information: the exception is stored in o and
        /// its message in p, and the runtime info j is cleared to null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo opModulusGetNativeOverlappedState(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            Exception t =d;
            o =t;
            // d must not be null here, since reading Message on a null exception throws
            // NullReferenceException.
            p =o.Message;
            CodeIDEPythonComponent.PyRuntimeInfo u =null;
            j =u;
            b =3;
            c =782;
            // The returned value is default (null); the failure details reach the caller only
            // through o and p, with b = 3 and c = 782.
            CodeIDEPythonComponent.PyRuntimeInfo v =default;
            return v;
        }
    }
}
