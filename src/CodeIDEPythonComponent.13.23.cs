/*
 * Holds small static steps of the Python script component that each read and update state handed
 * in by reference. Most steps compute the next step number into a from one condition, usually as a
 * base plus a 0 or 1 flag times a small offset. The rest set b, or b and c together. The
 * conditions cover access kinds and the direction of Grasshopper parameters, Python runtime paths
 * and version strings, path lists from a separator-joined string, exception chains and enumerators
 * over messages, paths and Python objects. Enumerators, lists and sets are created in one step and
 * advanced or tested in another, so the caller must pass the same variables to each step.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System.Windows.Forms;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using Grasshopper.GUI;
using GUI = Eto.Forms;
using Drawing = Eto.Drawing;
using Eto.Forms;
using System.Linq;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading.Tasks;
using Rhino;
using Rhino.Geometry;
using Size = Eto.Drawing.Size;
using System.Runtime.CompilerServices;
using Grasshopper.Special;
using System.Windows.Forms.VisualStyles;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Of all its reference parameters this step writes only b, which becomes 3, and it reads
        /// none of them; the returned list is always null, so the caller has to take the outcome
        /// from b rather than from the return value.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> SetCOMIUnknownLdindI(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            return default;
        }
        static void setServerIdentityObjectTargetFrameworkName(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Chooses step 256 when the parameter at index i has list access and 257 otherwise.
            // For list the bracket is 1 + -1 = 0, giving 256. For item or tree it is 0 + -1 = -1,
            // and times -1 that is 1, giving 257. i must be a valid index into
            // XmlTypeNameFileSystemEnumerableFactory.
            a = 256 + ((ai.XmlTypeNameFileSystemEnumerableFactory[i].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1;
        }
        static void getSecurityContextPermissionRequest(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Moves j one level down its chain of inner exceptions; j must be non-null here, and
            // the check on the next line then looks at the inner exception of this new j.
            j = j.InnerException;
            // Gives 241 (243 + 1 * -2) while a deeper inner exception still exists and 243 once j
            // is the innermost one. A caller that comes back here on 241 therefore unwraps step by
            // step until it reaches the deepest cause.
            a = 243 + (j.InnerException != null ? 1 : 0) * -2;
        }
        static bool getLatencyModegetCachePath(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.BrowserRefreshCustom g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // Passes the component's ControlThreadTargetedPatchBand value to its own
            // OpenDelegateOnlyMacCodePage before any counter changes; the reader s and the other
            // references are not touched.
            r.OpenDelegateOnlyMacCodePage(r.ControlThreadTargetedPatchBand);
            // b and c are set together, to 2 and 518, and the method then returns false, the
            // default for bool.
            b = 2;
            c = 518;
            return default;
        }
        static bool BoolIndex(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            bool n;
            b = 0;
            // n is assigned inside the return expression, so the result is always false, and only
            // b changes, to 0; the preview arguments, Python objects and bounding boxes are not
            // read.
            return n = false;
        }
        static void DenyOnlyPrimarySidgetEventId(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // ab must be non-null. When it is not an instance of the Python object in
            // callbackModifier the step is 286 (277 + 1 * 9); when it is an instance, the step is
            // 277.
            a = 277 + (!ab.IsInstance(callbackModifier) ? 1 : 0) * 9;
        }
        static bool DXDSNCharTypeInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.BrowserRefreshCustom g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // Tries to parse g.PythonVersion into h. A parsable version string gives 500 and fills
            // h. A null or malformed string makes TryParse return false and set h to null, which
            // gives 501.
            a = 500 + ((System.Version.TryParse(g.PythonVersion, out h)) ? 0 : 1) * 1; return default;
        }
        static void FUNCFLAGFBINDABLEBinaryUtil(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, System.Int32 n)
        {
            // The type is taken from the first element only, so e must hold at least one item. If
            // that element converts to a null managed object, the type is object.
            g = ((object)e[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            // Creates a new empty list in h; this step only creates it.
            h = new System.Collections.Generic.List<object>();
            // ToList copies e first, so i walks that copy and does not see later changes to e. As
            // a struct enumerator passed by ref, i keeps its position in the caller's variable.
            i = System.Linq.Enumerable.ToList(e).GetEnumerator();
            // Goes on to step 315 with no condition, after g, h and i have all been set.
            a = 315;
        }
        static void ThreadPoolMVar(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Advances e to the next message. When one exists the step is 306 (308 + 1 * -2); at
            // the end it is 308. e is a struct enumerator passed by ref, so the advance lands in
            // the caller's variable and not in a copy.
            a = 308 + ((e.MoveNext() ? 1 : 0) * -2);
        }
        static bool PanicGetEvents(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            // Gives 443 when NestedPrivateMemberReference is set and 445 when it is null; the
            // previewed object j and the arguments k are not read.
            a = 443 + (i.NestedPrivateMemberReference == null ? 1 : 0) * 2;
            return default;
        }
        static System.Collections.Generic.List<string> getViewAndModifyFixed(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // (true ? 1 : 0) - 1 is 0, so the step is always 719 and the returned list is null.
            a = 719 + ((true ? 1 : 0) - 1) * 1; return default;
        }
        static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> EnumerableToBindableIterableAdapterCreateDefinition(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            System.IDisposable m0;
            // t may be an enumerator that also implements IDisposable. The result of the cast is
            // kept in x so that a later step can dispose it, and x is null when t is not
            // disposable.
            m0 = t as System.IDisposable; x = m0;
            // 140 when t was disposable and 141 when the cast gave null, for example when t itself
            // is null.
            a = 140 + ((m0 != null) ? 0 : 1) * 1; return default;
        }
        static void TokenAppContainerSidToTitleCase(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Adds e to f. HashSet.Add ignores a duplicate instead of throwing, so b is cleared to
            // 0 whether or not e was new.
            f.Add(e); b = 0;
        }
        static string UTFEditAndContinueHelper(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // q must be non-null. It is disposed before b becomes 4, and the returned string is
            // null.
            q.Dispose(); b = 4; return default;
        }
        static void IsGrantedDelegateBindingFlags(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // 212 (206 + 1 * 6) when the parameter at index g is an output and 206 when it is an
            // input; g must be a valid index into XmlTypeNameFileSystemEnumerableFactory.
            a = 206 + ((q.XmlTypeNameFileSystemEnumerableFactory[g].IsOutput ? 1 : 0) * 6);
        }
        static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> CountedUtfStringOnDeserialized(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Invokes the Target delegate of ReadOnlyListDeploymentData, passing that same object
            // as the first argument and au as the second, and stores the result in av.
            av = CodeIDEPythonComponent.getIsSingleByteCheckId.ReadOnlyListDeploymentData.Target.Invoke(CodeIDEPythonComponent.getIsSingleByteCheckId.ReadOnlyListDeploymentData, au);
            // 158 while BreakWaitAll is still null and 159 once it has been assigned.
            a = 158 + ((CodeIDEPythonComponent.getIsSingleByteCheckId.BreakWaitAll == null) ? 0 : 1) * 1; return default;
        }
        static System.Collections.Generic.List<string> OrdinalComparerStaticArrayInitTypeSize(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // 735 when j is already in e and 734 when it is not. List.Contains uses the default
            // string equality, which is ordinal and case-sensitive, so paths that differ only in
            // case count as different entries.
            a = 734 + (e.Contains(j) ? 1 : 0) * 1; return default;
        }
        static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> FinalgetChannelSinkChain(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // x must be non-null here, otherwise Dispose throws NullReferenceException; after
            // disposing, b is set to 3.
            x.Dispose();
            b = 3;
            return default;
        }
        static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYSEPUnk(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Invokes the Target delegate of IntegerIdsApplicationId, passing that same object
            // first and then k and o, and keeps the result in p.
            p = CodeIDEPythonComponent.getIsSingleByteCheckId.IntegerIdsApplicationId.Target.Invoke(CodeIDEPythonComponent.getIsSingleByteCheckId.IntegerIdsApplicationId, k, o);
            // 70 when IDLFLAGFRETVALFailure is null and 71 when it has been assigned.
            a = 70 + ((CodeIDEPythonComponent.getIsSingleByteCheckId.IDLFLAGFRETVALFailure == null) ? 0 : 1) * 1; return default;
        }
        static void SEPYearSuffSoapAttribute(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.PoprefpopipopigetUsageAllowed d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // 578 when pyRuntimeInfo reports an embedded runtime and 579 when it does not; d, e
            // and f are not read.
            a = 578 + ((pyRuntimeInfo.IsEmbedded) ? 0 : 1) * 1;
        }
        static System.Collections.Generic.List<string> ConsoleApplicationNodeKeyValueCollection(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Moves l forward: 753 (756 + 1 * -3) while entries remain and 756 once the list is
            // used up. Because l is a struct enumerator passed by ref, its position stays in the
            // caller's variable.
            a = 756 + ((l.MoveNext() ? 1 : 0) * -3); return default;
        }
        static bool CustomFormatClassInternalAssemblyBuilder(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // 530 when i holds an enumerator and 531 when i is null.
            a = 530 + ((i != null) ? 0 : 1); return default;
        }
        static void REQUIREDgetEventTagSection(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        {
            // The process e and the exception d are not read; the only changes are b to 4 and c to
            // 327.
            b = 4;
            c = 327;
        }
        static bool getInArgssetClipboard(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Always goes on to step 527 and returns false, without reading any argument.
            a = 527; return default;
        }
        static void CharSizeStreamWrapper(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // 269 when z is true and 270 when it is false.
            a = 269 + (z ? 0 : 1) * 1;
        }
        static bool GenGcCallbackConfigureAwait(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Always goes on to step 372 and returns false.
            a = 372; return default;
        }
        static void JitOnDemandDescriptionMetadataIconFile(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // e records whether YearDefaultConvertAll reported success, and d receives its out
            // value either way.
            e = g.YearDefaultConvertAll(out d);
            // 415 when the call succeeded and 417 (415 + 1 * 2) when it failed.
            a = 415 + ((e ? 0 : 1) * 2);
        }
        static bool TokenAuditPolicyBlockSize(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // 797 when PythonDllPath names an existing file and 796 otherwise. File.Exists returns
            // false instead of throwing for a null, empty or invalid path.
            a = 796 + ((System.IO.File.Exists(h.PythonDllPath)) ? 1 : 0) * 1; return default;
        }
        static System.Collections.Generic.List<string> EnclosingMarkBaseStream(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Ordinal comparison makes the set h treat entries that differ only in case as
            // distinct, which matches the case-sensitive Contains check on the list.
            StringComparer p = StringComparer.Ordinal;
            g = new System.Collections.Generic.List<string>();
            h = new System.Collections.Generic.HashSet<string>(p);
            // Splits f on the platform's path-list separator, which is a semicolon on Windows and
            // a colon elsewhere. f must be non-null. A doubled separator leaves an empty string in
            // i, which a later step has to handle.
            i = f.Split(Path.PathSeparator);
            // j starts at 0 as the index into the split segments in i, and the method then goes on
            // to step 759.
            j = 0;
            a = 759; return default;
        }
        static bool ArchivableInitializeArray(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            // 446 when the Python engine is initialized and 445 when it is not.
            a = 445 + ((Python.Runtime.PythonEngine.IsInitialized) ? 1 : 0) * 1; return default;
        }
        static void TypeInformationIsJitIntrinsic(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // The reverse of the check at 206: 216 for an output parameter at index l and 222 (216
            // + 1 * 6) for an input.
            a = 216 + ((q.XmlTypeNameFileSystemEnumerableFactory[l].IsOutput ? 0 : 1) * 6);
        }
        static void GenerateGuidForTypeRunningContinuationList(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Same arithmetic as the list check above: 258 when the parameter at index i has tree
            // access and 259 for any other access.
            a = 258 + ((ai.XmlTypeNameFileSystemEnumerableFactory[i].Access == Grasshopper.Kernel.GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1;
        }
        static CodeIDEPythonComponent.PyRuntimeInfo IsNameDynamicPartitionEnumeratorAbstract(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Joins PythonHome and VersionDll into m. Path.Combine throws when either one is null,
            // and a rooted VersionDll replaces PythonHome entirely.
            m = Path.Combine(l.PythonHome, l.VersionDll);
            // 772 when PythonLib is null or empty and 773 when it has a value.
            a = 772 + ((string.IsNullOrEmpty(l.PythonLib)) ? 0 : 1) * 1; return default;
        }
        static void AllowHexSpecifierRSACryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // 234 when getInitLocalsGenericAce equals null and 239 (234 + 1 * 5) when it holds an
            // object.
            a = 234 + ((getInitLocalsGenericAce == (PyObject)null ? 0 : 1) * 5);
        }
    }
}
