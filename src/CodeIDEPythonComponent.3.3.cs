/*
 * Holds single-step helpers for the Python component. Each helper takes the shared locals of a
 * larger routine by reference, does one small piece of work, and reports where control goes next
 * through its first three int parameters. `a` receives a follow-on step number, `b` a completion
 * code, and `c`, in some helpers, a second step number. Conditions become 0 or 1 and are scaled
 * onto a base number, so each branch yields a distinct step. Where `b` is set to 0 alongside a
 * value, that value is handed back as the result. The steps cover enumerator advancing, GIL and
 * Python object release, clearing of three disposable fields, output writing and runtime lookups.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Timers;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the enumerator's current element in `as`, then picks the next step from whether a
        /// static field on NotSpecifiedIdentifier is set. A null field gives 0*1+137 = 137 and a
        /// non-null one gives 138. `t.Current` is read without a check, so the caller must already
        /// have advanced `t` with a successful MoveNext.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CompoundAceTypeBaseDirectory(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var b18 = t.Current;
            @as = b18;
            int bg;
            if (CodeIDEPythonComponent.NotSpecifiedIdentifier.UnsafeRegisterWaitForSingleObjectStack == null) bg = 0; else {
            bg = 1;}
            int be = bg * 1 + 137;
            a = be;
            // The returned list is only a placeholder; the real outcome of this step is the number
            // written to `a`.
            List<FaultCodeMachineName.viewgetDetail> bf = default;
            return bf;
        }

        /// <summary>
        /// Drops the three shared fields without disposing the objects they refer to, then ends
        /// with completion code 0. This differs from
        /// GetComInterfaceForObjectInContextgetpermissionSetID, which disposes two of these objects
        /// before clearing them.
        /// </summary>
        private static void setOffsetHighCCSYSCALL(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.IStringablesetFirstPermissionThatFailed = null;
            d.ReadCharsStrongNameIdentityPermission = null;
            d.UTFEncodingSealedXConstants = null;
            b = 0;
        }
        
        /// <summary>
        /// Disposes the two disposable fields in a fixed order, then clears all three shared fields
        /// and ends with code 0. A null field stops the sequence early with its own step number.
        /// </summary>
        private static void GetComInterfaceForObjectInContextgetpermissionSetID(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            var b12 = d.ReadCharsStrongNameIdentityPermission;
            // A null first field routes to step 453 before anything is disposed, so neither object
            // is touched on that exit.
            if (b12 == null) { a = 453; return; }
            b12.Dispose();
            // The first field is nulled right after its disposal. If the second field turns out to
            // be null and the method exits at step 454, the already-disposed object is no longer
            // referenced.
            d.ReadCharsStrongNameIdentityPermission = null;
            var b13 = d.UTFEncodingSealedXConstants;
            // Reaching this check means the first object is already disposed and cleared; a null
            // second field exits with step 454.
            if (b13 == null) { a = 454; return; }
            b13.Dispose();
            // The remaining fields are cleared only after both disposals succeed, so a later
            // cleanup never disposes the same object twice.
            d.IStringablesetFirstPermissionThatFailed = null;
            d.ReadCharsStrongNameIdentityPermission = null;
            d.UTFEncodingSealedXConstants = null;
            b = 0;
        }
        
        /// <summary>
        /// Only sets completion code 4 with follow-on step 659 and returns a placeholder; none of
        /// the other parameters are read or changed.
        /// </summary>
        private static string SetAllAllowUnassigned(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            b = 4; c = 659; string t = default;
            return t;
        }
        
        /// <summary>
        /// Only selects step 348; the returned bool is a placeholder and the by-ref locals are left
        /// as they were.
        /// </summary>
        private static bool getDiscretionaryAclsetLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            a = 348; bool x = default;
            return x;
        }
        
        /// <summary>
        /// Appends the current string `j` to list `e`, then advances `i` to pick the next step.
        /// </summary>
        private static List<string> EnhancedKeyContractHelper(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // A further element gives 1*-5+714 = 709, while an exhausted enumerator gives 0*-5+714
            // = 714.
            e.Add(j); int m = (i.MoveNext() ? 1 : 0) * -5 + 714; a = m;
            List<string> n = default;
            return n;
        }
        
        /// <summary>
        /// Empties the file at path `k`, creating it if it does not exist, and ends with code 0
        /// returning an empty string.
        /// </summary>
        private static string VTRConstrainedCopy(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l) {
            // File.WriteAllText throws for an invalid, missing-directory or inaccessible path, so
            // such a failure reaches the caller as an exception rather than as a step code.
            System.IO.File.WriteAllText(k, string.Empty);
            string m = string.Empty;
            b = 0;
            return m;
        }
        
        /// <summary>
        /// Expects `h` to enumerate ProcessModule objects, since the cast throws
        /// InvalidCastException for anything else. The module's file name goes into `i`. A null or
        /// empty name gives 1*6+665 = 671, and a real name gives 665.
        /// </summary>
        private static string SEPYearSuffsetFullDateTimePattern(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o) { string p = ((System.Diagnostics.ProcessModule)h.Current).FileName; i = p; int q = (string.IsNullOrEmpty(i) ? 1 : 0) * 6 + 665; a = q;
            string r = default;
            return r;
        }

        /// <summary>
        /// Releases the PyObject in `g` and exits with code 5. `g` keeps its reference after
        /// Dispose, so it must not be used again.
        /// </summary>
        private static bool IMuiResourceIdLookupMapEntryDependentOSMetadataServicePackMinor(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) {
            g.Dispose(); b = 5;
            bool n = default;
            return n;
        }
        
        /// <summary>
        /// Converts the current Python item to a managed object of type `g`, keeps it in `j` and
        /// appends it to list `h`. The item is then advanced to choose the next step.
        /// </summary>
        private static void getIsAuthenticatedAuthentication(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PyObject> e, ref System.Collections.Generic.List<object> f, ref Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n) {
            var b28 = i.Current.AsManagedObject(g);
            j = b28; h.Add(j);
            // A further item gives 1*-2+294 = 292, and an exhausted list gives 294.
            // List<T>.Enumerator is a struct, so it is advanced through the ref parameter and the
            // caller's copy moves along with it.
            int b29 = (i.MoveNext() ? 1 : 0) * -2 + 294;
            a = b29;
        }
        /// <summary>
        /// Looks up the parameter at index `i` and branches on IsOutput. An output gives 1*9+227 =
        /// 236 and any other parameter gives 227. An `i` outside the collection throws.
        /// </summary>
        private static void IBuiltInPermissionDoCallBack(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            int ak = (ai.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[i].IsOutput ? 1 : 0) * 9 + 227; a = ak;
        }
        
        /// <summary>
        /// Releases the Python GIL held through `g` and exits with code 1. The release has to
        /// happen on the thread that acquired the state.
        /// </summary>
        private static void UseGenitiveMonthArgumentType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o) {
            g.Dispose(); b = 1;
        }
        /// <summary>
        /// Only sets completion code 5 with follow-on step 81; the returned list is a placeholder.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> NodeKeyValueCollectionRefanytype(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 5; c = 81;
            List<FaultCodeMachineName.viewgetDetail> bd = default;
            return bd;
        }
        
        /// <summary>
        /// Only selects step 647 and returns a placeholder string.
        /// </summary>
        private static string PreferredBitGetCustomAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            a = 647; string t = default;
            return t;
        }
        /// <summary>
        /// Releases the GIL state in `j` and exits with code 1, returning a placeholder list rather
        /// than a result.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CryptographicExceptionTokenUser(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            j.Dispose();
            b = 1;
            List<FaultCodeMachineName.viewgetDetail> bd = default;
            return bd;
        }
        
        /// <summary>
        /// Hands the data access object `aj`, the index in `ae` and the Python object `af` to the
        /// component's RevokeObjectParamitem. It then exits with code 5 and follow-on step 259.
        /// </summary>
        private static void FirstDayTotalHours(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            ai.RevokeObjectParamitem(aj, ae, af); b = 5; c = 259;
        }
        
        /// <summary>
        /// Same shape as CompoundAceTypeBaseDirectory, but it keeps the current element in `aq` and
        /// tests a different static field. A null field gives 117 and a set field gives 118.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CancellationTokenSourceChangeNotify(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var b21 = t.Current;
            aq = b21;
            int bg;
            if (CodeIDEPythonComponent.NotSpecifiedIdentifier.IntPtrPushRange == null) bg = 0; else {
            bg = 1;}
            int be = bg * 1 + 117;
            a = be;
            List<FaultCodeMachineName.viewgetDetail> bf = default;
            return bf;
        }

        /// <summary>
        /// Starts enumerating the component's persistCompMsg list of level/message pairs and moves
        /// to step 281. The struct enumerator is copied into `e` so the caller can advance it.
        /// Changing persistCompMsg before enumeration ends makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        private static void GuidAttributeSetPermission(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            System.Collections.Generic.List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator t13 = g.persistCompMsg.GetEnumerator(); e = t13; a = 281;
        }
        /// <summary>
        /// Only sets completion code 3 and returns a placeholder list.
        /// </summary>
        private static List<string> GetVarIndexOfMemIdAssemblySize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 3; List<string> m = default;
            return m;
        }

        /// <summary>
        /// Drops the three shared fields without disposing them and ends with code 0; the GIL state
        /// `e` is not read or released here.
        /// </summary>
        private static void VersionCompatibilitysetCancellationToken(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            f.IStringablesetFirstPermissionThatFailed = null;
            f.ReadCharsStrongNameIdentityPermission = null;
            f.UTFEncodingSealedXConstants = null;
            b = 0;
        }
        /// <summary>
        /// Ends with code 0, handing back the task in `g` unchanged as the result.
        /// </summary>
        private static System.Threading.Tasks.Task GetInArgApartmentState(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            System.Threading.Tasks.Task i = g; b = 0;
            return i;
        }
        /// <summary>
        /// Only sets completion code 4 with follow-on step 676 and returns a placeholder.
        /// </summary>
        private static string DefineUninitializedDataIsFullyTrusted(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 4; c = 676; string p = default;
            return p;
        }
        /// <summary>
        /// Disposes the string enumerator `o` and exits with code 1 with a placeholder result.
        /// </summary>
        private static string AnsiBSTRMarshalerSetActivityId(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            o.Dispose(); b = 1; string t = default;
            return t;
        }

        /// <summary>
        /// Chooses the next step from whether the Python object `g` exists: non-null gives 410 and
        /// null gives 411.
        /// </summary>
        private static bool BestFitEnabledHasFlushedFinalBlock(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            int p;
            if (g != null) p = 0; else {
            p = 1;}
            int n = p * 1 + 410; a = n;
            bool o = default;
            return o;
        }
        
        /// <summary>
        /// Branches on whether a GIL state object is present in `j`. A held state gives 197 and a
        /// null one gives 198.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> opGreaterThanOrEqualSetCachePath(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (j != null) bf = 0; else {
            bf = 1;}
            int bd = bf * 1 + 197; a = bd;
            List<FaultCodeMachineName.viewgetDetail> be = default;
            return be;
        }
        
        /// <summary>
        /// Only sets completion code 4 and returns a placeholder bool.
        /// </summary>
        private static bool GenerateReferenceKeyGetMinute(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref getDependentOSDataSourceFlags g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            b = 4;
            bool u = default;
            return u;
        }
        /// <summary>
        /// Index-based loop test over array `i`. While `j` is below `i.Length` the step is
        /// 1*-10+738 = 728, and once `j` reaches the length it is 738. A null `i` throws
        /// NullReferenceException.
        /// </summary>
        private static List<string> SecurityDocumentgetThreeLetterWindowsLanguageName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            int o = (j < i.Length ? 1 : 0) * -10 + 738; a = o;
            List<string> p = default;
            return p;
        }
        /// <summary>
        /// Only selects step 139 and returns a placeholder list.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> RuntimeVersionVisibleOnly(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 139;
            List<FaultCodeMachineName.viewgetDetail> bd = default;
            return bd;
        }
        
        /// <summary>
        /// Stores `k` into slot `j` of array `h`, then moves to step 235. `j` must lie within the
        /// array bounds.
        /// </summary>
        private static void StringBuilderUnicodeICompatibleFrameworksMetadataEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            h[j] = k; a = 235;
        }
        
        /// <summary>
        /// Ends with code 0, handing back list `e` itself as the result, so the caller receives the
        /// same list instance that was built up.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> AssertFiltersFBindable(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<FaultCodeMachineName.viewgetDetail> bd = e; b = 0;
            return bd;
            
        }
        
        /// <summary>
        /// Tests the Python object `l` with Python isinstance semantics against the object held in
        /// SyncStreamAccessControlSections.
        /// </summary>
        private static void StreetAddressCBC(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PyObject> e, ref System.Collections.Generic.List<object> f, ref Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            int p;
            if (l.IsInstance(SyncStreamAccessControlSections)) p = 0; else {
            p = 1;}
            // A match gives 0*9+288 = 288, and anything else gives 297.
            int o = p * 9 + 288; a = o;
        }
        /// <summary>
        /// Ends with code 0 and a null result.
        /// </summary>
        private static string ConfigurationBytesValueCheckSubTreeWritePermission(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 0; return null;
        }
        
        /// <summary>
        /// Disposes the PyObject list enumerator in `i` and exits with code 4.
        /// </summary>
        private static void MuiResourceTypeIdStringEntryFieldIdCompilationRelaxations(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PyObject> e, ref System.Collections.Generic.List<object> f, ref Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            i.Dispose(); b = 4;
        }
        
        /// <summary>
        /// Appends runtime info `j` to list `f`, then advances the string enumerator `g`.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> AtNotationGetRawCertData(ref int a, ref int b, ref int c, Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // A further element gives 1*-4+565 = 561, and an exhausted enumerator gives 565.
            f.Add(j); int m = (g.MoveNext() ? 1 : 0) * -4 + 565; a = m;
            List<CodeIDEPythonComponent.PyRuntimeInfo> n = default;
            return n;
        }
        
        /// <summary>
        /// Copies `n` into `m`, then sets completion code 4 with follow-on step 683. The returned
        /// string is a placeholder, so the copied value reaches the caller only through `m`.
        /// </summary>
        private static string GetSexagenaryYearThisCall(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            string p = n; m = p;
            b = 4; c = 683; string q = default;
            return q;
        }
        
        /// <summary>
        /// Clears pythonReadyThisSolve and moves to step 204. The flag is static, so the reset
        /// applies to every component instance, not only to `l`.
        /// </summary>
        private static void StartDTDSubsetFormatNoVersion(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            pythonReadyThisSolve = false; a = 204;
        }
        /// <summary>
        /// Ends with code 0, returning the string in `s` as the result.
        /// </summary>
        private static string ExclusivegetEndOffset(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            string t = s; b = 0;
            return t;
            
        }
        
        /// <summary>
        /// Only sets completion code 4 with follow-on step 682 and returns a placeholder.
        /// </summary>
        private static string DangerousReleaseIFileEntry(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 4; c = 682; string p = default;
            return p;
        }
        
        /// <summary>
        /// Only sets completion code 5 with follow-on step 185 and returns a placeholder list.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> SoapEntityMyVideos(ref int a, ref int b, ref int c, Exception d, ref List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string version, string path)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string version, string path)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 5; c = 185;
            List<FaultCodeMachineName.viewgetDetail> bd = default;
            return bd;
        }
        
        /// <summary>
        /// Ends with code 0, returning the string in `k`; the other parameters are not read.
        /// </summary>
        private static string getMinSizegetIsAsync(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            string l = k; b = 0;
            return l;
        }
        /// <summary>
        /// Branches on the static pyRuntimeInfo. When it is already set the step is 0*1+361 = 361,
        /// and when it is null the step is 362.
        /// </summary>
        private static string PerformsetPublicKey(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            int o;
            if (pyRuntimeInfo != null) o = 0; else {
            o = 1;}
            int m = o * 1 + 361; a = m;
            string n = default;
            return n;
        }

        /// <summary>
        /// Calls the component's CreateFromSignedFileNumberListCodes with the string `f`, then ends
        /// with code 0. If that call throws, no code is written.
        /// </summary>
        private static void StoreTransactionOperationSecurityAttribute(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.CreateFromSignedFileNumberListCodes(f);
            b = 0;
        }
    }
}
