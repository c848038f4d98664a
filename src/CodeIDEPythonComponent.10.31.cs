/*
 * Static helpers on the Python script component handle small steps of its work: reading a script
 * file and joining its lines, taking the Python interpreter lock, calling the cached Python
 * object, recording runtime details, filtering name lists and checking files and processes. Every
 * helper is private and static, and takes its working state through ref parameters, so values one
 * helper writes into a slot are seen by whichever helper receives that slot next. Most helpers end
 * by storing an integer code in a, or in b and c, picked by a single condition, and then return a
 * default value. The condition's outcome therefore reaches the caller through those integers
 * rather than through the return value. Lock acquisition, cache refresh and disposal are split
 * across separate helpers, so the order in which they are called decides whether resources are
 * held and released.
 */
using System;
using System.IO;
using System.Diagnostics;
using ExceptionHandling = System.Runtime.CompilerServices.AppIdToBaseTransform;

using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Rhino.Runtime;
using Rhino.Commands;
using Python.Runtime;

using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the script file whose path is in f, joins its lines with a single separator
        /// character and acquires the Python interpreter lock. The lines go to g, the joined text
        /// to j and the lock state to k, and a is set to 55. The returned list is always null. The
        /// lock stays held until the caller disposes k, so any Python work that follows must run
        /// before that disposal.
        /// </summary>
        private static List<ExceptionHandling.ReadBlockTryUpdate> WellKnownObjectModeRequireHexPrefix(ref int a, ref int b, ref int c, Exception d, ref List<ExceptionHandling.ReadBlockTryUpdate> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n,
            ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae,
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // File.ReadAllLines throws if f is null or the file does not exist, so the path must
            // be checked before this call.
            string[] be = File.ReadAllLines(f);
            g = be;
            char[] bj = new char[1];
            object bf = bj;
            i = bf;
            ((char[])i)[0] = unchecked((char)(41u ^ 35u));
            string bg = string.Join(new string(bj), g);
            j = bg;
            // Py.GIL blocks until this thread holds the interpreter lock, and disposing the
            // returned state releases it; that state is kept only in k.
            Python.Runtime.Py.GILState bh = Python.Runtime.Py.GIL();
            k = bh;
            a = 55;
            List<ExceptionHandling.ReadBlockTryUpdate> bi = default;
            return bi;
        }
        /// <summary>
        /// Sets a to 427 when the component's
        /// getSelfAffectingThreadingCancellationCallbackCoreWorkArguments field is set, and to 428
        /// when it is null, so a caller can branch on whether a Python object is already cached.
        /// The remaining parameters are not touched.
        /// </summary>
        private static void BuiltInIsWaitNotificationRequired(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref Exception n, 
            CodeIDEPythonComponent o)
        {
            int q;
            if (o.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments != null) q = 0; else
            {
                q = 1;
            }
            int p = (q * 1 + 427);
            a = p;
        }
        /// <summary>
        /// Sets b to 0 and returns null. The dictionary in d and the object in e are left as they
        /// were.
        /// </summary>
        private static Dictionary<string, object> ImportAsAgnosticBgtS(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            b = 0;
            return null;
        }
        /// <summary>
        /// Records the path in d as the runtime's Python DLL path on f and marks that runtime as
        /// embedded, then sets b to 0. The flag e is not read, so the embedded mark is set whatever
        /// value is passed.
        /// </summary>
        private static void CreateIdentityPermissiongetTotalMinutes(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            f.PythonDllPath = d;
            f.IsEmbedded = true;
            b = 0;
        }
        /// <summary>
        /// Sets a to 520 when the component's DestroyStructurePushRange field is set and to 522
        /// when it is null. Here the two outcomes differ by two rather than one, because the null
        /// flag is multiplied by 2.
        /// </summary>
        private static void IIDIManifestInformationSignatureHelper(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AddChannelgetBaseUtcOffset d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f,
            CodeIDEPythonComponent g)
        {
            int j;
            if (g.DestroyStructurePushRange != null) j = 0; else
            {
                j = 1;
            }
            int i = (j * 2 + 520);
            a = i;
        }
        /// <summary>
        /// Takes the enumerator u as an IDisposable and stores it in y, then sets a to 77 when the
        /// cast succeeded and 78 when y is null. The `as` cast gives null both when u is null and
        /// when its type does not implement IDisposable, so a caller can call y.Dispose only after
        /// seeing 77.
        /// </summary>
        private static List<ExceptionHandling.ReadBlockTryUpdate> RecordDelayedFixupDemand(ref int a, ref int b, ref int c, Exception d, ref List<ExceptionHandling.ReadBlockTryUpdate> e, ref string f, ref string[] g, ref object i, 
            ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref 
            System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae,
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, 
            ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            System.IDisposable be = (object)u as System.IDisposable;
            y = be;
            int bh;
            if (y != null) bh = 0; else
            {
                bh = 1;
            }
            int bf = (bh * 1 + 77);
            a = bf;
            List<ExceptionHandling.ReadBlockTryUpdate> bg = default;
            return bg;
        }
        /// <summary>
        /// Sets b to 4 and c to 617 and returns null without reading any input.
        /// </summary>
        private static string IMPLTYPEFLAGFDEFAULTVirtual(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, 
            ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 4;
            c = 617;
            string u = default;
            return u;
        }
        /// <summary>
        /// Splits the text in g into lines, trims each one and stores the result in l, then sets a
        /// by line count. Fewer than 9 lines gives (1-1)*-1+711 = 711; 9 or more gives (0-1)*-1+711
        /// = 712. The returned runtime info is always the default.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ExternalProcessMgmtTrimFree(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Splitting on the newline character alone leaves a carriage return at the end of each
            // Windows line, and Trim removes it along with surrounding spaces. A null g throws
            // here.
            string[] u = (from value in g.Split('\n') select value.Trim()).ToArray();
            l = u;
            int v = (((l.Length < 9 ? 1 : 0) - 1) * -1 * 1 + 711);
            a = v;
            CodeIDEPythonComponent.PyRuntimeInfo w = default;
            return w;
        }
        /// <summary>
        /// Refreshes the component's script cache, calls the cached Python object with the
        /// positional tuple ab and the keyword dictionary y, and stores the result in ac. It then
        /// sets a from how many entries g holds. The Python call needs the interpreter lock, such
        /// as the one acquired into a GILState by the file-reading helper.
        /// </summary>
        private static void ThreadPoolBoundHandleOverlappedRSAPKCSSignatureFormatter(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ExceptionHandling.ReadBlockTryUpdate> f, ref List<ExceptionHandling.ReadBlockTryUpdate> g, ref object[] i,
            ref int j,ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, 
            ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa,
            ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // The refresh runs before the cached field is read on the next line, so the call uses
            // whatever object the refresh left in that field.
            aj.UpdateCacheScriptObject();
            // The field is cast to PyObject before the call. A field of another type throws here,
            // and a null field throws when Invoke is reached. Any Python error raised by the
            // callee comes back as a PythonException.
            PyObject al = ((PyObject)aj.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments).Invoke(ab, y);
            ac = al;
            // More than one entry in g gives (1-1)*-1*10+276 = 276; zero or one entry gives
            // (0-1)*-1*10+276 = 286.
            int am = (((g.Count > 1 ? 1 : 0) - 1) * -1 * 10 + 276);
            a = am;
        }
        /// <summary>
        /// Sets b to 0 and leaves every other parameter as it was.
        /// </summary>
        private static void CreateCustomTimeZoneEnumAttributes(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AddChannelgetBaseUtcOffset d, 
            ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            b = 0;
        }
        /// <summary>
        /// Wraps the runtime info in i, with null as the second argument, in a new
        /// AddChannelgetBaseUtcOffset object, sets b to 0 and returns that object. The other
        /// runtime infos, the list and the string handlers passed in are not read.
        /// </summary>
        private static CodeIDEPythonComponent.AddChannelgetBaseUtcOffset CryptoConfiggetCustomAttributeType(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.SyncIListAssemblyReferenceEntry d,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i,
            ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.GetFieldNameReflectedType n, CodeIDEPythonComponent o)
        {
            CodeIDEPythonComponent.AddChannelgetBaseUtcOffset p = new CodeIDEPythonComponent.AddChannelgetBaseUtcOffset(i, null);
            b = 0;
            return p;
        }
        /// <summary>
        /// Disposes the object in y and sets b to 4, then returns null. y must be non-null here,
        /// which the cast helper reports by setting a to 77.
        /// </summary>
        private static List<ExceptionHandling.ReadBlockTryUpdate> SharedDisableEvent(ref int a, ref int b, ref int c, Exception d, ref List<ExceptionHandling.ReadBlockTryUpdate> e,
            ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q,
            ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, 
            ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, 
            ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 4;
            List<ExceptionHandling.ReadBlockTryUpdate> be = default;
            return be;
        }
        /// <summary>
        /// Sets b to 0 without reading any other argument.
        /// </summary>
        private static void PreviousValueVTSTREAM(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }
        /// <summary>
        /// Disposes the list enumerator in k once the walk over the runtime list is finished, then
        /// sets b to 1. The menu items and the drop-down are not touched here.
        /// </summary>
        private static void DateTimeOffsetTypeInfoThreadPoolWorkQueueThreadLocals(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k,
            ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.getOSXStoreApplicationReference m, CodeIDEPythonComponent n,  System.Windows.Forms.ToolStripDropDown o)
        {
            k.Dispose();
            b = 1;
        }
        /// <summary>
        /// Stores the component's EncodingGetDayName result in the static ReverseSecurityInfos
        /// field, then passes the document on to the base class's AddedToDocument handling. Because
        /// the static is set first, the base handling already sees the new value. Being static, the
        /// field is shared by every instance of the component, so the last instance added
        /// overwrites it. b is set to 0 afterwards.
        /// </summary>
        private static void ExceptionDispatchInfoMeta(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, Grasshopper.Kernel.GH_Document e)
        {
            ReverseSecurityInfos = d.EncodingGetDayName();
            ((CodeIDEBaseComponent)d).AddedToDocument(e);
            b = 0;
        }
        /// <summary>
        /// Sets a to 722 when s is true and 723 when it is false. The returned runtime info is
        /// always the default.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo GetDisplayNameStobj(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            int w;
            if (s) w = 0; else
            {
                w = 1;
            }
            int u = (w * 1 + 722);
            a = u;
            CodeIDEPythonComponent.PyRuntimeInfo v = default;
            return v;
        }
        /// <summary>
        /// Keeps the strings in d that pass the TrySetCanceledIContextProperty predicate and then
        /// drops repeats. The comparer used for the repeats is also stored in f. Because the
        /// comparison is ordinal, strings that differ only in case, such as "Rhino" and "rhino",
        /// both stay in the list. d must not be null.
        /// </summary>
        private static List<string> getNumberLockToDecimal(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            StringComparer i = StringComparer.Ordinal;
            f = i;
            List<string> m = d.Where(CodeIDEPythonComponent.ReadLineAsyncInternaldISoapXsd.DenyTrueString.TrySetCanceledIContextProperty).Distinct(f).ToList();
            b = 0;
            return m;
        }
        /// <summary>
        /// Sets a to 294 when the keyword dictionary y exists and to 295 when it is null, so a
        /// caller can tell whether keyword arguments were prepared before invoking Python.
        /// </summary>
        private static void NMTokenStartEntity(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ExceptionHandling.ReadBlockTryUpdate> f, ref List<ExceptionHandling.ReadBlockTryUpdate> g, ref object[] i,
            ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r,
            ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa,
            ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int am;
            if (y != null) am = 0; else
            {
                am = 1;
            }
            int al = (am * 1 + 294);
            a = al;
        }
        /// <summary>
        /// Sets a to 281 when the Python object in ag is non-null and to 282 when it is null.
        /// </summary>
        private static void SecureStringEncoderFallback(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ExceptionHandling.ReadBlockTryUpdate> f, ref List<ExceptionHandling.ReadBlockTryUpdate> g, ref object[] i, 
            ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa,
            ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int am;
            if (ag != null) am = 0; else
            {
                am = 1;
            }
            int al = (am * 1 + 281);
            a = al;
        }
        /// <summary>
        /// Sets a from whether the list in g has any entries. A non-empty list gives (1-1)*-1+287 =
        /// 287, and an empty list gives (0-1)*-1+287 = 288.
        /// </summary>
        private static void IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICALgetName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ExceptionHandling.ReadBlockTryUpdate> f, ref List<ExceptionHandling.ReadBlockTryUpdate> g, ref object[] i,
            ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r,
            ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa,
            ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int al = (((g.Count > 0 ? 1 : 0) - 1) * -1 * 1 + 287);
            a = al;
        }
        /// <summary>
        /// Sets a to 203 without looking at the parameter lists or counters passed in.
        /// </summary>
        private static void FUsesGetLastErrorCookies(ref int a, ref int b, ref int c, ref List<ExceptionHandling.ReadBlockTryUpdate> d, ref List<ExceptionHandling.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i,
            ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o,
            ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            a = 203;
        }
        /// <summary>
        /// Sets b to 0 and does nothing else.
        /// </summary>
        private static void getTypeInformationPercentGroupSeparator(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Sets a to 450 and returns false without reading the reader s or any other argument.
        /// </summary>
        private static bool TicksDenyOnlySid(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.GetFieldNameReflectedType g, ref Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            a = 450;
            bool t = default;
            return t;
        }
        /// <summary>
        /// Compares the index g with the number of entries in the component's
        /// getStackTraceIsClrTypeNamespace list. While g is below the count, a becomes 1*-9+214 =
        /// 205; once g reaches or passes the count, a becomes 214. With three entries, g = 2 gives
        /// 205 and g = 3 gives 214.
        /// </summary>
        private static void IsSystemAclCanonicalChannelData(ref int a, ref int b, ref int c, ref List<ExceptionHandling.ReadBlockTryUpdate> d, ref List<ExceptionHandling.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i,
            ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o,
            ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            int s = ((g < r.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 214);
            a = s;
        }
        /// <summary>
        /// Returns the flag held in m and sets b to 0. The set, enumerator and strings passed in
        /// are not read.
        /// </summary>
        private static bool getScheduledConcurrentToUInt(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i,
            ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            bool o = m;
            b = 0;
            return o;
        }
        /// <summary>
        /// Sets b to 5 and c to 584 and returns null.
        /// </summary>
        private static string CallBackHelpergetDeploymentData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i,
            ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 5;
            c = 584;
            string n = default;
            return n;
        }
        /// <summary>
        /// Advances the index n by one and then tests it against the length of m. While n still
        /// points inside m, a becomes 1*-21+619 = 598; once it reaches the end, a becomes 619. With
        /// m of length 3, moving from n = 1 to 2 gives 598, and moving from 2 to 3 gives 619.
        /// </summary>
        private static string TypeForwardedToAttributegetIsNestedAssembly(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, 
            ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int u = n + 1;
            n = u;
            int v = ((n < m.Length ? 1 : 0) * -21 + 619);
            a = v;
            string w = default;
            return w;
        }
        /// <summary>
        /// Copies the string in j into l, then sets b to 5 and c to 585. c ends one higher than in
        /// CallBackHelpergetDeploymentData, which otherwise sets the same b.
        /// </summary>
        private static string addAssemblyLoadWrappedException(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i,
            ref string j, ref string k, ref string l, ref IDisposable m)
        {
            string n = j;
            l = n;
            b = 5;
            c = 585;
            string o = default;
            return o;
        }
        /// <summary>
        /// Sets b to 6 and c to 459 and returns false.
        /// </summary>
        private static bool ReleaseLockPartitioner(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.GetFieldNameReflectedType g, ref Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            b = 6;
            c = 459;
            bool t = default;
            return t;
        }
        /// <summary>
        /// Sets a by the exit code of the process in g: 399 for a non-zero exit code and 400 for
        /// zero. Process.ExitCode throws if the process has not yet exited, so the caller must have
        /// waited for it first. The returned string is always null.
        /// </summary>
        private static string ThreadPoolEnqueueWorkObjectBinaryReader(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, 
            ref string k, ref string l, CodeIDEPythonComponent m)
        {
            int p;
            if (g.ExitCode != 0) p = 0; else
            {
                p = 1;
            }
            int n = (p * 1 + 399);
            a = n;
            string o = default;
            return o;
        }
        /// <summary>
        /// Trims the path text in f, stores it in g, removes one fixed character from it and then
        /// tests whether a file exists at the result. a becomes 759 when the file exists and 758
        /// when it does not. A null f throws at Trim.
        /// </summary>
        private static void WindowHeightModuleResolveEventHandler(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent j)
        {
            string k = f.Trim();
            g = k;
            string n = g;
            char[] o = new char[1];
            object l = o;
            e = l;
            ((char[])e)[0] = unchecked((char)(80u ^ 114u));
            string p = new string(o);
            char[] q = new char[0];
            l = q;
            e = l;
            // Replacing p with an empty string removes every occurrence of that character, not
            // only those at the ends, and the cleaned text goes back into g.
            k = n.Replace(p, new string(q));
            g = k;
            // File.Exists returns false rather than throwing for an empty or malformed path, so
            // bad input simply leads to 758.
            int m = ((File.Exists(g) ? 1 : 0) * 1 + 758);
            a = m;
        }
        /// <summary>
        /// Stores the enumerator i as an IDisposable in m and sets a to 576 when the cast succeeded
        /// and 577 when m is null. This works the same way as RecordDelayedFixupDemand, but on the
        /// enumerator used in process-output handling.
        /// </summary>
        private static string OIHash(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, 
            ref string j, ref string k, ref string l, ref IDisposable m)
        {
            System.IDisposable n = (object)i as System.IDisposable;
            m = n;
            int q;
            if (m != null) q = 0; else
            {
                q = 1;
            }
            int o = (q * 1 + 576);
            a = o;
            string p = default;
            return p;
        }
        /// <summary>
        /// Clears the version in f to null and then checks the text in g. Null, empty or
        /// whitespace-only text gives a = 742, and any other text gives 743. The method always
        /// returns false, so the check is reported only through a.
        /// </summary>
        private static bool MemberPrimitiveUnTypedLdstr(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            f = null;
            int k;
            if (string.IsNullOrWhiteSpace(g)) k = 0; else
            {
                k = 1;
            }
            int i = (k * 1 + 742);
            a = i;
            bool j = default;
            return j;
        }
        /// <summary>
        /// Sets b to 3 and returns null.
        /// </summary>
        private static string setWindowWidthReadExtendedAttributes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i,
            ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 3;
            string n = default;
            return n;
        }
        /// <summary>
        /// Sets b to 3 and returns null without reading any list or enumerator.
        /// </summary>
        private static string TCEAdapterGeneratorInvalidPathChars(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i,
           ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 3;
            string u = default;
            return u;
        }
        /// <summary>
        /// Checks the static pyRuntimeInfo field: a becomes 4 when no runtime info is stored and 5
        /// when one is. The returned dictionary is always null.
        /// </summary>
        private static Dictionary<string,object> StringBuilderAnsiInProcessHandler(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            int i;
            if (pyRuntimeInfo == null) i = 0; else
            {
                i = 1;
            }
            int f = (i * 1 + 4);
            a = f;
            Dictionary<string, object> g = default;
            return g;
        }
        /// <summary>
        /// Sets a to 619, the same code TypeForwardedToAttributegetIsNestedAssembly writes once its
        /// index reaches the end of m, and returns null.
        /// </summary>
        private static string CharSetPreAllocatedOverlapped(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i,
            ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            a = 619;
            string u = default;
            return u;
        }
        /// <summary>
        /// Reads the current item of the enumerator ax into ay, then sets a from the static
        /// RuntimeTypecDisplayClass field: 168 when that field is null and 169 when it is set. The
        /// current item should be read only after the enumerator has moved to a valid position.
        /// </summary>
        private static List<ExceptionHandling.ReadBlockTryUpdate> getEscapedCodeBaselpVarValue(ref int a, ref int b, ref int c, Exception d, ref List<ExceptionHandling.ReadBlockTryUpdate> e,
            ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q,
            ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z,
            ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao,
            ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax,
            ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object be = ax.Current;
            ay = be;
            int bh;
            if (CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.RuntimeTypecDisplayClass == null) bh = 0; else {
                bh = 1;
            }
            int bf = (bh * 1 + 168);
            a = bf;
            List<ExceptionHandling.ReadBlockTryUpdate> bg = default;
            return bg;
        }
        /// <summary>
        /// Returns the string held in t and sets b to 0. The other parameters are not read.
        /// </summary>
        private static string RuntimeParameterInfoWaitOne(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i,
            ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            string u = t;
            b = 0;
            return u;
        }
        /// <summary>
        /// Sets a to 720 when a file exists at the path in o and 721 when it does not, including
        /// when o is null or empty. The returned runtime info is always the default.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SelfAffectingThreadinggetEndOfStream(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            int w;
            if (File.Exists(o)) w = 0; else
            {
                w = 1;
            }
            int u = (w * 1 + 720);
            a = u;
            CodeIDEPythonComponent.PyRuntimeInfo v = default;
            return v;
        }
    }
}
