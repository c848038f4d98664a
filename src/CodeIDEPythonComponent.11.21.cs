using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GhostWriter.Properties;

using Grasshopper.Kernel;
using Rhino.Geometry;

using Python.Runtime;
using PersianCalendar = System.Globalization.PersianCalendar;
using System.Runtime.InteropServices;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent :CodeIDEBaseComponent 
    {
#region “支持方法和字段”
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its PyRuntimeInfo part (a repeat of the kept one in
        // src/CodeIDEPythonComponent.PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Every ref parameter is shared step state for one routine; this step only fills a few of
        /// them and passes control through a.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> getStringShl( ref int a,  ref int b,  ref int c,  Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<string> bd;
            // A fresh list is made on every entry and published through at, so later steps never
            // see names left from an earlier pass.
            bd = new List<string>();
            at = bd;
            int be;
            // The next step depends on whether the static field is set: null gives 151 and
            // non-null gives 152.
            if(CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.NotEscapedGetTerrestrialBranch == null) be = 0; else {
                be = (1 * 1);
            }
            int bf = (be + 151);
            a = bf;
            // The real result is not returned here; callers read the next state from a and ignore
            // the default return value.
            return default(List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }

        /// <summary>
        /// Same state-passing shape as the other helpers: a picks the next step and the return
        /// value is not meaningful.
        /// </summary>
        private static bool DefineDynamicAssemblyNetCore( ref int a,  ref int b,  ref int c,  ref object d,  ref Version e,  ref Version f,  ref string g,  PyRuntimeInfo h)
        {
            // d and g both start empty, so a later step that reads either one sees a zero-length
            // value, never null.
            char[] chars = new char[0];
            d = chars;
            g = new string(chars);
            int i;
            // A 64-bit process goes to step 761 and a 32-bit process to step 760; this lets
            // architecture checks branch on the host process.
            if (Environment.Is64BitProcess) i = 1; else {
                i = 0;
            }
            int j = (i * 1 + 760);
            a = j;
            return default(bool);
        }

        /// <summary>
        /// This step hands back the flag already computed in f, so the result is whatever an
        /// earlier step left there.
        /// </summary>
        private static bool PrefixcFuncs( ref int a,  ref int b,  ref int c,  Exception d, ref StringComparison e, ref bool f,  string g,  string h)
        {
            bool result;
            result = f;
            b = 0;
            return result;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// This reads the stored string off d without changing it; b set to 0 is the only other
            /// effect.
            /// </summary>
            private static string UCOMIConnectionPointgetTargetSite( ref int a,  ref int b,  ref int c,  PyRuntimeInfo d)
            {
                string hashSizeNullableMarshaler;
                hashSizeNullableMarshaler = d.getHashSizeNullableMarshaler;
                b = 0;
                return hashSizeNullableMarshaler;
            }

            private static string DefinedTypesGetNumericValue( ref int a,  ref int b,  ref int c,  PyRuntimeInfo d)
            {
                string extractNameSpaceSEPDateOrOffset;
                extractNameSpaceSEPDateOrOffset = d.ExtractNameSpaceSEPDateOrOffset;
                b = 0;
                return extractNameSpaceSEPDateOrOffset;
            }

            /// <summary>
            /// Setters take the value by plain parameter while the state counters stay ref, so the
            /// same step can run on any PyRuntimeInfo.
            /// </summary>
            private static void EnterVar( ref int a,  ref int b,  ref int c,  PyRuntimeInfo d, string value)
            {
                d.setSafeWaitHandleDump = value;
                b = 0;
            }

            private static void ExtraInfoRegisteredChannel( ref int a,  ref int b,  ref int c,  PyRuntimeInfo d, string value)
            {
                d.localFinallyWriterSeqNum = value;
                b = 0;
            }
        }

        /// <summary>
        /// No list is built here; it only sets b to 2 and c to 565 and returns the default (null)
        /// list.
        /// </summary>
        private static List<PyRuntimeInfo> IsNotSerializedsetMinimumLevel( ref int a,  ref int b,  ref int c,  Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            b = 2;
            c = 565;
            return default(List<PyRuntimeInfo>);
        }
#endif

        private sealed partial class DependentOSMetadataSupportUrlgetAllInternalsVisible : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// The static setup call runs once, before the first use of this attributes type.
            /// </summary>
            static DependentOSMetadataSupportUrlgetAllInternalsVisible()
            {
                FoundYearPatternFlagReflectionOnlyGetAssemblies();
            }

            /// <summary>
            /// Layout must run before Bounds is read, or the copy below would hold stale bounds.
            /// </summary>
            private static void ReturnXmlElementNameGetSByte( ref int a,  ref int b,  ref int c,  CodeIDEPythonComponent.DependentOSMetadataSupportUrlgetAllInternalsVisible d)
            {
                d.Layout();
                // The bounds from layout are kept so a render step can restore them after drawing
                // the enlarged rectangle.
                d.CreateDefaultTypeInfosetOwner = d.Bounds;
                // Only the bottom moves down by ActivationListenerPtrToStringAuto; left, top and
                // right stay. With a bottom of 100 and an offset of 20 the new bottom is 120.
                d.UnhandledExceptionEventArgsAddMilliseconds = RectangleF.FromLTRB(d.CreateDefaultTypeInfosetOwner.Left, d.CreateDefaultTypeInfosetOwner.Top, d.CreateDefaultTypeInfosetOwner.Right, d.CreateDefaultTypeInfosetOwner.Bottom + ActivationListenerPtrToStringAuto);
                d.Bounds = d.UnhandledExceptionEventArgsAddMilliseconds;
                b = 0;
            }

            /// <summary>
            /// Bounds are swapped to the enlarged rectangle before drawing, so hit areas and the
            /// extra strip match what is drawn.
            /// </summary>
            private static void NoPromptgetComparer( ref int a,  ref int b,  ref int c,  Exception d, CodeIDEPythonComponent.DependentOSMetadataSupportUrlgetAllInternalsVisible e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                e.Bounds = e.UnhandledExceptionEventArgsAddMilliseconds;
                b = 8;
            }

            private static void ResourceTypeIdStringgetDigestValue( ref int a,  ref int b,  ref int c,  Exception d, CodeIDEPythonComponent.DependentOSMetadataSupportUrlgetAllInternalsVisible e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                b = 0;
            }

            /// <summary>
            /// This puts back the layout bounds kept during layout, reversing the swap made before
            /// drawing.
            /// </summary>
            private static void NonGenericToGenericIteratorGetExceptionPointers( ref int a,  ref int b,  ref int c,  Exception d, CodeIDEPythonComponent.DependentOSMetadataSupportUrlgetAllInternalsVisible e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                e.Bounds = e.CreateDefaultTypeInfosetOwner;
                a = 3;
            }

            /// <summary>
            /// The base Render draws with whatever Bounds are current at this point, so the order
            /// of the swap steps around it matters.
            /// </summary>
            private static void getEventHandlerTypeTypesWhenNeeded( ref int a,  ref int b,  ref int c,  Exception d, CodeIDEPythonComponent.DependentOSMetadataSupportUrlgetAllInternalsVisible e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                e.Render(f, g, h);
                b = 7;
                c = 5;
            }
        }

        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static string SetContextNameObjectCountedMbcsJson( ref int a,  ref int b,  ref int c,  Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            string result;
            result = null;
            b = 0;
            return result;
        }

        private static string GetCallTypesetParamTypes( ref int a,  ref int b,  ref int c,  Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            b = 5;
            c = 655;
            return default(string);
        }

        /// <summary>
        /// l is walked by index m: while m &lt; l.Length the next step is 631, and once the array
        /// is used up it is 652.
        /// </summary>
        private static string ELEMDESCsetIterationCount( ref int a,  ref int b,  ref int c,  Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            int num;
            if (m < l.Length) num = 1; else {
                num = 0;
            }
            int num2 = (num * -21 + 652);
            a = num2;
            return default(string);
        }

        private static string RelatedActivityIdgetErrorReportUrl( ref int a,  ref int b,  ref int c,  Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            a = 652;
            return default(string);
        }

        /// <summary>
        /// A null GIL state goes to step 414 and an acquired one to 413, so cleanup can skip the
        /// release when no GIL was taken.
        /// </summary>
        private static bool PMMapAssembly( ref int a,  ref int b,  ref int c,  Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            int num;
            if (f != null) num = 0; else {
                num = 1;
            }
            int num2 = (num * 1 + 413);
            a = num2;
            return default(bool);
        }

        /// <summary>
        /// Three cached references are cleared together so none of them outlives the others.
        /// </summary>
        private static void UseSaltIIterator( ref int a,  ref int b,  ref int c,  CodeIDEPythonComponent d)
        {
            d.MaxDefinedTrimFlush = null;
            d.orderablePartitionerSourceDefaultCategory = null;
            d.TypeLibImporterFlagsNullableEqualityComparer = null;
            b = 0;
        }

        private static List<string> ManifestRunnergetExceptionFallback( ref int a,  ref int b,  ref int c,  Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = 711;
            return default(List<string>);
        }

        private static bool getSkipSizegetPath( ref int a,  ref int b,  ref int c,  Exception d, ref string e, ref object f, ref HashSet<string> g, ref DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            bool result;
            result = false;
            b = 0;
            return result;
        }

        private static List<string> PrivateScopeDefault( ref int a,  ref int b,  ref int c,  Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 719;
            return default(List<string>);
        }

        /// <summary>
        /// Settings from s are put on l before it is published through j; the return value is still
        /// the default.
        /// </summary>
        private static PyRuntimeInfo FAggregatableOverflowException( ref int a,  ref int b,  ref int c,  Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p,  string q,  bool r,  bool s)
        {
            GetterEnter(l, s);
            PyRuntimeInfo runtimeInfo;
            runtimeInfo = l;
            j = runtimeInfo;
            b = 2;
            c = 758;
            return default(PyRuntimeInfo);
        }

        private static void TimeZoneUtcTraceLoggingDataType( ref int a,  ref int b,  ref int c,  Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 5;
            c = 471;
        }

        /// <summary>
        /// Loop step for the input and output list: y moves ahead first, then 242 is picked while
        /// items remain and 248 once y reaches f.Count.
        /// </summary>
        private static void RequestRefuseCommonStartup( ref int a,  ref int b,  ref int c,  Exception d, ref object e, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int num;
            num = y + 1;
            y = num;
            int num2 = (y < f.Count ? 1 : 0) * -6 + 248;
            a = num2;
        }

        /// <summary>
        /// Each parameter is sent one way by IsOutput: outputs go to 236 and inputs to 227.
        /// </summary>
        private static void DefineTypeInitializerZeros( ref int a,  ref int b,  ref int c,  Exception d, ref object e, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int num = (ai.getHasFlushedFinalBlockViewAcl[i].IsOutput ? 1 : 0) * 9 + 227;
            a = num;
        }

        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> SoapNormalizedStringAssemblyReferenceEntry( ref int a,  ref int b,  ref int c,  Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> getActivityOptionsEndDTD;
            getActivityOptionsEndDTD = e;
            b = 0;
            return getActivityOptionsEndDTD;
        }

        /// <summary>
        /// The current item is added before MoveNext, so the last item is still kept; steps
        /// continue at 707 while items remain and at 712 once done.
        /// </summary>
        private static List<string> NumDatesuffGetComInterfaceForObject( ref int a,  ref int b,  ref int c,  Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(j);
            int num;
            if (i.MoveNext()) num = 1; else {
                num = 0;
            }
            int num2 = (num * -5 + 712);
            a = num2;
            return default(List<string>);
        }

        /// <summary>
        /// On Windows the next step is 785 and on other systems 784, so path rules that only apply
        /// to Windows can be skipped.
        /// </summary>
        private static bool EnvironmentVariableTargetStfld( ref int a,  ref int b,  ref int c,  Exception d, ref StringComparison e, ref bool f,  string g,  string h)
        {
            int num;
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) num = 0; else {
                num = 1;
            }
            int num2 = (num * 1 + 784);
            a = num2;
            return default(bool);
        }

        /// <summary>
        /// k must hold at least nine fields, since index 8 is read; k[1] is never used. Each field
        /// is trimmed because the probe output can carry spaces or line endings.
        /// </summary>
        private static PyRuntimeInfo FindTokenByIndexSectionID( ref int a,  ref int b,  ref int c,  Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            PyRuntimeInfo pyRuntimeInfo;
            pyRuntimeInfo = new PyRuntimeInfo
            {
                PythonExe = q,
                PythonHome = k[0].Trim(),
                PythonLib = k[2].Trim(),
                PythonDllPath = k[3].Trim(),
                PythonVersion = k[4].Trim(),
                VersionDll = k[5].Trim(),
                SysPath = k[6].Trim(),
                Architecture = k[7].Trim(),
                OpenSslVersion = k[8].Trim()
            };
            l = pyRuntimeInfo;
            int num;
            // Without a DLL path the next step is 746, which fills one in; with a path it is 754.
            if (string.IsNullOrEmpty(l.PythonDllPath)) num = 0; else {
                num = 1;
            }
            int num2 = (num * 8 + 746);
            a = num2;
            return default(PyRuntimeInfo);
        }

        private static bool setAsErrorGetNativeVariantForObject( ref int a,  ref int b,  ref int c,  Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The enumerator is released on the exit path so the disposal happens even when the
            // loop stopped early.
            r.Dispose();
            b = 3;
            return default(bool);
        }

        private static void NotOnCanceledgetIsValueFaulted( ref int a,  ref int b,  ref int c,  Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 3;
        }

        private static string TargetSiteNullableTypeInfo( ref int a,  ref int b,  ref int c,  Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            string result;
            result = k;
            b = 0;
            return result;
        }

        /// <summary>
        /// The step taken depends on whether the file in k exists: 31 when it does and 30 when it
        /// does not.
        /// </summary>
        private static void IsWellKnownEqualityComparerGregorianCalendarTypes( ref int a,  ref int b,  ref int c,  ref object d,  ref string e,  ref string f,  ref string g,  ref string h,  ref string i,  ref string j,  ref string k,  ref string l,  ref string m,  ref string n,  ref string o,  ref string p,  ref string q,  ref string r,  ref DefaultInterpolatedStringHandler s,  ref string t,  ref string u,  ref string v,  string w,  string x,  CodeIDEPythonComponent y)
        {
            int num;
            if (File.Exists(k)) num = 1; else {
                num = 0;
            }
            int num2 = (num * 1 + 30);
            a = num2;
        }

        private static bool MiddayAtPersianObservationSiteSubstring( ref int a,  ref int b,  ref int c,  Exception d, ref StringComparison e, ref bool f,  string g,  string h)
        {
            a = 783;
            return default(bool);
        }

        /// <summary>
        /// Each line in ac is checked with the regex; a match goes to 86 for parsing, and a line
        /// with no match goes to 87 and is passed over.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> MinutesAppDomainUnloadedException( ref int a,  ref int b,  ref int c,  Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            Match match;
            match = s.Match(ac);
            ad = match;
            int num;
            if (ad.Success) num = 0; else {
                num = 1;
            }
            int num2 = (num * 1 + 86);
            a = num2;
            return default(List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }

        private static Dictionary<string, object> getGuaranteesgetThreadContextChanged( ref int a,  ref int b,  ref int c,  ref Dictionary<string, object> d, ref object e)
        {
            Dictionary<string, object> dictionary;
            dictionary = d;
            b = 0;
            return dictionary;
        }

        private static bool SwitchStructureMetadataSectionEntryFieldId( ref int a,  ref int b,  ref int c,  Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            b = 3;
            return default(bool);
        }

        /// <summary>
        /// This releases the list enumerator once the menu entries have been built.
        /// </summary>
        private static void TargetTypeAssemblyCryptographicUnexpectedOperationException( ref int a,  ref int b,  ref int c,  Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref CodeIDEPythonComponent.AddXmlElementFullDateTimePattern l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            j.Dispose();
            b = 1;
        }

        /// <summary>
        /// Disposing j here releases the GIL state taken for the probe, on the way out of the
        /// routine.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> getPssBindToName( ref int a,  ref int b,  ref int c,  Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            j.Dispose();
            b = 1;
            return default(List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }

        /// <summary>
        /// A DLL path found by a later lookup replaces the empty one before the entry moves on to
        /// step 754.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ModeCNSIsSuffix( ref int a,  ref int b,  ref int c,  Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p,  string q,  bool r,  bool s)
        {
            l.PythonDllPath = m;
            a = 754;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// If the version parses into e the next step is 764; if it does not parse it is 766, so
        /// text that is not a version takes its own path.
        /// </summary>
        private static bool RijndaelConfiguredTaskAwaitable( ref int a,  ref int b,  ref int c,  ref object d,  ref Version e,  ref Version f,  ref string g,  PyRuntimeInfo h)
        {
            int num;
            if (Version.TryParse(h.PythonVersion, out e)) num = 0; else {
                num = 1;
            }
            int num2 = (num * 2 + 764);
            a = num2;
            return default(bool);
        }

        /// <summary>
        /// Passing true asks for a new solution once the runtime choice changes, so outputs are
        /// worked out again with the new interpreter.
        /// </summary>
        private static void SupportsDaylightSavingTimeIsSecuritySafeCritical( ref int a,  ref int b,  ref int c,  CodeIDEPythonComponent d)
        {
            d.ExpireSolution(true);
            b = 0;
        }

        /// <summary>
        /// Clearing this field makes the next use fill it again instead of reusing an old value.
        /// </summary>
        private static void DNDSIdentityObject( ref int a,  ref int b,  ref int c,  CodeIDEPythonComponent d)
        {
            d.ResourceManagerGetSatelliteAssemblySucceededITypeInfo = null;
            b = 0;
        }

        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> setMessageIdgetIsFinal( ref int a,  ref int b,  ref int c,  Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 1;
            return default(List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }

        /// <summary>
        /// The loop index ay is set back to zero before step 190, so each pass starts at the first
        /// item.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> AwaitTaskContinuationScheduledChannelPriority( ref int a,  ref int b,  ref int c,  Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int num;
            num = 0;
            ay = num;
            a = 190;
            return default(List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }

        private static bool CollapsedAssemblyNameProxy( ref int a,  ref int b,  ref int c,  Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 4;
            c = 348;
            return default(bool);
        }
#endif
#endregion
    }
}
