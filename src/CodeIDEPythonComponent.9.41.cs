/*
 * Static helpers of the Grasshopper Python component that each do one small step and then record a
 * numeric code. The steps include copying indexed values into a Python dictionary, checking files
 * and directories, matching file extensions and file names, copying output parameter metadata, and
 * disposing enumerators. Callers pass their working variables by `ref`, so one list, index,
 * enumerator or dictionary is shared across methods; for example, `y` walks `f` and `h` while
 * filling `x`. The code goes into `a` or into the pair `b`/`c`, and `a` is usually computed as
 * `(condition ? 1 : 0) * step + base`.
 */
using System;
using System.Collections.Generic;
using GhostWriter.src;
using Python.Runtime;
namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies one indexed pair into the Python dictionary `x`, using `f[y].Name` as the key and
        /// `h[y]` converted with Python.NET's `ToPython` as the value. It then advances `y` and
        /// sets `a` to 254 while `y` is still below `f.Count`, or to 260 once the list is used up.
        /// On entry `y` must be a valid index into both `f` and `h`, otherwise the indexers throw.
        /// Example: with `f.Count` 3 and `y` 2, the third pair is stored, `y` becomes 3, the test
        /// fails and `a` is 260.
        /// </summary>
        private static void UnhandledExceptionEventArgsgetShouldExitCurrentIteration(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Python dictionaries keep one value per key, so a later item with the same `Name`
            // replaces the earlier one instead of adding a second entry.
            x.SetItem(f[y].Name, h[y].ToPython());
            int _ = y + 1;
            y = _;
            // True gives 1 * -6 + 260 = 254 and false gives 0 + 260 = 260, so the two codes
            // separate "more items" from "done".
            int __ = (y < f.Count ? 1 : 0) * -6 + 260;
            a = __;
        }

        /// <summary>
        /// Tests whether the path in `n` names an existing file and sets `a` to 518 if it does, or
        /// 519 if it does not. `File.Exists` returns false rather than throwing for a null, empty
        /// or malformed path, for a directory, or when access is denied, so each of those cases
        /// also yields 519. The return value is always `default`.
        /// </summary>
        private static PyRuntimeInfo DeclaredMethodsInitLocals(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            int _;
            if (System.IO.File.Exists(n))
                _ = 0;
            else
            {
                _ = 1;
            }
            // Example: found gives 0 * 1 + 518 = 518; missing gives 1 * 1 + 518 = 519.
            int __ = _ * 1 + 518;
            a = __;
            return default;
        }

        /// <summary>
        /// Takes the extension of the path in `j`, stores it in `k`, and sets `a` to 683 when the
        /// set `g` contains it or 682 when it does not. `Path.GetExtension` keeps the leading dot,
        /// so `g` must hold entries such as ".py", not "py". A name with no extension gives an
        /// empty string, which matches only if `g` holds one. Whether "PY" matches ".py" depends on
        /// the comparer `g` was built with.
        /// </summary>
        private static bool AssemblyIsolationByMachineMVID(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Example: "tools/run.py" gives ".py", and "Makefile" gives "".
            string _ = System.IO.Path.GetExtension(j);
            k = _;
            int __ = (g.Contains(k) ? 1 : 0) * 1 + 682;
            a = __;
            return default;
        }

        /// <summary>
        /// Performs no work on its arguments; it sets `a` to the fixed code 458 and returns
        /// `default`.
        /// </summary>
        private static List<string> SignalAndWaitSameProcess(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string h, ref string i, string j)
        {
            a = 458;
            return default;
        }

        /// <summary>
        /// Keeps the non-generic enumerator `t` as an `IDisposable` in `x` if it implements that
        /// interface, and sets `a` to 171. Otherwise `x` becomes null and `a` is 172.
        /// `DefineTypeTEraToken` calls `x.Dispose()` with no null check, so it depends on having
        /// gone through the 171 case.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> setRenewOnCallTimegetSubKeyCount(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            IDisposable _ = t as IDisposable;
            x = _;
            int __;
            if (x != null)
                __ = 0;
            else
            {
                __ = 1;
            }
            // 0 * 1 + 171 = 171 for a disposable enumerator; 1 * 1 + 171 = 172 when the `as` cast
            // yields null.
            int ___ = __ * 1 + 171;
            a = ___;
            return default;
        }

        /// <summary>
        /// Leaves `a` as it is and records the pair `b` = 4, `c` = 596.
        /// `getShortTimePatternEventRegistrationToken` and `NonBlockinggetIsConstructor` also set
        /// `b` to 4 but with different `c` values.
        /// </summary>
        private static bool AsDateArgArrayPlusOffTooSmall(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 4;
            c = 596;
            return default;
        }

        /// <summary>
        /// Sets `a` to 240 when the declared member at index `i` has item access, and to 243 for
        /// any other access. Together with the list check (244/245) and the tree check (246/247)
        /// below, it gives each access kind its own pair of codes. `i` must be a valid index into
        /// `DeclaredMembersCultureInfo`.
        /// </summary>
        private static void getExtensionUnmappedIdentities(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int _;
            if (ai.DeclaredMembersCultureInfo[i].Access == Grasshopper.Kernel.GH_ParamAccess.item)
                _ = 0;
            else
            {
                _ = 1;
            }
            // The false branch uses a step of 3, so "not item" gives 1 * 3 + 240 = 243 rather than
            // the next number.
            int __ = _ * 3 + 240;
            a = __;
        }

        /// <summary>
        /// Disposes the enumerator `o`, which `SetObservedTypeAccessException` creates over the
        /// filtered list, and then sets `b` to 3. `o` must not be null. Disposing a LINQ enumerator
        /// also releases the enumerator it reads from underneath.
        /// </summary>
        private static PyRuntimeInfo getIsModuleAddMethod(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            o.Dispose();
            b = 3;
            return default;
        }

        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> TryOpenExistingGetFormat(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 5;
            c = 69;
            return default;
        }

        /// <summary>
        /// Copies metadata from declared member `l` onto output parameter `k`: the member's `Name`
        /// becomes both the parameter's `Name` and its `NickName`, and its `Description` and
        /// `Access` are copied as they are. Both indexes must be in range for their collections.
        /// `a` is then set to the fixed code 211.
        /// </summary>
        private static void InstallgetBuild(ref int a, ref int b, ref int c, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            q.Params.Output[k].Name = q.DeclaredMembersCultureInfo[l].Name;
            q.Params.Output[k].NickName = q.DeclaredMembersCultureInfo[l].Name;
            q.Params.Output[k].Description = q.DeclaredMembersCultureInfo[l].Description;
            q.Params.Output[k].Access = q.DeclaredMembersCultureInfo[l].Access;
            a = 211;
        }

        /// <summary>
        /// Sets `a` to 10 when `d` is null, empty or only whitespace, and to 9 otherwise. Example:
        /// "   " gives 1 * 1 + 9 = 10, and "x" gives 9.
        /// </summary>
        private static void RsaKeyExchangeWaitAny(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            int _ = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 9;
            a = _;
        }

        /// <summary>
        /// Only records `b` = 4, `c` = 551; the exception and process arguments are not read.
        /// </summary>
        private static void getShortTimePatternEventRegistrationToken(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        {
            b = 4;
            c = 551;
        }

        /// <summary>
        /// Only sets `b` to 2 and returns `default`; `a` and `c` are left as they were.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> POLICYAUDITLOGADMINFindName(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 2;
            return default;
        }

        /// <summary>
        /// Sets `a` to 246 when member `i` has tree access, and 247 otherwise. The formula
        /// subtracts 1 from the flag and multiplies by -1, which inverts it: tree gives (1 - 1) *
        /// -1 + 246 = 246, and any other access gives (0 - 1) * -1 + 246 = 247.
        /// </summary>
        private static void ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESCharSetNotSpec(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int _ = ((ai.DeclaredMembersCultureInfo[i].Access == Grasshopper.Kernel.GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 246;
            a = _;
        }

        /// <summary>
        /// Disposes the enumerator saved in `x` by `setRenewOnCallTimegetSubKeyCount`, then sets
        /// `b` to 2. A null `x` here throws `NullReferenceException`, so this applies only after
        /// the 171 outcome.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> DefineTypeTEraToken(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 2;
            return default;
        }

        /// <summary>
        /// Advances the enumerator `i` by one element. `a` becomes 680 when an element is available
        /// (1 * -4 + 684) and 684 when the sequence is exhausted.
        /// </summary>
        private static bool COMServerFlagsVTSTREAM(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            int _ = (i.MoveNext() ? 1 : 0) * -4 + 684;
            a = _;
            return default;
        }

        /// <summary>
        /// Creates a new empty list in `n` and puts in `o` a lazy enumerator over the distinct
        /// strings of `f` that pass a static predicate. Because evaluation is deferred, no
        /// filtering happens here; it runs element by element on each `MoveNext`. `f` must not be
        /// changed while `o` is in use, or the underlying `List&lt;string&gt;` enumerator throws
        /// `InvalidOperationException`. `a` is set to 492.
        /// </summary>
        private static PyRuntimeInfo SetObservedTypeAccessException(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            List<string> _ = new List<string>();
            n = _;
            // The `??` builds the predicate delegate only when the static field is still null and
            // caches it there, so later calls reuse the same instance. `Distinct` compares strings
            // ordinally and case-sensitively and keeps the first occurrence, so "a", "A", "a"
            // yields "a", "A".
            IEnumerator<string> __ = System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(f, BodyNamegetLatencyMode.UIntegerIndexOutOfRangeException ?? (BodyNamegetLatencyMode.UIntegerIndexOutOfRangeException = new Func<string, bool>(BodyNamegetLatencyMode.PermitOnlyOpenScope.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEgetFinalStringMapped)))).GetEnumerator();
            o = __;
            a = 492;
            return default;
        }

        private static void UrlIdentityPermissionRFCPattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int _ = ((ai.DeclaredMembersCultureInfo[i].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 244;
            a = _;
        }

        /// <summary>
        /// Only records `b` = 4, `c` = 377 and returns `default`.
        /// </summary>
        private static string NonBlockinggetIsConstructor(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            b = 4;
            c = 377;
            return default;
        }

        /// <summary>
        /// Returns the list `e` itself, not a copy, and sets `b` to 0, leaving `a` and `c` alone.
        /// Every other method with a return type returns `default`, so this is the only one that
        /// hands back real data.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> SecuritySerializationGetKeyList(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> _ = e;
            b = 0;
            return _;
        }

        /// <summary>
        /// Only records `b` = 5, `c` = 187 and returns `default`.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> getStructuralEqualityComparergetIsJITOptimizerDisabled(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 5;
            c = 187;
            return default;
        }

        /// <summary>
        /// Takes the file-name part of path `i` into `j`, and sets `a` to 430 when the regex `g`
        /// matches it or 435 when it does not. A path ending in a separator gives an empty name,
        /// which is then tested as it is. A null `i` leaves `j` null, and `IsMatch(null)` throws
        /// `ArgumentNullException`.
        /// </summary>
        private static string IntPtrTypecAlternateFileNameeFixedBuffer(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Example: "C:\\scripts\\main.py" gives "main.py", so the pattern sees only the name,
            // not the folders.
            string _ = System.IO.Path.GetFileName(i);
            j = _;
            int __;
            if (g.IsMatch(j))
                __ = 0;
            else
            {
                __ = 1;
            }
            // No match gives 1 * 5 + 430 = 435.
            int ___ = __ * 5 + 430;
            a = ___;
            return default;
        }

        /// <summary>
        /// Sets `a` to 332 (1 * 5 + 327) when `f` equals `setAsIntgetANSICodePage.ModifierModeJIS`,
        /// and to 327 for any other member.
        /// </summary>
        private static void OpCodeTypegetItems(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
            int _ = (f == CodeIDEPythonComponent.setAsIntgetANSICodePage.ModifierModeJIS ? 1 : 0) * 5 + 327;
            a = _;
        }

        /// <summary>
        /// Disposes the generic enumerator `q` and sets `b` to 3; `q` must not be null.
        /// </summary>
        private static string SignatureTokenOutTypeChainFlag(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            q.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Reads entry `j` of the array `i` into `k`, and sets `a` to 485 if that path is an
        /// existing directory or 486 if it is not. `j` must lie in `0..i.Length-1`.
        /// `Directory.Exists` returns false rather than throwing for null, empty or invalid paths
        /// and for paths that name a file.
        /// </summary>
        private static PyRuntimeInfo getVariantTypeReadOnlyPermissionSetEnumerator(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            string _ = i[j];
            k = _;
            int __;
            if (System.IO.Directory.Exists(k))
                __ = 0;
            else
            {
                __ = 1;
            }
            // Existing directory gives 0 * 1 + 485 = 485; anything else gives 486.
            int ___ = __ * 1 + 485;
            a = ___;
            return default;
        }

        /// <summary>
        /// Calls `GetNextSelectorGCLargeObjectHeapCompactionMode` on the component, which writes
        /// its `out` value into the caller's `d` whatever the result. The returned flag is kept in
        /// `e`, and `a` is set to 639 on true or 641 on false.
        /// </summary>
        private static void GetMembersIChannelSinkBase(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            bool _ = g.GetNextSelectorGCLargeObjectHeapCompactionMode(out d);
            e = _;
            int __;
            if (e)
                __ = 0;
            else
            {
                __ = 1;
            }
            // The step of 2 makes false give 1 * 2 + 639 = 641.
            int ___ = __ * 2 + 639;
            a = ___;
        }

        /// <summary>
        /// Sets `a` to 174 while `ay` is still below `ao.Count`, and 179 once it is not. Example:
        /// an empty `ao` gives 179 at once, and with `ao.Count` 2 and `ay` 1 the result is 174.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> SizegetPercentGroupSizes(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int _ = (ay < ao.Count ? 1 : 0) * -5 + 179;
            a = _;
            return default;
        }

        /// <summary>
        /// Sets `a` to the fixed code 64 and returns `default`.
        /// </summary>
        private static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> BeginIDLFLAGNONE(ref int a, ref int b, ref int c, Exception d, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string X, string Y)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string X, string Y)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 64;
            return default;
        }

        /// <summary>
        /// Copies `r` into `s`, so the caller's `s` now refers to the same string, and then records
        /// `b` = 5, `c` = 424.
        /// </summary>
        private static string NativeRegisterRegisteropUnaryNegation(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            string _ = r;
            s = _;
            b = 5;
            c = 424;
            return default;
        }
    }
}
