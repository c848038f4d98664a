/*
 * Each static method does at most one small piece of the Python component's work and then records
 * how to continue by writing an integer into the ref parameter `a`, or by setting `b` and `c`. The
 * pieces include checking Python runtime details, walking directories and process modules,
 * acquiring the Python GIL, and copying Grasshopper input trees into a Python dictionary. Every
 * piece of working state travels through ref parameters, and several methods share identical
 * signatures, so the same variables can be passed from one method to the next. Where two outcomes
 * are possible, the written value is computed as (condition ? 1 : 0) * k + base, which encodes the
 * branch as a number. Most methods return only default; their useful output is in the ref writes.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using Python.Runtime;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns the incoming flag `l` unchanged and sets `b` to 0. No other ref parameter is
        /// written, so `a` keeps whatever value the caller passed in.
        /// </summary>
        private static bool EnableEditAndContinueIUnrestrictedPermission(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) {
            bool result = l;
            b = 0;
            return result;
        }

        /// <summary>
        /// Runs the base component's BeforeSolveInstance hook first, then chooses the follow-on
        /// value from the shared pyRuntimeInfo.
        /// </summary>
        private static void FileAttributesgetNow(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l) {
            ((CodeIDEBaseComponent)l).BeforeSolveInstance();
            // A null pyRuntimeInfo gives 1 + 233 = 234, and an already populated one gives 0 + 233
            // = 233, so the two cases lead to different successors.
            int next = (pyRuntimeInfo == null ? 1 : 0) + 233;
            a = next;
        }

        /// <summary>
        /// Resets the index `y` to 0 and writes 259. WeakStrongNameGetBlob reads f[y] and h[y]
        /// through this same slot and then advances it, so a value left over from an earlier pass
        /// would make that copy start past the first entry.
        /// </summary>
        private static void SourcePathFeedbackSize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            int index = 0;
            y = index;
            a = 259;
        }

        /// <summary>
        /// Disposes the disposable held in `x`, sets `b` to 3, and returns a null list. `x` must be
        /// non-null, because Dispose is called on it directly. ToIntHeaderName fills `x` with an
        /// `as` cast that can yield null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> typeEventArgsMarshaler(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            x.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Writes 498 into `a` and returns null. The PyRuntimeInfo result therefore carries no
        /// data, and only the written number matters to the caller.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setAccessMaskEventCacheKeyEqualityComparer(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v) {
            a = 498;
            return default;
        }

        /// <summary>
        /// Loop test over the list `ao` with the index `ay`. While ay &lt; ao.Count the value is 1
        /// * -5 + 179 = 174; once the index reaches the count it is 179. For example, with three
        /// entries and ay = 2 the result is 174, and with ay = 3 it is 179. An empty list gives 179
        /// at once.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> getLastWriteTimeIVectorViewToIReadOnlyListAdapter(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            int next = (ay < ao.Count ? 1 : 0) * -5 + 179;
            a = next;
            return default;
        }

        /// <summary>
        /// Sets `b` to 5 and `c` to 308 and leaves `a` alone. The Python object, data access and
        /// index parameters are not used.
        /// </summary>
        private static void PrivateProcessMessageASCIIEncoding(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n) {
            b = 5;
            c = 308;
        }

        /// <summary>
        /// Sets only `b` to 5 and returns null; the process, regex and enumerator slots are left
        /// untouched.
        /// </summary>
        private static string PageUpSurrogate(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l) {
            b = 5;
            return default;
        }

        /// <summary>
        /// Writes 580 into `a` and returns false without reading any of its inputs.
        /// </summary>
        private static bool CltUnInverseQ(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) {
            a = 580;
            return false;
        }

        /// <summary>
        /// Checks whether the Python DLL path recorded in `h` exists on disk: an existing file
        /// gives 540, a missing one 539. `h` itself must be non-null because PythonDllPath is read
        /// directly. File.Exists returns false rather than throwing for a null or empty path, so
        /// such a path takes the 539 branch.
        /// </summary>
        private static bool QueueDebugViewNumLocalTimeMark(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h) {
            int next = (System.IO.File.Exists(h.PythonDllPath) ? 1 : 0) + 539;
            a = next;
            return default;
        }

        /// <summary>
        /// Tests the exception in `j` without moving it. An inner exception present yields 1 * -2 +
        /// 231 = 229; none yields 231. setXmlTypeNameLeftToRightOverride uses the same formula
        /// after stepping one level down.
        /// </summary>
        private static void ATTTypeIBindableIterableOrIIterable(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l) {
            int next = (j.InnerException == null ? 0 : 1) * -2 + 231;
            a = next;
        }

        /// <summary>
        /// Disposes the string enumerator `i`, sets `b` to 1, and returns false. `i` must be
        /// non-null here.
        /// </summary>
        private static bool DESCKINDVARDESCSleep(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) {
            i.Dispose();
            b = 1;
            return default;
        }

        /// <summary>
        /// Always returns true and sets `b` to 0; the version strings and runtime info passed in
        /// are ignored.
        /// </summary>
        private static bool SelfRelativeFinalStringMapped(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h) {
            bool result = true;
            b = 0;
            return result;
        }

        /// <summary>
        /// Calls the delegate cached in
        /// memidgetIsDS.RegistryTimeZoneInformationIsDaylightSavingTime with `ap` as its argument
        /// and keeps the result in `ar`. The follow-on value reflects whether another cached field
        /// of the same holder is set: 119 when it is non-null, 118 when it is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> CompatibleFrameworksMetadataSupportUrladdEventCommandExecuted(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            object value = CodeIDEPythonComponent.memidgetIsDS.RegistryTimeZoneInformationIsDaylightSavingTime.Target.Invoke(CodeIDEPythonComponent.memidgetIsDS.RegistryTimeZoneInformationIsDaylightSavingTime, ap);
            ar = value;
            int next = (CodeIDEPythonComponent.memidgetIsDS.setConfigurationFileWrapIUnknownWithComObject == null ? 0 : 1) + 118;
            a = next;
            return default;
        }

        /// <summary>
        /// Stores the current process in `e` and writes 367. The Process object is not disposed
        /// here, so it stays with whoever holds `e`.
        /// </summary>
        private static string getRequestedExecutionLevelUIAccessRIPEMDManaged(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l) {
            System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();
            e = process;
            a = 367;
            return default;
        }

        /// <summary>
        /// The `as` cast yields null instead of throwing when the enumerator `n` is not disposable.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ToIntHeaderName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            System.IDisposable disposable = n as System.IDisposable;
            x = disposable;
            // A disposable enumerator gives 0 + 182 = 182 and a non-disposable one gives 183. Only
            // the 182 case leaves `x` usable by typeEventArgsMarshaler, which calls Dispose
            // without a null check.
            int next = (x != null ? 0 : 1) + 182;
            a = next;
            return default;
        }

        /// <summary>
        /// Writes 295 into `a`; the message enumerator `e` and the current tuple `f` are not
        /// advanced or read.
        /// </summary>
        private static void IsApplicationTrustedToRunEndExceptionBlock(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) {
            a = 295;
        }

        /// <summary>
        /// Sets `b` to 4 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> AuthorizationRuleCollectionNetClient(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string h, ref string i, string j) {
            b = 4;
            return default;
        }

        /// <summary>
        /// Calls the delegate cached in memidgetIsDS.BinaryHeaderEnumSponsorInfo on `o` and stores
        /// the result in `ap`. `ap` is the argument that
        /// CompatibleFrameworksMetadataSupportUrladdEventCommandExecuted later passes to its own
        /// cached delegate. The follow-on value is 99 when UtfStringReleaseThreadCache is set and
        /// 98 when it is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> IBindableIterableOrIIterablePathDiscovery(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            object value = CodeIDEPythonComponent.memidgetIsDS.BinaryHeaderEnumSponsorInfo.Target.Invoke(CodeIDEPythonComponent.memidgetIsDS.BinaryHeaderEnumSponsorInfo, o);
            ap = value;
            int next = (CodeIDEPythonComponent.memidgetIsDS.UtfStringReleaseThreadCache == null ? 0 : 1) + 98;
            a = next;
            return default;
        }

        private static void setXmlTypeNameLeftToRightOverride(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l) {
            // Replaces `j` with its inner exception before testing, so each call descends exactly
            // one level. If `j` had no inner exception, `j` becomes null and the next line throws.
            // This step therefore suits only the 229 case from
            // ATTTypeIBindableIterableOrIIterable. For example, with A wrapping B wrapping C, the
            // first call moves to B and gives 229; the second moves to C and gives 231.
            System.Exception inner = j.InnerException;
            j = inner;
            int next = (j.InnerException == null ? 0 : 1) * -2 + 231;
            a = next;
        }

        /// <summary>
        /// Writes 406 into `a` and returns null.
        /// </summary>
        private static string DispatchWrapperTypeUsers(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            a = 406;
            return default;
        }

        private static void SystemDefaultCharSizesetCalendar(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Rhino.RhinoDoc j, ref Grasshopper.Kernel.GH_Document k, ref Python.Runtime.PyObject l, ref System.Exception m, CodeIDEPythonComponent n) {
            // Takes the Python global interpreter lock and hands the GILState to `g`. The lock
            // stays held until that state is disposed, which this step does not do. Whatever later
            // holds `g` must release it on the same thread.
            Python.Runtime.Py.GILState o = Python.Runtime.Py.GIL();
            g = @o;
            a = 653;
        }

        /// <summary>
        /// Adds one entry to the Python dictionary `x`. The key is the Name of f[y], and the value
        /// is h[y] converted with ToPython. `f` and `h` are indexed by the same `y`, so `h` needs
        /// at least f.Count elements.
        /// </summary>
        private static void WeakStrongNameGetBlob(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            ((Python.Runtime.PyObject)x).SetItem(f[y].Name, h[y].ToPython());
            int index = y + 1;
            y = index;
            // With three entries and y = 1, y becomes 2 and 2 < 3 gives 1 * -6 + 260 = 254. With y
            // = 2, y becomes 3 and the test fails, giving 260.
            int next = (y < f.Count ? 1 : 0) * -6 + 260;
            a = next;
        }

        private static void MEMBERIDNILAppDomainManagerType(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q) {
            // Looks up the parameter at index `l` in the component's SetFaultPtr list. An output
            // parameter gives 206, and any other gives 1 * 6 + 206 = 212. `l` must be within that
            // list's bounds.
            int next = (q.SetFaultPtr[l].IsOutput ? 0 : 1) * 6 + 206;
            a = next;
        }

        /// <summary>
        /// Sets `b` to 0 and returns null.
        /// </summary>
        private static string GetendAction(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o) {
            b = 0;
            return null;
        }

        /// <summary>
        /// Disposes the list enumerator `i` through the ref, so the caller's copy of this struct
        /// enumerator is the one disposed. Then sets `b` to 4.
        /// </summary>
        private static void IsNumericScalarWriteData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n) {
            i.Dispose();
            b = 4;
        }

        /// <summary>
        /// Sets `b` to 3 and `c` to 605 and returns false.
        /// </summary>
        private static bool PoprefpopFormatBasic(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) {
            b = 3;
            c = 605;
            return default;
        }

        /// <summary>
        /// Sets `b` to 4 and `c` to 173 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> CanTransformMultipleBlocksDaylightDate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            b = 4;
            c = 173;
            return default;
        }

        private static bool LocalDataStoreHolderAllocateBufferCreatingNewBuffers(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h) {
            // Versions at or above 3.14 give 533 and lower ones give 534. A three-part version
            // such as 3.14.0 also counts as at or above, because Version treats the missing build
            // component of 3.14 as lower than 0.
            int next = (e >= new System.Version(3, 14) ? 0 : 1) + 533;
            a = next;
            return default;
        }

        private static void getIetfLanguageTagThisOrganizationSid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            // Derives an element type from the Type of input parameter `i` and builds a
            // GH_Structure of that type through reflection.
            System.Type elementType = Microsoft.CodeAnalysis.TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.getCommandLinegetRequestingAssembly(ai.SetFaultPtr[i].Type);
            r = elementType;
            object structure = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[] { r }));
            s = structure;
            // Picks the first IGH_DataAccess method that matches a predicate and closes it over
            // the element type. The predicate is stored in a static field on first use and reused
            // on later calls.
            System.Reflection.MethodInfo getTree = System.Linq.Enumerable.FirstOrDefault<MethodInfo>(typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.RemoveAccessRuleCI ?? (CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.RemoveAccessRuleCI = CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.TimeSpanResultBadData.getIsMetricSoapInteger)).MakeGenericMethod(new System.Type[] { r });
            t = getTree;
            object[] arguments = new object[] { j, s };
            u = arguments;
            // MethodInfo.Invoke writes ref and out results back into the argument array. That is
            // why the value stored in h[j] is read from u[1] after the call rather than from `s`.
            t.Invoke(aj, u);
            (h)[j] = (u)[1];
            // `j` counts the data slots filled and `i` counts parameters; both advance by one on
            // each pass.
            int nextInput = j + 1;
            j = nextInput;
            int nextParam = i + 1;
            i = nextParam;
            // While more parameters remain the value is 1 * -12 + 250 = 238; after the last one it
            // is 250.
            int next = (i < ai.SetFaultPtr.Count ? 1 : 0) * -12 + 250;
            a = next;
        }

        private static bool getDateEndPrefixCode(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref System.Threading.Tasks.Task g, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref Rhino.RhinoDoc j, ref Grasshopper.Kernel.GH_Document k, ref Python.Runtime.PyObject l, ref System.Exception m, GH_IO.Serialization.GH_IReader n, CodeIDEPythonComponent o) {
            // Starts the component's AddoutIndex task and keeps it in `g`. A task that has already
            // completed gives 665 and a pending one gives 1 * 5 + 665 = 670, so the two cases lead
            // to different steps.
            System.Threading.Tasks.Task task = o.AddoutIndex();
            g = task;
            int next = (g.IsCompleted ? 0 : 1) * 5 + 665;
            a = next;
            return default;
        }

        private static string opInequalityIsPrivate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            // Lists the subdirectories of `n` in descending order of a cached key selector and
            // keeps the enumerator in `o`. Directory.GetDirectories throws if `n` does not exist,
            // so `n` must name an existing directory.
            System.Collections.Generic.IEnumerator<string> directories = System.Linq.Enumerable.OrderByDescending(System.IO.Directory.GetDirectories(n), CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.TryDequeueCLRSurrogateSection ?? (CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.TryDequeueCLRSurrogateSection = CodeIDEPythonComponent.getServicePackMinorCustomAttributeRecord.TimeSpanResultBadData.ResourceTypeManifestResourcesDependencygetHasProperties)).GetEnumerator();
            o = directories;
            a = 399;
            return default;
        }

        /// <summary>
        /// Sets `b` to 1 and nothing else.
        /// </summary>
        private static void FileDialogPermissionAccessMidday(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Rhino.RhinoDoc j, ref Grasshopper.Kernel.GH_Document k, ref Python.Runtime.PyObject l, ref System.Exception m, CodeIDEPythonComponent n) {
            b = 1;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo IsCreatedReadonly(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v) {
            // Loop test over the array `i` with the index `j`. While j < i.Length the value is 1 *
            // -4 + 488 = 484; at the end it is 488. An empty array gives 488 on the first test.
            int next = (j < i.Length ? 1 : 0) * -4 + 488;
            a = next;
            return default;
        }

        private static string WindowsRuntimeResourceManagerBaseRegisterInteropXmlType(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o) {
            // `h.Current` must be a ProcessModule, or the cast throws.
            string fileName = ((System.Diagnostics.ProcessModule)h.Current).FileName;
            i = fileName;
            // A null or empty module file name gives 1 * 6 + 429 = 435; a real path gives 429.
            int next = (string.IsNullOrEmpty(i) ? 1 : 0) * 6 + 429;
            a = next;
            return default;
        }

        /// <summary>
        /// Sets `b` to 0. The object slot `d` and the component `e` are not used.
        /// </summary>
        private static void GetFileColumnNumberParseNumbers(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e) {
            b = 0x0;
        }
    }
}
