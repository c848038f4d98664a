/*
 * Holds the work of a Grasshopper component that runs Python through Python.NET, broken into small
 * static step methods, plus the canvas attributes that draw it and a record of a found Python
 * runtime. Each step does one action and then reports where control goes next by writing numbers
 * into the ref integers a, b and c. The steps never call one another. Branch steps turn a
 * condition into 0 or 1, scale it and add a base number, so one expression picks between two
 * successors. Steps share state through the component's static caches (runtimes, init task, lock,
 * search paths) and its instance script objects. Values a step builds are usually handed back
 * through ref parameters, while the return value is left at its default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime;
using Clipboard = System.Windows.Forms.Clipboard;
using Rhino;
using Rhino.Geometry;
using System.Text.RegularExpressions;
using System.Diagnostics;
using GhostWriter.src.Params;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region private sealed class PythonComponentAttributes : GHVScodeCSComponentAttribute
        private sealed partial class PythonComponentAttributes : GHVScodeCSComponentAttribute
        {
            #region static PythonComponentAttributes()
            /// <summary>
            /// A static constructor runs once, before any static member of this nested type is
            /// first used or an instance is created, so InitializeStatics has run before any layout
            /// or render step touches the statics.
            /// </summary>
            static PythonComponentAttributes()
            {
                InitializeStatics();
            }
            #endregion
            #region LayoutStep
            /// <summary>
            /// Lets the base attributes lay out normally, then grows the rectangle downward by
            /// extraHeight. It keeps both rectangles so the render steps can switch between them.
            /// This must run before RenderUseExtendedBounds and RenderRestoreBounds, because those
            /// only copy the fields set here.
            /// </summary>
            private static void LayoutStep(ref int a, ref int b, ref int c, PythonComponentAttributes d)
            {
                d.Layout();
                // Captured after Layout and before Bounds is overwritten. Taking it later would
                // store the already extended rectangle, and RenderRestoreBounds would then put
                // back the grown size instead of the base one.
                d.baseBounds = d.Bounds;
                // Only the bottom edge moves; left, top and right are kept. Example: base Top 10,
                // Bottom 60 with extraHeight 20 gives an extended rectangle from 10 to 80 with the
                // same width.
                d.extendedBounds = System.Drawing.RectangleF.FromLTRB(
                    d.baseBounds.Left,
                    d.baseBounds.Top,
                    d.baseBounds.Right,
                    d.baseBounds.Bottom + extraHeight);
                d.Bounds = d.extendedBounds;
                b = 0;
            }
            #endregion
            #region RenderSkip
            /// <summary>
            /// Does no drawing at all and only sets b to 0, so a pass that takes this branch leaves
            /// the canvas untouched.
            /// </summary>
            private static void RenderSkip(ref int a, ref int b, ref int c, Exception d, PythonComponentAttributes e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                b = 0;
            }
            #endregion
            #region RenderBase
            /// <summary>
            /// Draws through the inherited Render with the given canvas, graphics and channel,
            /// using whatever Bounds holds at that moment, then sets b to 6 and c to 5 for the next
            /// step.
            /// </summary>
            private static void RenderBase(ref int a, ref int b, ref int c, Exception d, PythonComponentAttributes e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                e.Render(f, g, i);
                b = 6;
                c = 5;
            }
            #endregion
            #region RenderUseExtendedBounds
            /// <summary>
            /// Widens Bounds to the extended rectangle, so anything drawn after this step can reach
            /// the extra strip below the base area. It relies on LayoutStep having filled
            /// extendedBounds.
            /// </summary>
            private static void RenderUseExtendedBounds(ref int a, ref int b, ref int c, Exception d, PythonComponentAttributes e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                e.Bounds = e.extendedBounds;
                b = 8;
            }
            #endregion
            #region RenderRestoreBounds
            /// <summary>
            /// Puts the base rectangle back after drawing, so the extra strip does not stay in
            /// Bounds for later use. Unlike the other render steps, it reports its successor
            /// through a (3) rather than b.
            /// </summary>
            private static void RenderRestoreBounds(ref int a, ref int b, ref int c, Exception d, PythonComponentAttributes e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                e.Bounds = e.baseBounds;
                a = 3;
            }
            #endregion
        }
        #endregion
        #region public class PyRuntimeInfo
        public partial class PyRuntimeInfo
        {
            #region SetDisplayNameStep
            /// <summary>
            /// Each accessor step in this class reads or writes exactly one backing field, with no
            /// checks or conversion, and then sets b to 0.
            /// </summary>
            private static void SetDisplayNameStep(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.displayName = e;
                b = 0;
            }
            #endregion
            #region SetVersionStep
            private static void SetVersionStep(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.version = e;
                b = 0;
            }
            #endregion
            #region SetHomePathStep
            private static void SetHomePathStep(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.homePath = e;
                b = 0;
            }
            #endregion
            #region GetExePathStep
            /// <summary>
            /// Returns the stored executable path unchanged; the value is copied to a local before
            /// b is reset, and that local is what the method returns.
            /// </summary>
            private static string GetExePathStep(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string b45 = d.exePath;
                b = 0;
                return b45;
            }
            #endregion
            #region SetSourceStep
            private static void SetSourceStep(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.source = e;
                b = 0;
            }
            #endregion
            #region GetSitePackagesPathStep
            private static string GetSitePackagesPathStep(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string b44 = d.sitePackagesPath;
                b = 0;
                return b44;
            }
            #endregion
            #region GetDisplayNameStep
            private static string GetDisplayNameStep(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string b17 = d.displayName;
                b = 0;
                return b17;
            }
            #endregion
            #region SetExePathStep
            private static void SetExePathStep(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.exePath = e;
                b = 0;
            }
            #endregion
            #region SetStdLibPathStep
            private static void SetStdLibPathStep(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.stdLibPath = e;
                b = 0;
            }
            #endregion
        }
        #endregion
        #region ParseScriptParamsBegin
        /// <summary>
        /// Opens parameter parsing with a fresh empty list in e and the script file path in f. The
        /// list is handed back through e, not through the return value, which stays null.
        /// </summary>
        private static List<ParamDefinition> ParseScriptParamsBegin(ref int a, ref int b, ref int c, Exception d, ref List<ParamDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            List<ParamDefinition> be = new List<ParamDefinition>();
            e = be;
            string bf = bd.GetScriptFilePath();
            f = bf;
            // The existence check picks the successor: an existing file gives 1*1+55 = 56, a
            // missing one gives 55.
            int bg = (File.Exists(f) ? 1 : 0) * 1 + 55;
            a = bg;
            List<ParamDefinition> bh = default;
            return bh;
        }
        #endregion
        #region EnsurePythonLeave
        /// <summary>
        /// Sets b to 3 and returns false. Any real result of the Python check has to come through
        /// the ref parameters.
        /// </summary>
        private static bool EnsurePythonLeave(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 3;
            bool y = default;
            return y;
        }
        #endregion
        #region FindRuntimesNext
        /// <summary>
        /// Advances the path enumerator g. With another item the result is 1*-4+565 = 561; when the
        /// list is exhausted it is 565.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesNext(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            int n = (g.MoveNext() ? 1 : 0) * -4 + 565;
            a = n;
            List<PyRuntimeInfo> o = default;
            return o;
        }
        #endregion
        #region AppendMenuCheckRuntimes
        /// <summary>
        /// An empty runtime list g gives a = 44, and any entry gives 45. g must not be null,
        /// because Count is read directly.
        /// </summary>
        private static void AppendMenuCheckRuntimes(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref RuntimeMenuState m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            int q;
            if (g.Count == 0) q = 0; else
            {
                q = 1;
            }
            int p = q * 1 + 44;
            a = p;
        }
        #endregion
        #region ResetPythonState
        /// <summary>
        /// Drops every static Python cache so the next use starts detection and initialization
        /// again.
        /// </summary>
        private static void ResetPythonState(ref int a, ref int b, ref int c)
        {
            cachedRuntimes = null;
            pyRuntimeInfo = null;
            cachedPythonHome = null;
            cachedSearchPaths = null;
            // Replaces the lock with a new object rather than clearing it, so any lock taken after
            // this call uses the new instance.
            initLock = new object();
            // With initTask null, EnsureInitializedCheckTask takes its null branch (529) on the
            // next call.
            initTask = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;

            b = 0;
        }
        #endregion
        #region PathEqualsReturn
        /// <summary>
        /// Only returns the comparison result already stored in f by an earlier step. The
        /// comparison kind e and the paths g and i are not read here.
        /// </summary>
        private static bool PathEqualsReturn(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            bool j = f;
            b = 0;
            return j;
        }
        #endregion
        #region EnsurePythonCheckInitialized
        /// <summary>
        /// Branches on whether the Python engine is already running: initialized gives 314, not
        /// initialized gives 313.
        /// </summary>
        private static bool EnsurePythonCheckInitialized(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int y = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            a = y;
            bool z = default;
            return z;
        }
        #endregion
        #region SearchPathsCheckEnumerator
        /// <summary>
        /// A present enumerator j gives 716, and a null one gives 717.
        /// </summary>
        private static List<string> SearchPathsCheckEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int p;
            if (j != null) p = 0; else
            {
                p = 1;
            }
            int n = p * 1 + 716;
            a = n;
            List<string> o = default;
            return o;
        }
        #endregion
        #region FindPythonModuleRead
        /// <summary>
        /// Reads the file name of the current process module from enumerator i and keeps it in j.
        /// The cast throws if Current is not a ProcessModule. A null or empty name gives 1*6+665 =
        /// 671, and a real name gives 665.
        /// </summary>
        private static string FindPythonModuleRead(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            string q = ((ProcessModule)i.Current).FileName;
            j = q;
            int r = (string.IsNullOrEmpty(j) ? 1 : 0) * 6 + 665;
            a = r;
            string s = default;
            return s;
        }
        #endregion
        #region SearchPathsLeaveFirst
        /// <summary>
        /// Sets b to 4 with c at 721. SearchPathsLeaveSecond is identical except that c is 724, so
        /// the two exits differ only in the target they leave in c.
        /// </summary>
        private static List<string> SearchPathsLeaveFirst(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 4;
            c = 721;
            List<string> n = default;
            return n;
        }
        #endregion
        #region DisposePythonObjects
        /// <summary>
        /// Releases the script's Python module and forgets the entry and globals objects that
        /// belong with it.
        /// </summary>
        private static void DisposePythonObjects(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            PyObject e = d.scriptModule;
            // Without a module there is nothing to release. The step jumps to 454 and leaves
            // scriptEntry and scriptGlobals as they are.
            if (e == null)
            {
                a = 454;
                return;
            }
            // Only the module is disposed. The entry and globals are just set to null, so the
            // three fields are cleared together after the module is gone.
            e.Dispose();
            d.scriptEntry = null;
            d.scriptGlobals = null;
            d.scriptModule = null;
            b = 0;
        }
        #endregion
        #region ExpireOnUiThread
        /// <summary>
        /// Sends ExpireSolutionOnUi to Rhino's UI thread so the solution is expired from there
        /// rather than from the calling thread, then sets b to 0.
        /// </summary>
        private static void ExpireOnUiThread(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            RhinoApp.InvokeOnUiThread(new Action(d.ExpireSolutionOnUi));
            b = 0;
        }
        #endregion
        #region AddSearchPathCheck
        /// <summary>
        /// A null, empty or whitespace-only path gives 1*1+309 = 310; any other path gives 309. The
        /// set f and the counter d are not touched in this step.
        /// </summary>
        private static void AddSearchPathCheck(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            int g = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = g;
        }
        #endregion
        #region SearchPathsLeaveSecond
        private static List<string> SearchPathsLeaveSecond(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 4;
            c = 724;
            List<string> n = default;
            return n;
        }
        #endregion
        #region ParseScriptParamsStep
        /// <summary>
        /// Only moves control to 172; nothing in the parse state is read or changed.
        /// </summary>
        private static List<ParamDefinition> ParseScriptParamsStep(ref int a, ref int b, ref int c, Exception d, ref List<ParamDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 172;
            List<ParamDefinition> be = default;
            return be;
        }
        #endregion
        #region ReadBegin
        /// <summary>
        /// Gets the initialization task and stores it in k so later steps can await it. A task that
        /// has already completed gives 0*7+485 = 485, and a pending one gives 492.
        /// </summary>
        private static bool ReadBegin(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ReadState g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            Task v = t.EnsurePythonInitializedAsync();
            k = v;
            int y;
            if (k.IsCompleted) y = 0; else
            {
                y = 1;
            }
            int w = y * 7 + 485;
            a = w;
            bool x = default;
            return x;
        }
        #endregion
        #region ParseScriptParamsCheckFlag
        /// <summary>
        /// Branches on the flag aa: true gives 85, false gives 1*2+85 = 87.
        /// </summary>
        private static List<ParamDefinition> ParseScriptParamsCheckFlag(ref int a, ref int b, ref int c, Exception d, ref List<ParamDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (aa) bg = 0; else
            {
                bg = 1;
            }
            int be = bg * 2 + 85;
            a = be;
            List<ParamDefinition> bf = default;
            return bf;
        }
        #endregion
        #region ReleaseObject
        /// <summary>
        /// Disposes the object in d and returns null so the caller can overwrite its reference. d
        /// itself is not cleared here, and the module e and name f are not read.
        /// </summary>
        private static PyObject ReleaseObject(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            d.Dispose();
            b = 0;
            return null;
        }
        #endregion
        #region RunScriptCheckGil
        /// <summary>
        /// A held GIL state g gives 467, and a null one gives 468.
        /// </summary>
        private static void RunScriptCheckGil(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            int r;
            if (g != null) r = 0; else
            {
                r = 1;
            }
            int q = r * 1 + 467;
            a = q;
        }
        #endregion
        #region SearchPathsReturn
        /// <summary>
        /// Ends the search-path walk by returning the list accumulated in e, then sets b to 0.
        /// </summary>
        private static List<string> SearchPathsReturn(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            List<string> n = e;
            b = 0;
            return n;
        }
        #endregion
        #region ClippingBoxAcquireGil
        /// <summary>
        /// Takes the Python GIL and stores the state in f. The lock stays held after this step
        /// returns, and it is released only when that GILState is disposed later. Control goes to
        /// 404.
        /// </summary>
        private static bool ClippingBoxAcquireGil(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            Py.GILState o = Py.GIL();
            f = o;
            a = 404;
            bool p = default;
            return p;
        }
        #endregion
        #region ParseScriptParamsLeave
        /// <summary>
        /// Sets b to 5 and c to 185 and returns null; the parsed list stays in e.
        /// </summary>
        private static List<ParamDefinition> ParseScriptParamsLeave(ref int a, ref int b, ref int c, Exception d, ref List<ParamDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;
            c = 185;
            List<ParamDefinition> be = default;
            return be;
        }
        #endregion
        #region InitializeCatch
        /// <summary>
        /// Keeps the caught exception d in both j and k, so later steps can read it from either,
        /// then goes to 218.
        /// </summary>
        private static void InitializeCatch(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            Exception n = d;
            j = n;
            Exception o = j;
            k = o;
            a = 218;
        }
        #endregion
        #region SolveBegin
        /// <summary>
        /// Starts a solve with an empty list x for Python objects created during the run and a new
        /// Python dictionary y. Creating a PyDict allocates a Python object, which Python.NET
        /// expects to happen while the GIL is held.
        /// </summary>
        private static void SolveBegin(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamDefinition> f, ref List<ParamDefinition> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            List<PyObject> al = new List<PyObject>();
            x = al;
            PyDict am = new PyDict();
            y = am;
            a = 241;
        }
        #endregion
        #region FindRuntimesReturn
        /// <summary>
        /// Returns the runtime list gathered in f by FindRuntimesAdd, then sets b to 0.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesReturn(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            List<PyRuntimeInfo> n = f;
            b = 0;
            return n;
        }
        #endregion
        #region IsRuntimeUsableTrue
        /// <summary>
        /// Success exit of the usability check: it returns true and sets b to 0.
        /// </summary>
        private static bool IsRuntimeUsableTrue(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
        {
            bool j = true;
            b = 0;
            return j;
        }
        #endregion
        #region InitializeAcquireGil
        /// <summary>
        /// Takes the GIL and keeps the state in i for a later step to dispose, then goes to 211.
        /// </summary>
        private static void InitializeAcquireGil(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            Py.GILState n = Py.GIL();
            i = n;
            a = 211;
        }
        #endregion
        #region EnsureInitializedCompleted
        /// <summary>
        /// Records a completed task in g and leaves through b = 5, c = 534. The method's own return
        /// value is null, so the task must be read from g.
        /// </summary>
        private static Task EnsureInitializedCompleted(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            Task j = Task.CompletedTask;
            g = j;
            b = 5;
            c = 534;
            Task k = default;
            return k;
        }
        #endregion
        #region SplitSearchPathsBegin
        /// <summary>
        /// Prepares to split a path list. f must not be null. Splitting uses Path.PathSeparator, so
        /// on Windows "C:\A;C:\B" becomes two entries, and an empty string becomes one empty entry.
        /// </summary>
        private static List<string> SplitSearchPathsBegin(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            StringComparer u = StringComparer.Ordinal;
            List<string> p = new List<string>();
            g = p;
            // The ordinal comparer makes duplicate detection case-sensitive, so "C:\Py" and
            // "c:\py" count as different entries.
            HashSet<string> q = new HashSet<string>(u);
            i = q;
            string[] r = f.Split(Path.PathSeparator);
            j = r;
            // The index k starts at 0 for walking the split pieces in j, and a goes to 737.
            int s = 0;
            k = s;
            a = 737;
            List<string> t = default;
            return t;
        }
        #endregion
        #region FindRuntimesAdd
        /// <summary>
        /// Appends the built runtime k to f, then advances exactly as FindRuntimesNext does: 561
        /// while items remain, 565 at the end.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesAdd(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            f.Add(k);
            int n = (g.MoveNext() ? 1 : 0) * -4 + 565;
            a = n;
            List<PyRuntimeInfo> o = default;
            return o;
        }
        #endregion
        #region CheckPythonAvailable
        /// <summary>
        /// Reads the instance flag: Python available gives 39, and unavailable gives 38.
        /// </summary>
        private static void CheckPythonAvailable(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int f = (e.pythonAvailable ? 1 : 0) * 1 + 38;
            a = f;
        }
        #endregion
        #region IsRuntimeUsableCheckDll
        /// <summary>
        /// A runtime without a DLL path gives 774, and one with a path gives 773.
        /// </summary>
        private static bool IsRuntimeUsableCheckDll(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
        {
            int j = (string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * 1 + 773;
            a = j;
            bool k = default;
            return k;
        }
        #endregion
        #region EnsureInitializedCheckTask
        /// <summary>
        /// Branches on the shared static initTask: an existing task gives 528, and none gives 529.
        /// Because the field is static, every component instance sees the same result.
        /// </summary>
        private static Task EnsureInitializedCheckTask(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            int l;
            if (initTask != null) l = 0; else
            {
                l = 1;
            }
            int j = l * 1 + 528;
            a = j;
            Task k = default;
            return k;
        }
        #endregion
        #region FindPythonModuleLeave
        /// <summary>
        /// Sets b to 3 and c to 619 and returns null; any path found is carried in the ref strings.
        /// </summary>
        private static string FindPythonModuleLeave(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 3;
            c = 619;
            string n = default;
            return n;
        }
        #endregion
        #region SolveLeave
        /// <summary>
        /// Sets only b to 3; a and c keep their current values.
        /// </summary>
        private static void SolveLeave(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamDefinition> f, ref List<ParamDefinition> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 3;
        }
        #endregion
        #region ParseScriptParamsCheckGil
        /// <summary>
        /// A held GIL state k gives 197, and a null one gives 198.
        /// </summary>
        private static List<ParamDefinition> ParseScriptParamsCheckGil(ref int a, ref int b, ref int c, Exception d, ref List<ParamDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (k != null) bg = 0; else
            {
                bg = 1;
            }
            int be = bg * 1 + 197;
            a = be;
            List<ParamDefinition> bf = default;
            return bf;
        }
        #endregion
    }
}
