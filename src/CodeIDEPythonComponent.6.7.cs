/*
 * Holds single steps of several step-driven routines of the Python component. These routines probe
 * candidate Python executables taken from a path variable, build a runtime menu, call a script
 * function under the interpreter lock, read result items and compute bounds. Each static method
 * receives the routine's working values by reference and does one small action. It then either
 * writes the number of the next step into a, or sets b (sometimes with c) to leave the routine.
 * Two-way branches are arithmetic: a condition becomes 0 or 1 and is scaled and offset into one of
 * two step numbers. A step that acquires the GIL is matched by steps that dispose the returned
 * state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Reflection;
using System.Text.Json;
using Grasshopper;
using Python.Runtime;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static PyRuntimeInfo ProbePythonCandidateStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // The next step depends on whether n is set. A null n gives 1*2+754 = 756, and any
            // other value gives 754. The null return is not the probe result, because results
            // travel through the ref parameters.
            a = (n == null ? 1 : 0) * 2 + 754;
            return null;
        }

        private static bool NextSearchPathStep(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // The next step depends on whether the enumerator j exists. A null j gives 509, and an
            // existing one gives 508.
            a = (j == null ? 1 : 0) * 1 + 508;
            return false;
        }

        private static void AcquireGilStep(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref global::Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Py.GIL() takes Python's global interpreter lock and returns a state object. The lock
            // stays held until that state is disposed, as the release steps below do. Any Python
            // call between the two must happen while it is held.
            i = Py.GIL();
            a = 211;
        }

        private static bool CheckMinimumVersionStep(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
        {
            // Versions are compared component by component. For e = 3.6 the test is true and a
            // becomes 768. For e = 3.7 or 3.11 it is false and a becomes 767, so 3.10 also counts
            // as newer than 3.7.
            a = (e < new Version(3, 7) ? 1 : 0) * 1 + 767;
            return false;
        }

        private static bool CheckSelectedRuntimeStep(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // A null AllowBracesSetMethodSourceRange leads to step 519, and any value leads to
            // 520. The runtime info e is not consulted here.
            a = (d.AllowBracesSetMethodSourceRange == null ? 0 : 1) * 1 + 519;
            return false;
        }

        private static string ResolveExecutableExitStep(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // This step sets no next step. It sets exit code 3 and stores 659 in c, so the routine
            // leaves instead of continuing.
            b = 3;
            c = 659;
            return null;
        }

        private static PyRuntimeInfo ProbePythonCandidateFailedStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // On a failed probe, the exception is kept in o and its message in p. j is cleared, so
            // this candidate yields null instead of runtime info. The routine then leaves with
            // code 6 and continuation value 760.
            Exception ex = d;
            {
                o = ex;
                p = o.Message;
                j = null;
                b = 6;
                c = 760;
                return j;
            }
        }

        private static void CheckRuntimeListStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref AuditRuleTypeNotSpecified m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            // An empty runtime list g gives step 44, and a non-empty one gives 45.
            a = (g.Count == 0 ? 0 : 1) * 1 + 44;
        }

        private static void SolveCatchExitStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // This step leaves the solve routine with exit code 5 and continuation value 279, and
            // writes no next step into a.
            b = 5;
            c = 279;
        }

        private static void InvokeScriptFunctionStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Calls RestGetTypeForObject with the positional tuple ab and the keyword dictionary
            // y. The returned Python object is kept in ac for the steps that read result items.
            ac = aj.RestGetTypeForObject.Invoke(ab, y);
            // The next step depends on the count of g. With 2 or more items, (1-1)*-1*10 = 0, so a
            // is 252. With 0 or 1 items, (0-1)*-1*10 = 10, so a is 262.
            a = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
        }

        private static List<string> SplitPathVariableStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            {
                // Starts the split with a fresh result list and a set using ordinal comparison.
                // Entries that differ only in letter case therefore count as different.
                g = [];
                i = new HashSet<string>(StringComparer.Ordinal);
                // The split uses Path.PathSeparator (a semicolon on Windows) and no options, so
                // empty pieces are kept. For example, "C:\A;;C:\B" gives three entries with an
                // empty middle one, which the path-entry check sees as blank.
                j = f.Split(Path.PathSeparator);
                // k indexes into j for the loop over the split pieces.
                k = 0;
                a = 737;
                return null;
            }
        }

        private static List<string> CheckKnownCandidateStep(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // A candidate l already in list e gives step 724, and a new one gives 723.
            a = (e.Contains(l) ? 1 : 0) * 1 + 723;
            return null;
        }

        private static void NextRuntimeMenuItemStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref AuditRuleTypeNotSpecified m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            // MoveNext both advances the list enumerator and picks the branch: another runtime
            // gives 47, and the end of the list gives 49. The enumerator is a struct and is passed
            // by ref, so the advance sticks in the caller's copy.
            a = (k.MoveNext() ? 1 : 0) * -2 + 49;
        }

        private static string ReturnOutputStep(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Exit code 0, and l is returned as the captured output string.
            b = 0;
            return l;
        }

        private static void SolveFinishStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // This step ends the solve routine with exit code 3 and sets no next step.
            b = 3;
        }

        private static List<string> CheckCandidateFileStep(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Surrounding whitespace is stripped before double quotes. With this order, "
            // \"C:\Py\python.exe\" " becomes C:\Py\python.exe. Stripping quotes first would leave
            // them behind the outer spaces.
            m = m.Trim().Trim('"');
            // An existing file gives step 690, and a missing one gives 1*9+690 = 699.
            a = (File.Exists(m) ? 0 : 1) * 9 + 690;
            return null;
        }

        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ReleaseGilStep(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string type, string @default)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string type, string @default)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Disposing the GIL state releases the interpreter lock taken earlier, so no Python
            // object may be touched after this step. The routine then leaves with code 3.
            k.Dispose();
            b = 3;
            return null;
        }

        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CheckParsedValueStep(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string type, string @default)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string type, string @default)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Casting to dynamic makes the null test bind at run time, using any == operator that
            // aw's runtime type defines. A null aw gives 180, and anything else gives 162.
            a = ((dynamic)aw == null ? 1 : 0) * 18 + 162;
            return null;
        }

        private static void CheckPathEntryStep(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // A null, empty or whitespace-only path entry e gives step 310, and other entries give
            // 309.
            a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
        }

        private static List<PyRuntimeInfo> NextCandidatePathStep(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // The list enumerator is passed by ref so the advance persists. Another candidate path
            // gives 561, and an exhausted list gives 565.
            a = (g.MoveNext() ? 1 : 0) * -4 + 565;
            return null;
        }

        private static void CheckOutputTypeStep(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // IsInstance tests the Python object m against setContextAttributesGetLowerBound with
            // Python isinstance rules. A match gives step 288, and a non-match gives 297.
            a = (m.IsInstance(setContextAttributesGetLowerBound) ? 0 : 1) * 9 + 288;
        }

        private static List<string> NextPathEntryStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Another split entry gives step 731, and the end of the list gives 734.
            a = (m.MoveNext() ? 1 : 0) * -3 + 734;
            return null;
        }

        private static void ReadResultItemStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Reads the item at position af of the result tuple ad into ag, then continues at 255.
            ag = ad[af];
            a = 255;
        }

        private static bool CheckBoundsFunctionStep(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref global::Python.Runtime.Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // The bounds result starts as BoundingBox.Empty, which is not a valid box. Any exit
            // taken before a box is computed therefore reports an empty result.
            m = BoundingBox.Empty;
            // A null RestGetTypeForObject gives step 400, and a set one gives 399.
            a = (n.RestGetTypeForObject == null ? 1 : 0) * 1 + 399;
            return false;
        }

        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CheckSelectedRuntimeInfoStep(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string type, string @default)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string type, string @default)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // A null PrivilegeInputEncoding.FormatAngleBracketsKeyHandle gives step 166, and a set
            // one gives 167.
            if (PrivilegeInputEncoding.FormatAngleBracketsKeyHandle == null)
                bg = 0;
            else
            {
                bg = 1;
            }
            a = bg * 1 + 166;
            return null;
        }

        private static string CopyOutputStep(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Copies m into n before leaving with exit code 2 and continuation value 683.
            n = m;
            b = 2;
            c = 683;
            return null;
        }

        private static Task StartPendingTaskStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Stores the task held in getLegalBlockSizesHashtableDebugView into g, then leaves
            // with exit code 5 and continuation value 534.
            g = getLegalBlockSizesHashtableDebugView;
            b = 5;
            c = 534;
            return null;
        }

        private static bool FinishBoundsStep(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref global::Python.Runtime.Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Releases the interpreter lock held during the bounds computation, then leaves with
            // exit code 3. The box already stored in m is not changed.
            f.Dispose();
            b = 3;
            return false;
        }

        private static void NextMessageStep(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // This step has no branch and continues at 283 whatever message f holds.
            a = 283;
        }

        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CheckParameterCacheStep(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string type, string @default)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string type, string @default)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // A null PrivilegeInputEncoding.getExceptionObjectHandle gives step 67, and a set one
            // gives 68.
            if (PrivilegeInputEncoding.getExceptionObjectHandle == null)
                bg = 0;
            else
            {
                bg = 1;
            }
            a = bg * 1 + 67;
            return null;
        }

        private static string ReadCodePageStep(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // e receives the value returned by getIsNestedFamORAssemExceptionFallback, and f is
            // reset to 0 before the routine moves on to step 597.
            e = getIsNestedFamORAssemExceptionFallback();
            f = 0u;
            a = 597;
            return null;
        }

        private static CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL CreateRuntimeMenuItemStep(ref int a, ref int b, ref int c, ref setCreatesetOffsetLow d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, HasSecuritygetIsNull l, CodeIDEPythonComponent m)
        {
            BeginGetRequestStreamVTBOOL selectOp;
            // Wraps the runtime info i in a new BeginGetRequestStreamVTBOOL, with null as the
            // second argument, and returns it with exit code 0.
            selectOp = new BeginGetRequestStreamVTBOOL(i, null);
            b = 0;
            return selectOp;
        }
    }
}
