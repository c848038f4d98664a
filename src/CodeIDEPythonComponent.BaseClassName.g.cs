using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Linq;
using System.Collections;
using System.Threading.Tasks;
using Python.Runtime;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GhostWriter;
using Rhino.Input.Custom;
using Rhino.UI.Controls;
using Grasshopper.GUI.Canvas;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> getIsTypeDefIResourceGroveler(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
            ref string f,
            ref string[] g,
            ref object i,
            ref string j,
            ref Py.GILState k,
            ref object l,
            ref object m,
            ref object n,
            ref IEnumerator o,
            ref object p,
            ref object q,
            ref string r,
            ref Dictionary<string, (string, string)> s,
            ref Regex t,
            ref IEnumerator u,
            ref string v,
            ref string w,
            ref string x,
            ref IDisposable y,
            ref Dictionary<string, (string, string)> z,
            ref bool aa,
            ref string[] ab,
            ref int ac,
            ref string ad,
            ref Match ae,
            ref int af,
            ref int ag,
            ref int ah,
            ref int ai,
            ref object aj,
            ref string ak,
            ref string al,
            ref bool am,
            ref string an,
            ref string ao,
            ref List<string> ap,
            ref object aq,
            ref object ar,
            ref object @as,
            ref object at,
            ref List<string> au,
            ref object av,
            ref object aw,
            ref IEnumerator ax,
            ref object ay,
            ref int az,
            ref string ba,
            ref bool bb,
            ref string bc,
            CodeIDEPythonComponent bd
        )
        {
            var _r = u.Current;
            ar = _r;
            a = (GetClassLayoutSafePEFileHandle.EventSourceAttributeDivide == null ? 0 : 1) * 1 + 115;
            return default;
        }

        private static string ResolveFieldHandlegetIsNestedFamORAssem(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref Process e,
            ref object f,
            ref Regex g,
            ref IEnumerator i,
            ref string j,
            ref string k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref IDisposable p
        )
        {
            b = 2;
            return default;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> IEvidenceFactoryNextSpinWillYield(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
            ref string f,
            ref string[] g,
            ref object i,
            ref string j,
            ref Py.GILState k,
            ref object l,
            ref object m,
            ref object n,
            ref IEnumerator o,
            ref object p,
            ref object q,
            ref string r,
            ref Dictionary<string, (string, string)> s,
            ref Regex t,
            ref IEnumerator u,
            ref string v,
            ref string w,
            ref string x,
            ref IDisposable y,
            ref Dictionary<string, (string, string)> z,
            ref bool aa,
            ref string[] ab,
            ref int ac,
            ref string ad,
            ref Match ae,
            ref int af,
            ref int ag,
            ref int ah,
            ref int ai,
            ref object aj,
            ref string ak,
            ref string al,
            ref bool am,
            ref string an,
            ref string ao,
            ref List<string> ap,
            ref object aq,
            ref object ar,
            ref object @as,
            ref object at,
            ref List<string> au,
            ref object av,
            ref object aw,
            ref IEnumerator ax,
            ref object ay,
            ref int az,
            ref string ba,
            ref bool bb,
            ref string bc,
            CodeIDEPythonComponent bd
        )
        {
            var _r = 0;
            az = _r;
            a = 188;
            return default;
        }

        private static string ComMemberTypeMdFieldInfo(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<string> e,
            ref string f,
            ref string g,
            ref object i,
            ref string j,
            ref List<string>.Enumerator k,
            ref string l,
            ref string[] m,
            ref int n,
            ref string o,
            ref IEnumerator<string> p,
            ref string q,
            ref IEnumerator<string> r,
            ref string s,
            ref string t
        )
        {
            a = (k.MoveNext() ? 1 : 0) * -24 + 620;
            return default;
        }

        private static string IsConstructedGenericTypeGetLogicalDrives(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref Process e,
            ref object f,
            ref Regex g,
            ref IEnumerator i,
            ref string j,
            ref string k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref IDisposable p
        )
        {
            var _r = Process.GetCurrentProcess();
            e = _r;
            a = 627;
            return default;
        }
        private static void CspKeyContainerInfoSingleProducerSingleConsumerQueueDebugView(
            ref int a,
            ref int b,
            ref int c,
            ref object d,
            ref string e,
            ref string f,
            ref string g,
            ref string i,
            ref string j,
            ref string k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref string p,
            ref string q,
            ref string r,
            ref string s,
            ref DefaultInterpolatedStringHandler t,
            ref string u,
            ref string v,
            ref string w,
            ref string x,
            string y,
            string z,
            CodeIDEPythonComponent aa
        )
        {
            aa.TypeAnalysisIsPersistent(out aa.IMonikerEventMapSection);
            aa.SHACryptoServiceProviderGetSafeWaitHandle = true;
            b = 0;
        }

        private static string FormatWithInnerExceptionLCID(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref Process e,
            ref object f,
            ref Regex g,
            ref IEnumerator i,
            ref string j,
            ref string k,
            ref string l,
            ref IDisposable m
        )
        {
            b = 5;
            c = 584;
            return default;
        }

        private static bool getInstalledUICultureParameterAttributes(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref byte[] f,
            ref GetFieldNameReflectedType g,
            ref Version i,
            ref int j,
            ref Task k,
            ref TaskAwaiter l,
            ref Py.GILState m,
            ref Rhino.RhinoDoc n,
            ref GH_Document o,
            ref PyObject p,
            ref Exception q,
            CodeIDEPythonComponent r,
            GH_IO.Serialization.GH_IReader s
        )
        {
            var _r = r.getIsAttachedNumberListCodes();
            k = _r;
            a = (k.IsCompleted ? 0 : 1) * 5 + 452;
            return default;
        }

        private static List<string> getPropertyTypeUnmappedIdentities(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<string> e,
            ref bool f,
            ref string g,
            ref object i,
            ref global::System.Collections.Generic.IEnumerator<string> j,
            ref string k,
            ref string l,
            ref string m
        )
        {
            b = 3;
            c = 686;
            return default;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> IResourceGrovelerPlus(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
            ref string f,
            ref string[] g,
            ref object i,
            ref string j,
            ref Py.GILState k,
            ref object l,
            ref object m,
            ref object n,
            ref IEnumerator o,
            ref object p,
            ref object q,
            ref string r,
            ref Dictionary<string, (string, string)> s,
            ref Regex t,
            ref IEnumerator u,
            ref string v,
            ref string w,
            ref string x,
            ref IDisposable y,
            ref Dictionary<string, (string, string)> z,
            ref bool aa,
            ref string[] ab,
            ref int ac,
            ref string ad,
            ref Match ae,
            ref int af,
            ref int ag,
            ref int ah,
            ref int ai,
            ref object aj,
            ref string ak,
            ref string al,
            ref bool am,
            ref string an,
            ref string ao,
            ref List<string> ap,
            ref object aq,
            ref object ar,
            ref object @as,
            ref object at,
            ref List<string> au,
            ref object av,
            ref object aw,
            ref IEnumerator ax,
            ref object ay,
            ref int az,
            ref string ba,
            ref bool bb,
            ref string bc,
            CodeIDEPythonComponent bd
        )
        {
            y.Dispose();
            b = 4;
            return default;
        }

        private static string SetCustomAttributeASSEMBLYFLAGSFRAMEWORK(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref uint e,
            ref uint f,
            ref IntPtr g,
            ref string i,
            ref string j,
            ref object k,
            ref string l
        )
        {
            g = ReaderFileFlags(f);
            a = (g == System.IntPtr.Zero ? 1 : 0) * 8 + 553;

            return default;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CharCapacityInternalElementTypeE(
           ref int a,
           ref int b,
           ref int c,
           Exception d,
           ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
           ref string f,
           ref string[] g,
           ref object i,
           ref string j,
           ref Py.GILState k,
           ref object l,
           ref object m,
           ref object n,
           ref IEnumerator o,
           ref object p,
           ref object q,
           ref string r,
           ref Dictionary<string, (string, string)> s,
           ref Regex t,
           ref IEnumerator u,
           ref string v,
           ref string w,
           ref string x,
           ref IDisposable y,
           ref Dictionary<string, (string, string)> z,
           ref bool aa,
           ref string[] ab,
           ref int ac,
           ref string ad,
           ref Match ae,
           ref int af,
           ref int ag,
           ref int ah,
           ref int ai,
           ref object aj,
           ref string ak,
           ref string al,
           ref bool am,
           ref string an,
           ref string ao,
           ref List<string> ap,
           ref object aq,
           ref object ar,
           ref object @as,
           ref object at,
           ref List<string> au,
           ref object av,
           ref object aw,
           ref IEnumerator ax,
           ref object ay,
           ref int az,
           ref string ba,
           ref bool bb,
           ref string bc,
           CodeIDEPythonComponent bd
        )
        {
            a = (GetClassLayoutSafePEFileHandle.getIsOptionalEnsuresOnThrow == null ? 0 : 1) * 1 + 68;
            return default;
        }

        private static bool DaylightBiasAssemblyName(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref string f,
            ref HashSet<string> g,
            ref Py.GILState i,
            ref object j,
            ref object k,
            ref object l,
            ref object m,
            ref IEnumerator n,
            ref object o,
            ref IEnumerator p,
            ref object q,
            ref string r,
            ref IDisposable s,
            ref int t,
            ref string u,
            ref bool v,
            ref string w,
            CodeIDEPythonComponent x
        )
        {
            a = (p.MoveNext() ? 1 : 0) * -4 + 357;
            return default;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> charLenIsReEntrant(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
            ref string f,
            ref string[] g,
            ref object i,
            ref string j,
            ref Py.GILState k,
            ref object l,
            ref object m,
            ref object n,
            ref IEnumerator o,
            ref object p,
            ref object q,
            ref string r,
            ref Dictionary<string, (string, string)> s,
            ref Regex t,
            ref IEnumerator u,
            ref string v,
            ref string w,
            ref string x,
            ref IDisposable y,
            ref Dictionary<string, (string, string)> z,
            ref bool aa,
            ref string[] ab,
            ref int ac,
            ref string ad,
            ref Match ae,
            ref int af,
            ref int ag,
            ref int ah,
            ref int ai,
            ref object aj,
            ref string ak,
            ref string al,
            ref bool am,
            ref string an,
            ref string ao,
            ref List<string> ap,
            ref object aq,
            ref object ar,
            ref object @as,
            ref object at,
            ref List<string> au,
            ref object av,
            ref object aw,
            ref IEnumerator ax,
            ref object ay,
            ref int az,
            ref string ba,
            ref bool bb,
            ref string bc,
            CodeIDEPythonComponent bd
        )
        {
            a = (u.MoveNext() ? 1 : 0) * -4 + 118;
            return default;
        }

        private static void AsymmetricSignatureFormattercreationOptionsForReplicas(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g,
            ref object[] i,
            ref int j,
            ref int k,
            ref object l,
            ref Type m,
            ref object n,
            ref System.Reflection.MethodInfo o,
            ref object[] p,
            ref System.Reflection.MethodInfo q,
            ref object r,
            ref Type s,
            ref object t,
            ref System.Reflection.MethodInfo u,
            ref object[] v,
            ref Py.GILState w,
            ref List<PyObject> x,
            ref PyDict y,
            ref int z,
            ref bool aa,
            ref PyTuple ab,
            ref PyObject ac,
            ref PyTuple ad,
            ref int ae,
            ref int af,
            ref PyObject ag,
            ref PythonException ah,
            ref Exception ai,
            CodeIDEPythonComponent aj,
            IGH_DataAccess ak
        )
        {
            ab.Dispose();
            b = 4;
        }

        private static void setMonthDayPatterngetIsBitOperatingSystem(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref System.Windows.Forms.ToolStripMenuItem f,
            ref List<PyRuntimeInfo> g,
            ref System.Windows.Forms.ToolStripMenuItem i,
            ref System.Windows.Forms.ToolStripMenuItem j,
            ref List<PyRuntimeInfo>.Enumerator k,
            ref PyRuntimeInfo l,
            ref getOSXStoreApplicationReference m,
            CodeIDEPythonComponent n,
            System.Windows.Forms.ToolStripDropDown o
        )
        {
            a = 46;
        }

        private static bool setDelegateRSACspObject(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref string f,
            ref HashSet<string> g,
            ref Py.GILState i,
            ref object j,
            ref object k,
            ref object l,
            ref object m,
            ref IEnumerator n,
            ref object o,
            ref IEnumerator p,
            ref object q,
            ref string r,
            ref IDisposable s,
            ref int t,
            ref string u,
            ref bool v,
            ref string w,
            CodeIDEPythonComponent x
        )
        {
            b = 3;
            c = 381;
            return default;
        }

        private static void PrimitiveStrongNameKeyPair(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<PyObject> e,
            ref List<object> f,
            ref Type g,
            ref List<object> i,
            ref List<PyObject>.Enumerator j,
            ref object k,
            ref object l,
            PyObject m,
            IGH_DataAccess n,
            int o
        )
        {
            g = ((object)e[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            i = new();
            j = e.ToList().GetEnumerator();
            a = 315;
        }
        private static void ShortInlineIForceLibrarySemantics(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<PyObject> e,
            ref List<object> f,
            ref Type g,
            ref List<object> i,
            ref List<PyObject>.Enumerator j,
            ref object k,
            ref object l,
            PyObject m,
            IGH_DataAccess n,
            int o
        )
        {
            f = new();
            n.SetDataList(o, f);
            b = 0;
        }
        private static string AccountEnterpriseAdminsSidFormattableStringFactory(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<string> e,
            ref string f,
            ref string g,
            ref object i,
            ref string j,
            ref List<string>.Enumerator k,
            ref string l,
            ref string[] m,
            ref int n,
            ref string o,
            ref IEnumerator<string> p,
            ref string q,
            ref IEnumerator<string> r,
            ref string s,
            ref string t
        )
        {
            g = Path.GetDirectoryName(g);
            a = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 590;
            return default;
        }
        private static void DictionaryKeyEnumeratorWaitingToRun(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g,
            ref object[] i,
            ref int j,
            ref int k,
            ref object l,
            ref Type m,
            ref object n,
            ref System.Reflection.MethodInfo o,
            ref object[] p,
            ref System.Reflection.MethodInfo q,
            ref object r,
            ref Type s,
            ref object t,
            ref System.Reflection.MethodInfo u,
            ref object[] v,
            ref Py.GILState w,
            ref List<PyObject> x,
            ref PyDict y,
            ref int z,
            ref bool aa,
            ref PyTuple ab,
            ref PyObject ac,
            ref PyTuple ad,
            ref int ae,
            ref int af,
            ref PyObject ag,
            ref PythonException ah,
            ref Exception ai,
            CodeIDEPythonComponent aj,
            IGH_DataAccess ak
        )
        {
            i[k] = Microsoft.CodeAnalysis.GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.ParseDisplayNameDiscretionaryAclPresent(l);
            a = 259;
        }
        private static void DeserializationEventHandlerDEFAULT(
            ref int a,
            ref int b,
            ref int c,
            ref int d,
            ref string e,
            HashSet<string> f
        )
        {
            a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 333;
        }

        private static string ModuleResolveEventHandlergetIsCaseInsensitive(
            ref int a,
            ref int b,
            ref int c,
            ref object d,
            ref string e,
            ref Process f,
            ref Process g,
            ref Task<string> i,
            ref Task<string> j,
            ref string k,
            ref string l,
            CodeIDEPythonComponent m
        )
        {
            var _r = g.StandardOutput.ReadToEndAsync();
            i = _r;
            var _r2 = g.StandardError.ReadToEndAsync();
            j = _r2;
            bool _b = g.WaitForExit(60000);
            if (!_b) AssemblyQualifiedNamegetLocalVariables(g);
            _ = i.Result;
            string _s = j.Result;
            k = _s;
            a = (_b ? 1 : 0) * 1 + 397;
            return default;
        }

        private static string setChangeAccessControlCurrentlyExecutingTaskCount(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref uint e,
            ref uint f,
            ref IntPtr g,
            ref string i,
            ref string j,
            ref object k,
            ref string l
        )
        {
            b = 4;
            c = 565;
            return default;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> GetSurrogateSimpleXmlFormat(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
            ref string f,
            ref string[] g,
            ref object i,
            ref string j,
            ref Py.GILState k,
            ref object l,
            ref object m,
            ref object n,
            ref IEnumerator o,
            ref object p,
            ref object q,
            ref string r,
            ref Dictionary<string, (string, string)> s,
            ref Regex t,
            ref IEnumerator u,
            ref string v,
            ref string w,
            ref string x,
            ref IDisposable y,
            ref Dictionary<string, (string, string)> z,
            ref bool aa,
            ref string[] ab,
            ref int ac,
            ref string ad,
            ref Match ae,
            ref int af,
            ref int ag,
            ref int ah,
            ref int ai,
            ref object aj,
            ref string ak,
            ref string al,
            ref bool am,
            ref string an,
            ref string ao,
            ref List<string> ap,
            ref object aq,
            ref object ar,
            ref object @as,
            ref object at,
            ref List<string> au,
            ref object av,
            ref object aw,
            ref IEnumerator ax,
            ref object ay,
            ref int az,
            ref string ba,
            ref bool bb,
            ref string bc,
            CodeIDEPythonComponent bd
        )
        {
            a = (az < ap.Count ? 1 : 0) * -5 + 189;
            return default;
        }

        private static List<string> COREFILENOTFOUNDsetAsR(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref string f,
            ref List<string> g,
            ref HashSet<string> i,
            ref string[] j,
            ref int k,
            ref string l,
            ref List<string>.Enumerator m,
            ref string n,
            CodeIDEPythonComponent o
        )
        {
            a = (m.MoveNext() ? 1 : 0) * -3 + 699;
            return default;
        }

        private static bool CaptureOptionsConstructionResponse(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref string f,
            ref HashSet<string> g,
            ref Py.GILState i,
            ref object j,
            ref object k,
            ref object l,
            ref object m,
            ref IEnumerator n,
            ref object o,
            ref IEnumerator p,
            ref object q,
            ref string r,
            ref IDisposable s,
            ref int t,
            ref string u,
            ref bool v,
            ref string w,
            CodeIDEPythonComponent x
        )
        {
            a = (getHostDllCurrentEncoding.AccountOperatorIAsyncLocal == null ? 0 : 1) * 1 + 350;
            return default;
        }

        private static void getYearTaskWaitBehavior(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g,
            ref object[] i,
            ref int j,
            ref int k,
            ref object l,
            ref Type m,
            ref object n,
            ref System.Reflection.MethodInfo o,
            ref object[] p,
            ref System.Reflection.MethodInfo q,
            ref object r,
            ref Type s,
            ref object t,
            ref System.Reflection.MethodInfo u,
            ref object[] v,
            ref Py.GILState w,
            ref List<PyObject> x,
            ref PyDict y,
            ref int z,
            ref bool aa,
            ref PyTuple ab,
            ref PyObject ac,
            ref PyTuple ad,
            ref int ae,
            ref int af,
            ref PyObject ag,
            ref PythonException ah,
            ref Exception ai,
            CodeIDEPythonComponent aj,
            IGH_DataAccess ak
        )
        {
            b = 0;
        }

        private static PyRuntimeInfo ReadBytePermissionSetName(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref Process f,
            ref string g,
            ref string i,
            ref DefaultInterpolatedStringHandler j,
            ref PyRuntimeInfo k,
            ref string[] l,
            ref PyRuntimeInfo m,
            ref string n,
            ref string o,
            ref Exception p,
            ref string q,
            string r,
            bool s,
            bool t
        )
        {
            var _r = d;
            p = _r;
            q = p.Message;
            k = null;
            b = 4;
            c = 725;
            return default;
        }

        private static void IMPALWAYSFLOWGetScopeProps(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            Process e
        )
        {
            b = 0;
        }

        private static bool EventCommandEventArgsTokenOwner(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref string f,
            ref HashSet<string> g,
            ref Py.GILState i,
            ref object j,
            ref object k,
            ref object l,
            ref object m,
            ref IEnumerator n,
            ref object o,
            ref IEnumerator p,
            ref object q,
            ref string r,
            ref IDisposable s,
            ref int t,
            ref string u,
            ref bool v,
            ref string w,
            CodeIDEPythonComponent x
        )
        {
            string _r = n.Current?.ToString();
            TypedByRefAllocateBufferAged(g, u = _r);
            a = (n.MoveNext() ? 1 : 0) * -27 + 373;
            return default;
        }

        private static List<string> EntryPointCommandLineFileIsLayoutSequential(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<string> e,
            ref bool f,
            ref string g,
            ref object i,
            ref IEnumerator<string> j,
            ref string k,
            ref string l,
            ref string m
        )
        {
            j.Dispose();
            b = 4;
            return default;
        }

        private static void ObjectDisposedExceptionDelegateEntry(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g,
            ref object[] i,
            ref int j,
            ref int k,
            ref object l,
            ref System.Type m,
            ref object n,
            ref System.Reflection.MethodInfo o,
            ref object[] p,
            ref System.Reflection.MethodInfo q,
            ref object r,
            ref System.Type s,
            ref object t,
            ref System.Reflection.MethodInfo u,
            ref object[] v,
            ref Py.GILState w,
            ref List<PyObject> x,
            ref PyDict y,
            ref int z,
            ref bool aa,
            ref PyTuple ab,
            ref PyObject ac,
            ref PyTuple ad,
            ref int ae,
            ref int af,
            ref PyObject ag,
            ref PythonException ah,
            ref Exception ai,
            CodeIDEPythonComponent aj,
            IGH_DataAccess ak
        )
        {
            ag.Dispose();
            b = 4;
        }

        private static string CdsSyncEtwBCLProviderSponsorInfo(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref Process e,
            ref object f,
            ref Regex g,
            ref IEnumerator i,
            ref string j,
            ref string k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref IDisposable p
        )
        {
            a = (e != null ? 0 : 1) * 1 + 643;
            return default;
        }

        private static void ApplyToMembersPrimaryGroupSid(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<PyObject> e,
            ref List<object> f,
            ref Type g,
            ref List<object> i,
            ref List<PyObject>.Enumerator j,
            ref object k,
            ref object l,
            PyObject m,
            IGH_DataAccess n,
            int o
        )
        {
            j.Dispose();
            b = 1;
        }
    }
}
