/*
 * Each static method here is one step on the partial CodeIDEPythonComponent. It receives its
 * working values as ref parameters and does one small thing: test a condition, advance an
 * enumerator, build a PyRuntimeInfo from lines of text, take the Python GIL, read a typed
 * Grasshopper input through reflection, clear a file or expire the solution. It then stores an
 * integer in a, or sets b and c. Two-way outcomes are written arithmetically: a 0/1 flag is
 * multiplied by a small factor and added to a base, so each branch leaves a different number in a.
 * Values pass between steps only through the shared ref parameters, the component instance and
 * static fields such as pyRuntimeInfo. Most methods with a return type give back default, and the
 * real results leave through ref parameters. Several of the steps that set b to 0 instead return a
 * list, string, PyObject or bool they were handed or built.
 */
using Grasshopper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Threading.Tasks;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Grasshopper.GUI.Script;
using GH_IO.Serialization;
using GhostWriter.Classes;
using GhostWriter.Settings;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Of its many ref parameters, only aa and a change: aa becomes true and a becomes 87. The
        /// returned list is always default (null), so callers get nothing from the return value and
        /// must read aa instead.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> BackgroundMasksetUsageAllowed(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            bool be = true;
            aa = be;
            a = 87;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bf = default;
            return bf;
        }
        /// <summary>
        /// Only a is written, with 348. Every other parameter is left untouched, and the method
        /// always returns false.
        /// </summary>
        private static bool getLCIDDeformatterAlgorithm(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
            a = 348;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Returns the same list instance it was given in e, not a copy, so later additions through
        /// either reference are seen by both; b is set to 0 and a and c are not changed.
        /// </summary>
        private static System.Collections.Generic.List<string> DecoderExceptionFallbackBufferVARFLAGFREPLACEABLE(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) {
            System.Collections.Generic.List<string> n = e;
            b = 0;
            return n;
        }
        /// <summary>
        /// Writes 3 into b and 303 into c; the Process argument and the exception are not read.
        /// </summary>
        private static void MuiResourceMapResourceTypeIdStringSizeDomainPolicy(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e) {
            b = 3;
            c = 303;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> SetHandledMdSigCallingConvention(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // The as-cast gives null when the enumerator in u does not implement IDisposable, so y
            // holds a disposable handle only when one exists, for a later step to release.
            System.IDisposable be = (object)u as System.IDisposable;
            y = be;
            int bh;
            if (y != null) bh = 0; else {
                bh = 1;
            }
            // A disposable enumerator gives 0*1+183 = 183 in a, and a non-disposable one gives
            // 1*1+183 = 184.
            int bf = bh * 1 + 183;
            a = bf;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bg = default;
            return bg;
        }
        /// <summary>
        /// Reads the static pyRuntimeInfo field, which is shared by every component instance
        /// because it is reached from a static method with no instance. A cached value gives 361 in
        /// a and a missing one gives 362. The returned string is always default.
        /// </summary>
        private static string setMinimumLevelTypeLibrary(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) {
            int p;
            if (pyRuntimeInfo != null) p = 0; else {
                p = 1;
            }
            int n = p * 1 + 361;
            a = n;
            string o = default;
            return o;
        }
        /// <summary>
        /// Only sets b to 4 and c to 286; the runtime-message enumerator and the current tuple are
        /// left as they are.
        /// </summary>
        private static void StringTypeOwnClipboard(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) {
            b = 4;
            c = 286;
        }
        private static void MissingSatelliteAssemblyExceptionASMCACHE(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p) {
            int r;
            // string.Equals here is an ordinal, case-sensitive comparison against the component's
            // current ScriptCode. ScriptCode must be non-null or the call throws
            // NullReferenceException.
            if (p.ScriptCode.Equals(f)) r = 0; else {
                r = 1;
            }
            // The factor is 2 rather than 1: matching text gives 459 and differing text gives
            // 1*2+459 = 461.
            int q = r * 2 + 459;
            a = q;
        }
        /// <summary>
        /// Builds a PyRuntimeInfo from the text lines in l, with PythonExe taken from r unchanged.
        /// The new object leaves only through m; the return value is always default.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getAreAccessRulesProtectedSecureStringToBSTR(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t) {
            // Fixed positions map lines to fields: 0 home, 2 lib, 3 DLL path, 4 version, 5 version
            // DLL, 6 sys path, 7 architecture, 8 OpenSSL version, and index 1 is skipped. l needs
            // at least nine entries or IndexOutOfRangeException is thrown, and any null entry
            // throws on Trim.
            CodeIDEPythonComponent.PyRuntimeInfo u = new CodeIDEPythonComponent.PyRuntimeInfo(){PythonExe = r, PythonHome = l[0].Trim(), PythonLib = l[2].Trim(), PythonDllPath = l[3].Trim(), PythonVersion = l[4].Trim(), VersionDll = l[5].Trim(), SysPath = l[6].Trim(), Architecture = l[7].Trim(), OpenSslVersion = l[8].Trim()};
            m = u;
            int y;
            if (string.IsNullOrEmpty(m.PythonDllPath)) y = 0; else {
                y = 1;
            }
            // A null or empty DLL path after trimming gives 0*8+748 = 748, and a present one gives
            // 1*8+748 = 756.
            int v = y * 8 + 748;
            a = v;
            CodeIDEPythonComponent.PyRuntimeInfo w = default;
            return w;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> setProduceLegacyHmacValuesTokenDefaultDacl(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Same disposable probe as the 183/184 step but with base 122: a disposable enumerator
            // leaves 122 in a, a non-disposable one 123.
            System.IDisposable be = (object)u as System.IDisposable;
            y = be;
            int bh;
            if (y != null) bh = 0; else {
                bh = 1;
            }
            int bf = bh * 1 + 122;
            a = bf;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bg = default;
            return bg;
        }
        private static System.Collections.Generic.List<string> CheckSubTreePermissionPublisherIdentityPermissionAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) {
            // Add performs no duplicate check, so l is appended even if already present; the same
            // list instance is returned and b is set to 0.
            e.Add(l);
            System.Collections.Generic.List<string> n = e;
            b = 0;
            return n;
        }
        private static Python.Runtime.PyObject IsImplicitlyDereferencedRefanyval(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f) {
            int j;
            // TryGet looks up the name f on module e and writes the found object, if any, into the
            // ref d. The method's own return value is always default, so the object is only
            // available through d.
            if (e.TryGet(f, out d)) j = 0; else {
                j = 1;
            }
            // A found attribute gives 438 and a missing one gives 1*1+438 = 439.
            int g = j * 1 + 438;
            a = g;
            Python.Runtime.PyObject i = default;
            return i;
        }
        private static System.Collections.Generic.List<string> DefineGlobalVariableCopyTo(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) {
            // Contains uses default ordinal string equality: a list already holding l gives 724
            // and one without it gives 723. The returned list is always default.
            int n = (e.Contains(l) ? 1 : 0) * 1 + 723;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }
        private static System.Collections.Generic.List<string> getChannelInfogetLastWriteTimeUtc(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) {
            int p;
            // Checks only whether the enumerator j exists, not whether it has items: non-null
            // gives 716 and null gives 717.
            if (j != null) p = 0; else {
                p = 1;
            }
            int n = p * 1 + 716;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }
        private static string ProxyIMPFASTFLOW(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) {
            // WriteAllText with an empty string creates the file at path l or truncates an
            // existing one to zero length. It throws if the directory does not exist or the path
            // is invalid. The method returns an empty string and sets b to 0.
            System.IO.File.WriteAllText(l, string.Empty);
            string n = string.Empty;
            b = 0;
            return n;
        }
        private static bool NullablegetTypeHandle(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i) {
            int l;
            // System.Version compares Major, then Minor, Build and Revision, and new Version(3,
            // 14) has Build and Revision of -1. So 3.14.0 and 3.15 both compare greater or equal
            // and give 768, while 3.13.9 gives 769.
            if (e >= new System.Version(3, 14)) l = 0; else {
                l = 1;
            }
            int j = l * 1 + 768;
            a = j;
            bool k = default;
            return k;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> FromExceptionsetLastWriteTimeUtc(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // MoveNext advances ax in place, so this call consumes an element. An available item
            // gives 1*-4+173 = 169 and an exhausted enumerator gives 173. ax must be non-null.
            int be = (ax.MoveNext() ? 1 : 0) * -4 + 173;
            a = be;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bf = default;
            return bf;
        }
        private static void ReturnValueAssembly(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            // Bounds test of index z against f.Count. With f.Count 3, z = 2 gives 248-6 = 242,
            // while z = 3 is past the end and gives 248.
            int al = (z < f.Count ? 1 : 0) * -6 + 248;
            a = al;
        }
        private static string MessageSurrogateFilterIIDIManifestInformation(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) {
            // g is overwritten with its parent directory. For example, a path to python.exe inside
            // a folder py on drive C becomes that folder's path and gives 625. A bare file name
            // gives an empty string and a root or null path gives null, and both of these give
            // 626.
            string u = System.IO.Path.GetDirectoryName(g);
            g = u;
            int v = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 625;
            a = v;
            string w = default;
            return w;
        }
        private static System.Collections.Generic.List<string> ParseFailureKindWrappedObject(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) {
            int p;
            // A true flag f gives 702 and a false one gives 1*4+702 = 706; the returned list is
            // always default.
            if (f) p = 0; else {
                p = 1;
            }
            int n = p * 4 + 702;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }
        private static void ConfigTreeParserInternalFE(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o) {
            // Wraps m as a Python list and copies its items into a new .NET List of PyObject, so
            // later steps work on that copy rather than on the Python object.
            System.Collections.Generic.List<Python.Runtime.PyObject> p = System.Linq.Enumerable.ToList<Python.Runtime.PyObject>((System.Collections.Generic.IEnumerable<Python.Runtime.PyObject>)new Python.Runtime.PyList(m));
            e = p;
            int r;
            if (e.Count == 0) r = 0; else {
                r = 1;
            }
            // An empty sequence gives 289 and any item gives 290; the list itself is handed on
            // through e.
            int q = r * 1 + 289;
            a = q;
        }
        private static bool getCharsIDispatchImplAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
            // Only sets b to 4 and c to 353, and always returns false.
            b = 4;
            c = 353;
            bool y = default;
            return y;
        }
        private static bool InternalObjectTypeEGetExpirationDateString(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) {
            int o;
            // GILState is compared as an object reference: an acquired state gives 433 in a and a
            // null one gives 434.
            if ((object)e != null) o = 0; else {
                o = 1;
            }
            int m = o * 1 + 433;
            a = m;
            bool n = default;
            return n;
        }
        private static void getModulesAutoDispatch(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p) {
            // Only sets b to 4 and c to 471; the module, documents and exception parameters are
            // not touched.
            b = 4;
            c = 471;
        }
        /// <summary>
        /// Handles one pass of a loop. It reads input j of the component's parameter collection
        /// into slot k of the array i, advancing both counters together so they stay in step.
        /// </summary>
        private static void GlobalSwitchAwaitTaskContinuationScheduled(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            // The .NET element type is resolved from the Type property of entry j. It must come
            // back non-null, because it is used straight away to close the generic types below.
            System.Type al = GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength.TextPCData.PinnableBufferCacheThreadContextChanged(aj.GetMethodFromDocumentPositionAggregateDictionary[j].Type);
            s = al;
            // Creates a GH_Structure of that element type through reflection, since the type is
            // only known at run time.
            object am = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[]{s}));
            t = am;
            // The predicate delegate is created on first use and stored in a static field by the
            // null-coalescing assignment, so later passes reuse it. The first IGH_DataAccess
            // method it matches is then closed over the element type; if nothing matches,
            // FirstOrDefault gives null and MakeGenericMethod throws.
            System.Reflection.MethodInfo an = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>((System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>)typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), CodeIDEPythonComponent.GetComponentStringTableStringsUnhandledExceptionEventHandler.OnStartMaxBinaryLength ?? (CodeIDEPythonComponent.GetComponentStringTableStringsUnhandledExceptionEventHandler.OnStartMaxBinaryLength = new System.Func<System.Reflection.MethodInfo, bool>(CodeIDEPythonComponent.GetComponentStringTableStringsUnhandledExceptionEventHandler.setLoaderOptimizationAssemblyIsolationByRoamingUser.GetFieldTypeAndNameFromXmlElementgetDomainIdentity))).MakeGenericMethod(new System.Type[]{s});
            u = an;
            object[] ao = new object[]{(object)k, t};
            v = ao;
            // The method is invoked on the data-access object with the input index k and the
            // structure. Its bool result is cast and discarded, so a failed read is not reported
            // here.
            _ = (bool)u.Invoke((object)ak, v);
            // The value is read back from v[1] rather than from t because reflection writes out
            // and ref results into the argument array, not into the original variable.
            i[k] = v[1];
            int ap = k + 1;
            k = ap;
            int aq = j + 1;
            j = aq;
            // Example with two entries: after the first pass j is 1, giving 1*-12+238 = 226; after
            // the second pass j is 2, giving 238.
            int ar = (j < aj.GetMethodFromDocumentPositionAggregateDictionary.Count ? 1 : 0) * -12 + 238;
            a = ar;
        }
        private static bool StackGuardIReadOnlyList(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
            // Only sets b to 3 and c to 510, and always returns false.
            b = 3;
            c = 510;
            bool o = default;
            return o;
        }
        private static bool getThreadStateIsMethodOverloaded(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) {
            // Py.GIL acquires the Python global interpreter lock for this thread. The GILState is
            // kept in e so that a later Dispose on the same thread can release it, and a is set to
            // 423.
            Python.Runtime.Py.GILState m = Python.Runtime.Py.GIL();
            e = m;
            a = 423;
            bool n = default;
            return n;
        }
        private static void CharCapacitySafeHeapHandle(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) {
            // ExpireSolution(true) marks the component as expired and asks Grasshopper to compute
            // a new solution, so its outputs are recomputed from the current state. b is then set
            // to 0.
            d.ExpireSolution(true);
            b = 0;
        }
        private static void GetValueKindsetFeature(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o) {
            // Only sets b to 4 and c to 296; the lists, enumerator and data-access object are left
            // unchanged.
            b = 4;
            c = 296;
        }
        private static bool ApplicationsgetMinSupportedDateTime(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
            // Advances the string enumerator j: another name gives 1*-4+506 = 502 and exhaustion
            // gives 506.
            int o = (j.MoveNext() ? 1 : 0) * -4 + 506;
            a = o;
            bool p = default;
            return p;
        }
        private static System.Collections.Generic.List<string> getSubjectDESCKIND(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) {
            // q is the constant 1, so p is always 0 and a is always 697; the returned list is
            // always default.
            int q = 1;
            int p;
            if (q != 0) p = 0; else {
                p = 1;
            }
            int n = p * 1 + 697;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }
        private static bool getInvariantInfoIsPersistent(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l) {
            // Returns the flag i unchanged and sets b to 0; no other parameter is read.
            bool m = i;
            b = 0;
            return m;
        }
        private static void VersionCompatibilityRoundtripKind(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f) {
            // Only sets b to 0; the GIL state and the component are not used.
            b = 0;
        }
        private static System.Collections.Generic.List<string> ForcedgetImplementedClsid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) {
            // Returns the list g as the same instance, not a copy, and sets b to 0.
            System.Collections.Generic.List<string> p = g;
            b = 0;
            return p;
        }
        private static bool IsAllocatedCurrentRegion(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
            // Only sets b to 2 and always returns false.
            b = 2;
            bool y = default;
            return y;
        }
        private static void BrfalseSBigMul(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o) {
            // The element type is taken from the first item only, so e must hold at least one item
            // or indexing throws. If that item converts to null, such as a Python None,
            // typeof(object) is used.
            System.Type p = ((object)e[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            g = p;
            System.Collections.Generic.List<object> q = new System.Collections.Generic.List<object>();
            i = q;
            // The enumerator walks a fresh copy of e made by ToList, so later changes to e do not
            // disturb it; i starts empty to collect the converted items, and a is set to 291.
            System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator r = System.Linq.Enumerable.ToList<Python.Runtime.PyObject>((System.Collections.Generic.IEnumerable<Python.Runtime.PyObject>)e).GetEnumerator();
            j = r;
            a = 291;
        }
        private static void TrustedPermissionSetSection(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m) {
            // The caught exception d is copied into both j and k, so two later steps can each read
            // it, and a is set to 218.
            System.Exception n = d;
            j = n;
            System.Exception o = j;
            k = o;
            a = 218;
        }
        /// <summary>
        /// Always returns false and sets b to 0; the exception, list and name parameters are not
        /// read.
        /// </summary>
        private static bool getStartFUNCFLAGFIMMEDIATEBIND(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l) {
            bool m = false;
            b = 0;
            return m;
        }
        /// <summary>
        /// Disposes the PyObject g, releasing its Python reference, then sets b to 4 and returns
        /// false. g must be non-null or the cast call throws.
        /// </summary>
        private static bool DisallowAppBaseProbingValueCharEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n) {
            ((System.IDisposable)g).Dispose();
            b = 4;
            bool o = default;
            return o;
        }
        private static bool ISOUnwrapPromise(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
            // Releases the disposable captured from the enumerator; s must be non-null here, or
            // Dispose throws NullReferenceException. b is then set to 2.
            s.Dispose();
            b = 2;
            bool y = default;
            return y;
        }
        private static Python.Runtime.PyObject ThreadPoolTaskSchedulergetXCertificate(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f) {
            // Returns the PyObject that an earlier TryGet lookup placed in d, unchanged, and sets
            // b to 0.
            Python.Runtime.PyObject g = d;
            b = 0;
            return g;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> PinningHelpergetIsOutputRedirected(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int bg;
            // Tests a static field on a nested type, which is shared by every instance: null gives
            // 133 and a set value gives 134. The returned list is always default.
            if (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.OutOfMemoryExceptiongetSynchronizationContextNoFlow == null) bg = 0; else {
                bg = 1;
            }
            int be = bg * 1 + 133;
            a = be;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bf = default;
            return bf;
        }
    }
}
