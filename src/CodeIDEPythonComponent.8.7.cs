/*
 * Holds single steps of the Python script component's work as static methods. Each step acts on
 * locals passed by ref, then records an outcome. Many steps write a step code into a using the
 * pattern (test ? 1 : 0) * k + base, so one test picks between two codes k apart; the others set
 * b, and sometimes c. The steps set up the Python runtime through the static pyRuntimeInfo,
 * Runtime.PythonDLL and PythonEngine. They also drain a child process, compare paths, deserialize
 * JSON from bytes and walk per-input lists. Methods with identical parameter lists share one set
 * of locals, so values written by one step are visible to the next.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads slot z of both the value array i and the parameter list f, so z must be a valid
        /// index in both. It stores whether i[z] holds a value in aa. It then sets a to 243 for a
        /// required parameter or 244 for an optional one; for example, z = 0 with f[0].IsOptional
        /// false gives 243.
        /// </summary>
        private static void SerStackSystemTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            var al = i[z] != null;
            aa = al;
            var am = (f[z].IsOptional ? 1 : 0) * 1 + 243;
            a = am;
        }

        /// <summary>
        /// Hands back the list already held in e unchanged and sets b to 0; no other ref argument
        /// is touched.
        /// </summary>
        private static List<string> IStructuralEquatableGetCallingAssembly(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            var n = e;
            b = 0;
            return n;
        }

        /// <summary>
        /// Appends the message carried by d to the component's persistCompMsg list before
        /// branching, so d must not be null. The same pyRuntimeInfo test as in
        /// GetDynamicModuleDoubleToIntBits then follows.
        /// </summary>
        private static void addDomainUnloadEnumConnectionPoints(ref int a, ref int b, ref int c, ref BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {
            f.persistCompMsg.Add(d.Message);
            byte i;
            // A loaded runtime description gives a = 539; a null pyRuntimeInfo gives 540.
            if (pyRuntimeInfo != null) i = 0; else
            {
                i = 1;
            }
            var g = i * 1 + 539;
            a = g;
        }

        /// <summary>
        /// Sets a to 76 and returns null without reading any other argument.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SupportsDaylightSavingTimeControlBreak(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Folder, string File)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Folder, string File)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 76;

            return default;
        }

        /// <summary>
        /// Sets a to 539 when the static pyRuntimeInfo is set and 540 when it is null, with no side
        /// effect.
        /// </summary>
        private static void GetDynamicModuleDoubleToIntBits(ref int a, ref int b, ref int c, ref BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {
            sbyte i;
            if (pyRuntimeInfo != null) i = 0; else
            {
                i = 1;
            }
            var g = i * 1 + 539;
            a = g;
        }

        /// <summary>
        /// Compares d with the component's ParameterTypeDoesDefinitionMatchReference string using
        /// an ordinal, case-sensitive comparison. A match gives a = 392 and any difference gives
        /// 393; two null strings count as equal.
        /// </summary>
        private static void RemoteOnlyJapaneseEra(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int j;
            if (string.Equals(d, g.ParameterTypeDoesDefinitionMatchReference, StringComparison.Ordinal)) j = 0; else
            {
                j = 1;
            }
            var i = j * 1 + 392;
            a = i;
        }

        /// <summary>
        /// Decides whether two paths name the same location.
        /// </summary>
        private static bool REVISIONNUMBERDataCollector(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            var j = StringComparison.Ordinal;
            e = j;
            // Both paths go through Path.GetFullPath first, so relative segments are resolved:
            // "C:\x\..\y" matches "C:\y", but "C:\Y" does not, because the comparison is ordinal.
            // GetFullPath throws on null, empty or malformed input.
            var k = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
            f = k;
            // The match result lives only in f; the returned bool is always false, so the value
            // must be read from f.
            b = 4;
            c = 789;
            return default;
        }

        /// <summary>
        /// Always returns false and sets b to 0 without examining g or the other arguments.
        /// </summary>
        private static bool IsPunctuationErrorWrapper(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            var i = false;
            b = 0;
            return i;
        }

        /// <summary>
        /// Only sets b to 3.
        /// </summary>
        private static void ToFileTimeRegisteredChannelList(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 3;
        }

        /// <summary>
        /// Releases the Python object held in g, so g must be non-null, then sets b to 3 and
        /// returns false.
        /// </summary>
        private static bool GetTimeOfLastChangeDeploymentManifestBytes(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            g.Dispose();
            b = 3;

            return default;

        }

        /// <summary>
        /// Sets b to 4 and c to 721 and returns null.
        /// </summary>
        private static List<string> getThreadingModelFImmediateBind(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 4;
            c = 721;

            return default;

        }

        /// <summary>
        /// Picks a = 128 when PrivilegeInputEncoding.ConcurrentQueueUTFMarshaler is null and 129
        /// when it is set; it returns null.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> KeyHandleKeyAvailable(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Folder, string File)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Folder, string File)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            byte bg;
            if (PrivilegeInputEncoding.ConcurrentQueueUTFMarshaler == null) bg = 0; else
            {
                bg = 1;
            }
            var be = bg * 1 + 128;
            a = be;

            return default;
        }

        /// <summary>
        /// Clears the component's AllowBracesSetMethodSourceRange reference and sets b to 0.
        /// </summary>
        private static void GetSharedStringMakerEnumAssembliesFlags(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.AllowBracesSetMethodSourceRange = null;
            b = 0;
        }

        /// <summary>
        /// Keeps the enumerator i in m as an IDisposable, so a later step can release it.
        /// </summary>
        private static string OemMinusExists(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            var n = i as IDisposable;
            m = n;
            int q;
            // a becomes 611 when the enumerator can be disposed and 612 when it cannot, which also
            // covers a null i. The returned string is always null.
            if (m != null) q = 0; else
            {
                q = 1;
            }
            var o = q * 1 + 611;
            a = o;
            string p = default;
            return p;
        }

        /// <summary>
        /// Only sets b to 4.
        /// </summary>
        private static void GetSingleArrayRunSynchronously(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            b = 4;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void AlphaBoolgetIsWriterLockHeld(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            b = 0;

        }

        /// <summary>
        /// Here the flag starts at 0 and becomes 1 when
        /// MidpointRoundingStandard.ModuleBuilderDataAnyWritersSince is set, giving a = 339 in that
        /// case and 338 when it is null; the method returns false.
        /// </summary>
        private static bool CurrencyDecimalSeparatorHostAppDomainEvidence(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            var aa = 0;
            if (MidpointRoundingStandard.ModuleBuilderDataAnyWritersSince != null) aa = 1;
            var y = aa * 1 + 338;
            a = y;

            return default;
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance hook, then sets b to 5 and c to 222.
        /// </summary>
        private static void StartListeninggetCdfIdentity(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            m.BeforeSolveInstance();
            b = 5;
            c = 222;
        }

        /// <summary>
        /// Advances the shared index z and loops back while parameters remain.
        /// </summary>
        private static void AddSurrogateReplaceAll(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            var al = z + 1;
            z = al;
            // The factor -6 makes a continuing loop give 242 and an exhausted one 248. With
            // f.Count = 3, moving z from 1 to 2 gives 242, and moving it from 2 to 3 gives 248.
            // SerStackSystemTime reads f[z] at the new index, so it is only reached while z <
            // f.Count.
            var am = (z < f.Count ? 1 : 0) * -6 + 248;
            a = am;
        }

        /// <summary>
        /// Only sets b to 3 and returns null.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SafeCspHandleRegisteredWaitHandleSafe(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Folder, string File)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Folder, string File)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 3;

            return default;
        }

        /// <summary>
        /// Deserializes the UTF-8 JSON bytes in f into a HasSecuritygetIsNull object with
        /// System.Text.Json. Malformed JSON throws a JsonException out of this step.
        /// </summary>
        private static bool TimeZoneTokenWednesday(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref HasSecuritygetIsNull g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            var v = JsonSerializer.Deserialize<HasSecuritygetIsNull>(f);
            g = v;

            var y = 0;
            // A JSON null literal yields a null object, which gives a = 476; any object gives 475.
            // The returned bool is always false.
            if (g == null) y = 1;
            var w = y * 1 + 475;
            a = w;

            return default;
        }

        /// <summary>
        /// Sets a to 301 when the process e has already exited and 300 while it is still running.
        /// </summary>
        private static void ConsoleModifiersMath(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            var f = (e.HasExited ? 1 : 0) * 1 + 300;
            a = f;
        }

        /// <summary>
        /// Like IStructuralEquatableGetCallingAssembly, it returns e unchanged and sets b to 0.
        /// </summary>
        private static List<string> PrivilegeOpenMethod(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            var n = e;
            b = 0;
            return n;
        }

        /// <summary>
        /// Always returns false and sets b to 0.
        /// </summary>
        private static bool getMinutesSwitch(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            var o = false;
            b = 0;
            return o;
        }

        /// <summary>
        /// Writes the DLL path held in m into the runtime description l, which must be non-null,
        /// then sets a to 756 and returns null.
        /// </summary>
        private static PyRuntimeInfo CalendarHijriIConstantMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            l.PythonDllPath = m;
            a = 756;
            return default;
        }

        /// <summary>
        /// Passes the Python result in ac to the component's AtIdrefReturnMessage along with the
        /// data access object and the literal index 0. It then sets b to 5 and c to 268.
        /// </summary>
        private static void FindTokenCurrentManagedThreadId(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            aj.AtIdrefReturnMessage(ak, 0, ac);
            b = 5;
            c = 268;
        }

        /// <summary>
        /// Requires pyRuntimeInfo to be set; the null test in the steps that yield 539 or 540
        /// separates the two cases.
        /// </summary>
        private static void AuditRuleFactoryMemberFilter(ref int a, ref int b, ref int c, ref BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {
            // pythonnet loads the library named by Runtime.PythonDLL when the engine starts, so
            // the path has to be assigned before initialization. The interpreter path is kept in
            // the static pyExePath.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            byte g;
            // The factor 4 spreads the choice: an embedded runtime gives a = 552 and any other
            // gives 548.
            if (pyRuntimeInfo.IsEmbedded) g = 1; else
            {
                g = 0;
            }
            var i = g * 4 + 548;
            a = i;
        }

        /// <summary>
        /// Collects a finished child process's error output into k. The process must have been
        /// started with both output streams redirected, or reading them throws.
        /// </summary>
        private static string IEEERemainderHandleRef(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // Both streams are read asynchronously before waiting. A child that fills one pipe's
            // buffer while the parent blocks on exit would otherwise never finish.
            var n = g.StandardOutput.ReadToEndAsync();
            i = n;
            var o = g.StandardError.ReadToEndAsync();
            j = o;
            // Waits at most 60000 ms (one minute); on timeout the process is handed to
            // CommonDesktopDirectoryEndGetResponse.
            var s = g.WaitForExit(60000);
            if (!s) CommonDesktopDirectoryEndGetResponse(g);

            // Blocks until both reads complete; standard output is discarded and only the error
            // text is kept.
            _ = i.Result;
            var p = j.Result;
            k = p;
            // A process that exited in time gives a = 374 and a timed-out one gives 373. The
            // returned string is always null.
            var q = (s ? 1 : 0) * 1 + 373;
            a = q;

            string r = default;
            return r;
        }

        /// <summary>
        /// Returns the whole text of the file named by l and sets b to 0; a missing or unreadable
        /// file throws.
        /// </summary>
        private static string TplEtwProviderCommonAdminTools(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            var n = File.ReadAllText(l);
            b = 0;
            return n;
        }

        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> IEnumIDENTITYATTRIBUTEIntPtrArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Folder, string File)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Folder, string File)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Steps the enumerator u once. An available item gives a = 116, and running off the
            // end gives 120.
            var be = (u.MoveNext() ? 1 : 0) * -4 + 120;
            a = be;

            return default;
        }

        /// <summary>
        /// An initialized Python engine gives a = 553 and an uninitialized one gives 547.
        /// </summary>
        private static void WillNotCorruptStateGlobalSwitch(ref int a, ref int b, ref int c, ref BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {
            var g = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 547;
            a = g;
        }

        /// <summary>
        /// Releases the disposable held in s, which must be non-null, then sets b to 3 and returns
        /// false.
        /// </summary>
        private static bool NativeCalendarNamegetUtcTicks(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            s.Dispose();
            b = 3;

            return default;
        }

        /// <summary>
        /// Sets b to 2 and c to 676 and returns null.
        /// </summary>
        private static string FromCanceledCreateAttributeCallback(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 2;
            c = 676;

            return default;
        }

        /// <summary>
        /// Starts a fresh list in e and records in f whether the process runs on Windows.
        /// </summary>
        private static List<string> StrongNameTokenFromAssemblyExsetAsCy(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            var n = new List<string>();
            e = n;
            var o = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            f = o;

            int r;
            // An empty or whitespace-only m gives a = 688; any other text gives 689. The returned
            // list is always null; the new list is reached through e.
            if (string.IsNullOrWhiteSpace(m)) r = 0; else
            {
                r = 1;
            }
            var p = r * 1 + 688;
            a = p;

            return default;
        }

        /// <summary>
        /// Sets b to 3 and c to 617 and returns null.
        /// </summary>
        private static string LocalDataStoreMgrcallback(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 3;
            c = 617;

            return default;
        }

        /// <summary>
        /// Reads d.TokenLinkedTokenCreateFromUrl, so d must be set. A non-null value gives a = 572
        /// and null gives 571; the method returns null.
        /// </summary>
        private static BeginGetRequestStreamVTBOOL SiteIdentityPermissionAttributeDNN(ref int a, ref int b, ref int c, ref setCreatesetOffsetLow d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, HasSecuritygetIsNull l, CodeIDEPythonComponent m)
        {
            var n = (d.TokenLinkedTokenCreateFromUrl != null ? 1 : 0) * 1 + 571;
            a = n;
            return default;
        }

        /// <summary>
        /// Sets a to 345 when MidpointRoundingStandard.LdlocaSNamedPermissionSet is set and 344
        /// when it is null, then returns false.
        /// </summary>
        private static bool memidgetPMDesignator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            var aa = 0;
            if (MidpointRoundingStandard.LdlocaSNamedPermissionSet != null) aa = 1;
            
            var y = aa * 1 + 344;
            a = y;

            return default;
        }

        /// <summary>
        /// Tests whether a GIL state object is held in i: present gives a = 213, absent gives 214.
        /// </summary>
        private static void getDependentAssemblyGetTempPath(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int o;
            if (i != null) o = 0; else
            {
                o = 1;
            }
            var n = o * 1 + 213;
            a = n;
        }

        /// <summary>
        /// Starts a fresh list in e and stores the current executable's path in f.
        /// </summary>
        private static string ReadAttributesPublisherIdentityPermission(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            var u = new List<string>();
            e = u;
            // MainModule can be null, and the null-conditional access then leaves f null instead
            // of throwing.
            var v = Process.GetCurrentProcess().MainModule?.FileName;
            f = v;
            // A null or empty path gives a = 629, and a usable one gives 622. The returned string
            // is always null.
            var w = (string.IsNullOrEmpty(f) ? 1 : 0) * 7 + 622;
            a = w;

            return default;
        }

        /// <summary>
        /// Cuts e down to its first d characters, so d must lie between 0 and e.Length or Substring
        /// throws.
        /// </summary>
        private static void PaddingModegetIsSecurityTransparent(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            string g = e.Substring(0, d);
            e = g;
            // A blank remainder gives a = 310 and any visible text gives 309. For example, "abc #
            // x" cut at d = 4 leaves "abc ", which is not blank, so a = 309.
            var i = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = i;

        }

        /// <summary>
        /// Releases the disposable held in p, which must be non-null, then sets b to 5 and returns
        /// null.
        /// </summary>
        private static string MvidValuesetResourceManagerControl(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            p.Dispose();
            b = 5;

            return default;
        }

        /// <summary>
        /// Sets a to 445 when the Python engine is initialized and 444 when it is not, with no
        /// other effect.
        /// </summary>
        private static void IsExplicitLayoutIsNullOrWhiteSpace(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            byte g;
            if (PythonEngine.IsInitialized) g = 1; else
            {
                g = 0;
            }
            var h = g * 1 + 444;
            a = h;
        }
    }
}
