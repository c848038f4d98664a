/*
 * Static step methods of CodeIDEPythonComponent that each do one small piece of work on variables
 * the caller owns and passes by ref: checking Python executable, DLL and folder paths, taking and
 * releasing the Python GIL, filling argument lists for Python calls, reading regex matches into a
 * lookup table and writing Grasshopper outputs. Every method takes three leading ints a, b and c
 * by ref. Each method writes either a or b, never both, and c only together with b. Most values
 * come out through ref parameters, so a method that returns default has done its work through its
 * arguments. The caller must supply the shared variables in the shape each method expects. Values
 * such as an acquired GIL state then carry across later calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GhostWriter;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes only a, which depends on whether the path in i exists: 29 when File.Exists(i) is
        /// true, 28 otherwise.
        /// </summary>
        private static void getIsAppEarlierThanWindowsPhoneMangoModeIncompleteEscape(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // File.Exists does not throw on a null, empty or malformed path. It returns false, so
            // such an i gives 28 rather than an exception.
            int z = (System.IO.File.Exists(i) ? 1 : 0) * 1 + 28;
            a = z;
        }

        /// <summary>
        /// Hands the flag l back unchanged as the return value and writes 0 to b. The exception,
        /// set, enumerator and strings are passed but not read.
        /// </summary>
        private static bool ConvUPermissionState(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            bool n = l;
            b = 0;
            return n;
        }

        /// <summary>
        /// Compares the two counters ae and ad. For ae = 2 and ad = 5, ae &lt; ad, so a = 1 * -7 +
        /// 261 = 254. Once ae reaches ad, a = 261.
        /// </summary>
        private static void MngdHiddenLengthArrayMarshalerBuiltinIncomingForestTrustBuildersSid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int ak = (ae < ad ? 1 : 0) * -7 + 261;
            a = ak;
        }

        /// <summary>
        /// Leaves a untouched and writes the fixed pair b = 6, c = 303.
        /// </summary>
        private static void getDeploymentDatasetCursorTop(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
b = 6;
c = 303;
        }

        /// <summary>
        /// Dereferences d.getUseLegacyPathHandlingAllGroups, so that member must be non-null here.
        /// After UnmanagedUIPermissionAttribute clears it, this line throws NullReferenceException.
        /// A null, empty or whitespace-only PythonExe gives a = 522, and any other value gives 521.
        /// </summary>
        private static bool GetRuntimeResourceStringDXYNN(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            int f = (string.IsNullOrWhiteSpace(d.getUseLegacyPathHandlingAllGroups.PythonExe) ? 1 : 0) * 1 + 521;
            a = f;
            // The bool result is always false. The outcome is carried only by a.
            return default;
        }

        /// <summary>
        /// Calls LargestWindowWidthHasRelatedActivityID with f and keeps the returned handle in g,
        /// so later steps can reuse it.
        /// </summary>
        private static string MarkSequencePointAgileAsyncWorkerItem(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            nint l = LargestWindowWidthHasRelatedActivityID(f);
            g = l;
            // A zero handle selects a = 1 * 8 + 588 = 596. Any non-zero handle selects 588.
            int m = (g == System.IntPtr.Zero ? 1 : 0) * 8 + 588;
            a = m;
            return default;
        }

        /// <summary>
        /// Same test as getIsAppEarlierThanWindowsPhoneMangoModeIncompleteEscape, but on k and with
        /// a base of 30: an existing file gives 31, anything else 30.
        /// </summary>
        private static void RightsgetIsSecured(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            int z = (System.IO.File.Exists(k) ? 1 : 0) * 1 + 30;
            a = z;
        }

        /// <summary>
        /// Writes the constant 642 to a and returns null.
        /// </summary>
        private static string CLAIMSECURITYATTRIBUTEINFORMATIONVGetScopeProps(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            a = 642;
            return default;
        }

        private static void GetValueCOREENDOFSTREAM(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {
            // Py.GIL() blocks until this thread holds the Python global interpreter lock. The
            // returned GILState is the only handle that releases it.
            Python.Runtime.Py.GILState g = Python.Runtime.Py.GIL();
            // Storing the state in e hands ownership to the caller.
            // StartOfUserTypesCheckAccessOnOverride disposes it, which releases the lock. Dropping
            // e without disposing it leaves the lock held.
            e = g;
            a = 446;
        }

        private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> SEPAmTraceOperationRelation(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Writes b = 1 and returns null. None of the other ref variables is touched.
            b = 1;
            return default;
        }

        private static void NotFiniteNumberExceptionIsRetval(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Writes the constant 239 to a.
            a = 239;
        }

        private static bool EndNoGCRegionBindToObject(ref int a, ref int b, ref int c, System.Exception d, ref PyObject e, ref Python.Runtime.Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Copies the bounding box from i into l. BoundingBox is a struct, so l gets its own
            // copy and later changes to i do not reach it.
            l = i;
            bool n = true;
            // Sets the flag k to true alongside the copied box, then writes b = 1 and c = 415. The
            // return value is always false.
            k = n;
            b = 1;
            c = 415;
            return default;
        }

        private static void FilterTypeNameHijriCalendar(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
// Writes b = 1 and nothing else.
b = 1;
        }

        private static bool getDeclaredNestedTypesdReplacementFallback(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
// Stores the string j on the component's SortIdISymbolNamespace member. The method then always
// returns true with b = 0.
k.SortIdISymbolNamespace = j;
            bool l = true;
            b = 0;
            return l;
        }

        private static PyRuntimeInfo ManualResetEventNativeVariant(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            int v;
            // The cast to object makes this a plain reference null test on n. A null n gives a = 1
            // * 2 + 754 = 756, and a non-null n gives 754.
            if ((object)n != null) v = 0; else {
                v = 1;
            }
            int t = v * 2 + 754;
            a = t;
            // Returns default and reports through a only.
            return default;
        }

        private static void getIsAppEarlierThanSilverlightAllocateNativeOverlapped(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            int h;
            // Null, empty or whitespace-only e gives a = 305. Any text with a visible character
            // gives 306. The set f is not consulted.
            if (string.IsNullOrWhiteSpace(e)) h = 0; else {
                h = 1;
            }
            int g = h * 1 + 305;
            a = g;
        }

        private static void InternalLowConstructionCall(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
// Leaves a untouched and writes b = 5, c = 276.
b = 5;
c = 276;
        }

        /// <summary>
        /// Checks whether the Python object in d can be called.
        /// </summary>
        private static PyObject PropertiesToTestsetAsUnknown(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            int i;
            // IsCallable is invoked on d directly, so d must be non-null here. getCapacitySizeof
            // performs that null test separately.
            if (d.IsCallable()) i = 0; else {
                i = 1;
            }
            // A callable d gives a = 441. A non-callable one, such as a plain number bound to the
            // looked-up name, gives 442.
            int g = i * 1 + 441;
            a = g;
            return default;
        }

        private static void BeginIInspectable(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
// Adds exactly one item to w on every call: the converted h[y] when z is set, otherwise
// PyObject.None. Because of this, position y in h always lines up with the same position in w. For
// example, with z false for y = 1, w still gets None in slot 1, and the value from h[2] lands in
// slot 2.
w.Add(
            z ? h[y].ToPython() : PyObject.None);
// Writes 246 to a after the append.
a = 246;
        }

        private static System.Collections.Generic.List<string> NonGenericProperytWriterUnsafeQueueUserWorkItem(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Directory.Exists gives false, not an exception, for a null or invalid path. An
            // existing folder at l gives a = 701, and anything else gives 700.
            int m = (System.IO.Directory.Exists(l) ? 1 : 0) * 1 + 700;
            a = m;
            return default;
        }

        private static bool SoapNonNegativeIntegerInitializationFlags(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
// Writes b = 4 and returns false. The preview arguments and Python objects are not read.
b = 4;
            return default;
        }

        private static void MethodImplAttributeTypeLibConverter(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.NativeMethodsremoveProgressChanged d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int i;
            // Only a null test on the component's getUseLegacyPathHandlingAllGroups member. A set
            // member gives a = 555, and a null one gives 1 * 2 + 555 = 557.
            if (g.getUseLegacyPathHandlingAllGroups != null) i = 0; else {
                i = 1;
            }
            int h = i * 2 + 555;
            a = h;
        }

        /// <summary>
        /// Releases the GIL held in e by disposing its GILState. It pairs with the Py.GIL() call in
        /// GetValueCOREENDOFSTREAM.
        /// </summary>
        private static void StartOfUserTypesCheckAccessOnOverride(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
((System.IDisposable)e).Dispose();
// Writes b = 3 once the lock is released.
b = 3;
        }

        private static bool TaskScheduledBSTRMarshaler(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // Passes the stored PythonExe and the candidate e.PythonExe to
            // getShouldExitCurrentIterationPeek and returns its answer, with b = 0. Both
            // d.getUseLegacyPathHandlingAllGroups and e must be non-null.
            bool f = getShouldExitCurrentIterationPeek(d.getUseLegacyPathHandlingAllGroups.PythonExe, e.PythonExe);
            b = 0;
            return f;
        }

        private static void UnmanagedUIPermissionAttribute(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
// Clears the component's stored runtime info. After this, GetRuntimeResourceStringDXYNN and
// TaskScheduledBSTRMarshaler would throw on dereference, and MethodImplAttributeTypeLibConverter
// would pick 557. The member must be set again before those run.
d.getUseLegacyPathHandlingAllGroups = null;
b = 0;
        }

        private static void IServerChannelSinkProviderTryEnter(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
// Writes b = 1 and nothing else.
b = 1;
        }

        private static bool LeftAltPressedGetAllFuncCustData(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.getDependentOSDataSourceFlags g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref string p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
// Writes 483 to a and returns false. The reader and stream-related ref variables are passed
// through untouched.
a = 483;
            return default;
        }

        private static void MemberTypesComposeWith(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
// Passes k to SetInterfaceConstraintsSetParameters and stores the result in slot j of h. j must
// lie within h's bounds, or the array store throws IndexOutOfRangeException.
h[j] = getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.SetInterfaceConstraintsSetParameters(k);
// Writes 235 to a after the store.
a = 235;
        }

        private static string IsWhiteSpacegetAsBstr(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
// Leaves a untouched, writes b = 4 and c = 600, and returns null.
b = 4;
c = 600;
return default;
        }

        private static void GetStringArrayTYPEFLAGFCANCREATE(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
// Writes the constant 293 to a.
a = 293;
        }

        private static PyObject getCapacitySizeof(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            int i;
            // The null test comes before PropertiesToTestsetAsUnknown's IsCallable check. A null d
            // gives a = 439, and a non-null d gives 440.
            if (d == null) i = 0; else {
                i = 1;
            }
            int g = i * 1 + 439;
            a = g;
            return default;
        }

        private static void headDecryptKeyExchange(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.FUNCFLAGFUSESGETLASTERRORFileLoadException l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
// Writes b = 4 and c = 51. The menu items and the runtime list are passed but not read.
b = 4;
c = 51;
        }

        private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> RuntimeCompatibilityAttributeBeginBufferedArray(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // Tests a static member of NotSpecifiedIdentifier, so the result is the same for every
            // component instance. Null gives a = 133, and non-null gives 134.
            if (CodeIDEPythonComponent.NotSpecifiedIdentifier.PinnableBufferCacheStringToHGlobalAnsi == null) bf = 0; else {
                bf = 1;
            }
            int bd = bf * 1 + 133;
            a = bd;
            return default;
        }

        private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> WriteObjectDataLanguageVendor(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
// t must already be positioned on a match, meaning MoveNext returned true before this call. The
// cast requires the enumerator to yield Match objects, as a MatchCollection does.
System.Text.RegularExpressions.Match match = (System.Text.RegularExpressions.Match)t.Current;

            // Group 1 becomes the key. A group that did not take part in the match yields an empty
            // Value, not null.
            string key = match.Groups[1].Value;
            u = key;

            // Groups 2 and 3 become the two halves of the stored pair. They are also kept in v and
            // w for the caller.
            string firstValue = match.Groups[2].Value;
            v = firstValue;

            string secondValue = match.Groups[3].Value;
            w = secondValue;

            // The indexer adds or overwrites, so a repeated key never throws. If two matches share
            // key "x", the pair from the later match replaces the earlier one.
            r[u] = new System.ValueTuple<string, string>(firstValue, secondValue);
            // Advances t after the store. When another match follows, a = 1 * -2 + 77 = 75. At the
            // end of the matches, a = 77.
            int bg = (t.MoveNext() ? 1 : 0) * -2 + 77;
            a = bg;
            return default;
        }

        private static void getResourceTypeResourcesDependencygetIsField(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
// Reads item ae of the tuple ac through PyObject's integer indexer and keeps it in af. ae must be
// below the tuple's length, which is the ae < ad test in
// MngdHiddenLengthArrayMarshalerBuiltinIncomingForestTrustBuildersSid when ad holds that length.
PyObject item = ((PyObject)ac)[ae];
            af = item;
            // Writes 255 to a after the read.
            a = 255;
        }

        private static string getDefaultThreadCurrentUICultureMethodBuilderInstantiation(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
// Leaves a untouched, writes b = 5 and c = 619, and returns null.
b = 5;
c = 619;
return default;
        }

        private static bool BasicUpdateTimer(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            // Ordinal, case-insensitive comparison of the two paths. Letter case is ignored when
            // deciding whether two paths are the same.
            StringComparison comparison = StringComparison.OrdinalIgnoreCase;
            e = comparison;
            // GetFullPath resolves relative parts before comparing. For example,
            // C:\Py\..\Py\python.exe and c:\py\PYTHON.EXE compare equal. A null or empty path
            // makes GetFullPath throw instead of returning false.
            bool samePath = string.Equals(System.IO.Path.GetFullPath(g), System.IO.Path.GetFullPath(h), e);
            // The comparison result reaches the caller only through f, because the method itself
            // always returns false.
            f = samePath;
            b = 3;
            c = 789;
            return default;
        }

        private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> RequestRefusesetExceptionType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Reads the enumerator's current element without advancing it, so n must already be
            // positioned by a successful MoveNext.
            object current = n.Current;

            o = current;
            int bg;
            // A static member of NotSpecifiedIdentifier decides the outcome: null gives a = 64,
            // and non-null gives 65.
            if (CodeIDEPythonComponent.NotSpecifiedIdentifier.IFormatterExecutionContextSwitcher == null) bg = 0; else {
                bg = 1;
            }
            int be = bg * 1 + 64;
            a = be;
            return default;
        }

        private static bool GlobalizationExtensionsDecoderNLS(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // Always returns false with b = 0. The match, version and string arguments are not
            // read.
            bool h = false;
            b = 0;
            return h;
        }

        private static System.Collections.Generic.List<string> GetPrimaryAndSecondaryCancellationCallbackCoreWorkArguments(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
// Leaves a untouched, writes b = 4 and c = 721, and returns null.
b = 4;
c = 721;
return default;
        }

        private static void IsComObjectgetIsValueType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            int q;
            // Tests the component's ComputeHashPositiveInfinity member: non-null gives a = 460,
            // and null gives 461.
            if (o.ComputeHashPositiveInfinity != null) q = 0; else {
                q = 1;
            }
            int p = q * 1 + 460;
            a = p;
        }

        private static void BuiltinUsersSidISCIIEncoder(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
// A new list is created on every call, so separate outputs never share one list instance.
f = new System.Collections.Generic.List<object>();
// Writes an empty list to output index n. Downstream components then receive an empty list rather
// than keeping stale data. n must be a valid output index for m.
m.SetDataList(n, f);
b = 0;
        }

        private static bool GetDaysInMonthgetHasShutdownStarted(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Always returns false and writes b = 0.
            bool n = false;
            b = 0;
            return n;
        }

        private static string FromXmlStringsetCurrencyNegativePattern(ref int a, ref int b, ref int c, ref object d, ref string e)
        {
// The returned string has length zero. The char array it was built from is kept in d.
char[] chars = Array.Empty<char>();
d = chars;
string result = new string(chars);
b = 0;
return result;
        }

        private static void RuntimeResourceSetBootstrapConext(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            int n;
            // Tests the static SyncStreamAccessControlSections. Null gives a = 210, and non-null
            // gives 1 * 5 + 210 = 215.
            if (SyncStreamAccessControlSections == null) n = 0; else {
                n = 1;
            }
            int m = n * 5 + 210;
            a = m;
        }

        private static void VTEMPTYreadLen(ref int a, ref int b, ref int c)
        {
// Writes b = 0 and nothing else.
b = 0;
        }

        private static void MonthEndgetPermissionType(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            // The flag e alone selects the result: true gives a = 583, and false gives 582. The
            // runtime info f is not read.
            int g = (e ? 1 : 0) * 1 + 582;
            a = g;
        }

        private static bool CMSTIMEUNITTYPEWEEKSCryptoKeyRights(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // Checks whether the runtime's PythonDllPath exists on disk. An existing DLL gives a =
            // 775. A missing file, or a null path, gives 774 without throwing.
            int i = (System.IO.File.Exists(h.PythonDllPath) ? 1 : 0) * 1 + 774;
            a = i;
            return default;
        }

        private static void ChunkNumberRefanyval(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Calls TypeNameBuilderGroups on the component. Its out string lands in d, and its
            // success flag lands in e.
            bool h = g.TypeNameBuilderGroups(out d);
            e = h;
            int j;
            // Success gives a = 391, and failure gives 1 * 2 + 391 = 393. d is written in both
            // cases, so the caller should read it only after success.
            if (e) j = 0; else {
                j = 1;
            }
            int i = j * 2 + 391;
            a = i;
        }

    }
}
