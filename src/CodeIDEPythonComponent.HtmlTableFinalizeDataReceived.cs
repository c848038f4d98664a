/*
 * Static step methods of CodeIDEPythonComponent that share state through long lists of ref
 * parameters and the static pyRuntimeInfo field, so a value written by one step is read by a later
 * one. Each step does one small piece of work, then either writes a chosen integer to a, or sets b
 * and usually c. The chosen integer often comes from one test, such as a null check, a string
 * check, a loop bound or an enumerator advance. The pieces cover Python runtime lookup, path
 * cleanup, Grasshopper parameter filtering, conversion of inputs to Python objects, and release of
 * GIL, lock and enumerator resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;
using Rhino.Graphics;
using Rhino.UI;
using Eto.Drawing;
using Eto.Forms;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using Point = System.Drawing.Point;
using Python.Runtime;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using System.Runtime.Versioning;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Wraps the runtime info passed in i, with null as the second constructor argument, and
        /// returns it. Setting b to 0 goes with a real return value here, as in the other methods
        /// in this file that return something other than a default.
        /// </summary>
        private static GetRequestStreamRightArrow HebrewCalendarSwitchStructure(ref int a, ref int b, ref int c, ref TypeInformationObjectUser d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, IsEqualgetCertFile n, CodeIDEPythonComponent o)
        {
            var result = new GetRequestStreamRightArrow(i, null);
            b = 0;
            return result;
        }

        private static void OrdinalRandomizedComparersetXmlTypeName(ref int a, ref int b, ref int c, ref GetRequestStreamRightArrow d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Reads the shared static pyRuntimeInfo, which must already be set
            // (ArrayListSortedList assigns it). An embedded runtime gives a = 578; any other gives
            // 579.
            a = (((pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1) + 578);
        }

        private static void LastSubNodeTypeIdentityObject(ref int a, ref int b, ref int c, ref GetRequestStreamRightArrow d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // An empty or null PythonHome on the shared runtime info gives a = 572; a non-empty
            // one gives 571.
            a = (((string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1) + 571);
        }

        private static void StelemAreAuditRulesCanonical(ref int a, ref int b, ref int c, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Tests the instance property DispositiongetStoreLocation on r: null or empty gives a
            // = 226, anything else 225.
            a = (((string.IsNullOrEmpty(r.DispositiongetStoreLocation) ? 1 : 0) * 1) + 225);
        }

        private static PyRuntimeInfo ProgressVerifySignature(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Passes m and the flag t to the helper before m is copied, so whatever the helper
            // does to m is seen in the copy stored in k.
            getIsFieldDefgetConstructor(m, t);
            // This local shadows the static pyRuntimeInfo field, so the shared field is not
            // changed here.
            PyRuntimeInfo pyRuntimeInfo = m;
            k = pyRuntimeInfo;
            b = 4;
            c = 782;
            // The method returns the default value; the runtime info it found reaches the caller
            // only through the ref parameter k.
            return default(PyRuntimeInfo);
        }

        private static void ArrayListSortedList(ref int a, ref int b, ref int c, ref GetRequestStreamRightArrow d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Looks up a result from the component's own MRMDictionaryFromBaseTransform value and
            // keeps it in d, so later steps can read both its Runtime and its Message.
            GetRequestStreamRightArrow arrow = g.SafeLsaReturnBufferHandlePropertyInArray(g.MRMDictionaryFromBaseTransform);
            d = arrow;
            // Writes the static field that OrdinalRandomizedComparersetXmlTypeName and
            // LastSubNodeTypeIdentityObject read. Because the field is static, every component
            // instance shares this value.
            pyRuntimeInfo = d.Runtime;
            // A null Message gives a = 560; a non-null Message gives 559.
            a = (((d.Message != null ? 0 : 1) * 1) + 559);
        }

        private static void CMSSECTIONIDDIRECTORYSECTIONsetForegroundColor(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Disposing the Py.GILState releases the Python global interpreter lock taken by this
            // thread. It must run once, after all Python calls of the step sequence, or other
            // threads stay blocked on the GIL.
            w.Dispose();
            b = 3;
        }

        private static void CheckOpenSubKeyWithWritablePermissionStrongName(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref MoveToSoapName m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            // Disposes the list enumerator once the walk over the runtime list is done. The list
            // itself is left as it is.
            k.Dispose();
            b = 4;
        }

        private static Task VarpushResponseXmlElementName(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Releases the monitor lock held on the object in e. Monitor.Exit throws
            // SynchronizationLockException if the current thread does not hold that lock, so this
            // step must only follow a successful Monitor.Enter on the same object.
            Monitor.Exit(e);
            b = 3;
            return default(Task);
        }

        private static string getNumberGroupSeparatorgetNumberLock(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // A non-null enumerator in r gives a = 667; a null one gives 668.
            a = (((r != null ? 0 : 1) * 1) + 667);
            return default(string);
        }

        private static void ValueListProtected(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent j)
        {
            // Trims surrounding white space from the raw path in f before any further cleanup.
            string text = f.Trim();
            g = text;
            string text2 = g;
            char[] array = new char[1];
            e = array;
            ((char[])e)[0] = (char)(156u ^ 190u);
            string text3 = new string(array);
            char[] array2 = new char[0];
            e = array2;
            text = text2.Replace(text3, new string(array2));
            g = text;
            // The existence check runs on the cleaned path: an existing file gives a = 816,
            // otherwise 815. A directory path or an empty string counts as not existing.
            a = (((File.Exists(g) ? 1 : 0) * 1) + 815);
        }

        private static Task StlocSsetIV(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Reads IsFaulted on the shared task GetTargetComEventsInfo: a faulted task gives a =
            // 551; one that is not faulted, including one still running, gives 552.
            a = (((GetTargetComEventsInfo.IsFaulted ? 0 : 1) * 1) + 551);
            return default(Task);
        }

        private static void GetFileSystemInfosLdobj(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Indexes the component's parameter list with j, so j must be in range. Tree access
            // gives a = 258; item or list access gives 259.
            a = (((aj.DependentOSMetadataServicePackMinorRFCPattern[j].Access == GH_ParamAccess.tree) ? 0 : 1) * 1 + 258);
        }

        private static string DisplayNameBuiltinRemoteDesktopUsersSid(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // Copies an ANSI string from the native pointer in g. A zero pointer yields null,
            // which the next check treats the same as an empty string.
            string text = Marshal.PtrToStringAnsi(g);
            i = text;
            // The multiplier is 7, so a null or empty string gives a = 618, and a non-empty one
            // 611.
            a = (((string.IsNullOrEmpty(i) ? 1 : 0) * 7) + 611);
            return default(string);
        }

        private static string DeploymentMetadataMaximumAgeWriter(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // Sets only b and c and returns default; the string built so far remains in the ref
            // parameters.
            b = 3;
            c = 622;
            return default(string);
        }

        private static bool CreatePermanentVTDATE(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // A non-null GIL state gives a = 379; a null one, meaning the GIL was never taken,
            // gives 380.
            a = ((((i != null) ? 0 : 1) * 1) + 379);
            return default(bool);
        }

        private static void BuiltInPermissionFlagXmlIgnoreMemberAttribute(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // The multiplier is 9: a Python object that is an instance of the type in
            // OemNoPrincipal gives a = 312, any other object 321.
            a = (((m.IsInstance(OemNoPrincipal) ? 0 : 1) * 9) + 312);
        }

        private static bool getSystemAclgetIn(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Calls the Python object in e as a callable with no arguments and keeps the returned
            // object in g. A Python exception raised by the call comes out as a .NET exception
            // here.
            PyObject pyObject = e.Invoke(new PyObject[0]);
            g = pyObject;
            a = 429;
            return default(bool);
        }

        private static bool dwReservedsmallResulteFixedBuffer(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Stores true in the ref flag m; the bool return value itself stays default.
            bool flag = true;
            m = flag;
            b = 4;
            c = 533;
            return default(bool);
        }

        private static string AppDomainUnloadedExceptionDarkCyan(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Ends the step with b = 4 and c = 681 and returns no string of its own.
            b = 4;
            c = 681;
            return default(string);
        }

        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> NoCustomMarshalLcid(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 3;
            return default(List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>);
        }

        private static List<string> CallContextPulse(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Advances the index k before testing it, so the first test follows the first element.
            // With three elements, k becoming 1 or 2 gives a = 750, and k becoming 3 gives 760.
            int num = k + 1;
            k = num;
            a = (((k < j.Length ? 1 : 0) * -10) + 760);
            return default(List<string>);
        }

        private static bool XUtilsEntryPointSection(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            b = 4;
            c = 532;
            return default(bool);
        }

        private static bool ModelgetIsGenericParameter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // Gets a string list for the input k and keeps it in e. An empty list gives a = 407;
            // one or more items give 408.
            List<string> list = getIsReEntrantLiveActivities(k);
            e = list;
            a = (((e.Count == 0) ? 0 : 1) * 1 + 407);
            return default(bool);
        }

        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> WeaksetAppDomainManagerType(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Returns the list built up in e as the final result.
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result = e;
            b = 0;
            return result;
        }

        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ArgumentOutOfRangeIndexThreadPoolEnqueueWork(ref int a, ref int b, ref int c, Exception d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Jumps a straight to 189 with no test and leaves the list parameters untouched.
            a = 189;
            return default(List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>);
        }

        private static string EncodingProviderDivRem(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            // Returns the current value of the component's property and puts nothing in the ref
            // string e.
            string recordThrowExceptionIfDisposedCancellationTokenSource = f.RecordThrowExceptionIfDisposedCancellationTokenSource;
            b = 0;
            return recordThrowExceptionIfDisposedCancellationTokenSource;
        }

        private static void IClientFormatterSinkSetAccessRuleProtection(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // The multiplier is -2: when the enumerator advances to another element a = 316, and
            // when it is exhausted a = 318. Each call moves j forward by one element.
            a = (((j.MoveNext() ? 1 : 0) * -2) + 318);
        }

        private static bool getInfrastructureConvertAssemblyToTypeLib(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref IsEqualgetCertFile g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // A non-null GIL state gives a = 512; a null one gives 513.
            a = ((((m != null) ? 0 : 1) * 1) + 512);
            return default(bool);
        }

        private static void ToStringFUNCFLAGFSOURCE(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // A null tuple in ab gives a = 291; a non-null one gives 290.
            a = ((((ab != null) ? 0 : 1) * 1) + 290);
        }

        private static void SecurityControlPrincipalAnyWritersSince(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The multiplier is -6: while z is still below the count of the filtered list f, a =
            // 266; once z reaches the count, a = 272. With f empty, a is 272 on the first check.
            a = (((z < f.Count ? 1 : 0) * -6) + 272);
        }

        private static void NoInlininggetNewEnum(ref int a, ref int b, ref int c, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Resets both counters l and m to zero before the next step at 223 starts counting.
            int num = 0;
            l = num;
            int num2 = 0;
            m = num2;
            a = 223;
        }

        private static Task CalendricalCalculationsHelperHome(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Stores an already completed task in g and returns default, so callers must read the
            // task from g rather than from the return value.
            Task task = Task.CompletedTask;
            g = task;
            b = 4;
            c = 556;
            return default(Task);
        }

        private static PyRuntimeInfo NamesGetTypeLibVersionForAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // The multiplier is 2: a non-null string in o gives a = 776, and a null one 778.
            a = ((((o != null) ? 0 : 1) * 2) + 776);
            return default(PyRuntimeInfo);
        }

        private static void UserNameObjectName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Appends one entry per index z, so x stays aligned with i. When aa is set the element
            // at z is converted with ToPython; otherwise Python None is added in its place.
            x.Add(aa ? i[z].ToPython() : PyObject.None);
            a = 270;
        }

        private static void getRootOverlapped(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
        {
            // Fills the component field PathInternalUIPermission through the out parameter. The
            // flag set on the next line is raised only after that call returns without throwing.
            aa.CreateDomainCreationOptions(out aa.PathInternalUIPermission);
            aa.getIsHeldByCurrentThreadsetXmlNameSpace = true;
            b = 0;
        }

        private static PyRuntimeInfo DomainIsolationByUsergetMemberCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Returns the runtime info collected earlier in k.
            PyRuntimeInfo pyRuntimeInfo = k;
            b = 0;
            return pyRuntimeInfo;
        }

        private static void EncryptBuffer(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> f, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Splits the component's parameter list with two separate filter predicates. An item
            // may match both filters or neither, since each Where pass runs on its own.
            f = aj.DependentOSMetadataServicePackMinorRFCPattern
                .Where(CodeIDEPythonComponent.DataCollectorDisableEvent.ForegroundRedgetStandardName.SecurityContextDisableFlowgetHandlerLength)
                .ToList<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>();
            g = aj.DependentOSMetadataServicePackMinorRFCPattern
                .Where(CodeIDEPythonComponent.DataCollectorDisableEvent.ForegroundRedgetStandardName.SparseFileChangeWrapperHandleStrength)
                .ToList<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>();
            // Sizes the object array to the first filtered list, one slot per matching parameter.
            // The counters j and k both start at zero before the step at 261.
            i = new object[f.Count];
            j = 0;
            k = 0;
            a = 261;
        }
    }
}
