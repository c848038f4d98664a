// CodeIDEPythonComponent.cs
// Embedded Python code editor component for Grasshopper

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Grasshopper.Kernel.Attributes;
using Rhino;
using Python.Runtime;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Reflection.Emit;
using Point = Rhino.Geometry.Point;
using Grasshopper;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Rhino.DocObjects;
using System.IO;
using System.Text.Json;
using Color = System.Drawing.Color;
using GH_ActiveObject = Grasshopper.Kernel.GH_ActiveObject;
using Rhino.Geometry.Intersect;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Gradient;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using Rhino.Render.CustomRenderMeshes;
using Point3d = Rhino.Geometry.Point3d;
using GH_IO.Serialization;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Threading.Channels;
using System.Reflection.Metadata;
using System.Drawing.Drawing2D;
using Grasshopper.GUI;
using System.Security.AccessControl;
using Python.Runtime.Codecs;
using Microsoft.CSharp.RuntimeBinder;
using Forms = System.Windows.Forms;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Holds small static step routines of the Python editor component, each taking the same
        /// ref ints a, b and c plus ref slots for the locals it reads or writes. A step does one
        /// piece of work, such as acquiring or releasing a Python GIL state, turning a Python
        /// object into a .NET list, building a Version from a regex match, waiting on a process or
        /// expiring the solution, and then records what comes next. Most write a step number into
        /// a, often picked by a condition in the form (cond ? 0 : 1) * k + base, so the two
        /// outcomes differ by k. Others set b, and a few also c, instead of a. Locals live in ref
        /// parameters so that what one step stores, such as a GIL handle, an enumerator, a counter
        /// or a list, is seen by the steps that follow; many steps return only a default value.
        /// </summary>
        private static string SealedGetParamCustData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Reports through b and c rather than a, leaving every other slot alone; the string
            // result is default, which for string is null.
            b = 4;
            c = 657;
            string result = default; return result;

        }

        /// <summary>
        /// Decides the next step from the Python type of m, tested against the static
        /// getScheduledConcurrentMarshalType.
        /// </summary>
        private static void CreateDecryptorgetIsSystem(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // An instance gives 0 * 9 + 288 = 288; anything else gives 1 * 9 + 288 = 297.
            int p = (m.IsInstance(getScheduledConcurrentMarshalType) ? 0 : 1) * 9 + 288;
            a = p;

        }

        /// <summary>
        /// Sets only b = 3 and returns false; none of its many ref slots, the GIL state included,
        /// is read or written.
        /// </summary>
        private static bool ToCharArrayLongPath(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 3;
            bool result = false; return result;

        }

        /// <summary>
        /// Builds a Version from the first three captured groups of the match e and hands it back
        /// through f; g is not used.
        /// </summary>
        private static bool POLICYGETPRIVATEINFORMATIONGetRuntimeMethod(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // int.Parse throws on an empty or non-numeric group and on values past int.MaxValue,
            // and a failed Match has empty groups, so e must be a successful match with three
            // numeric groups. Groups 3, 11 and 4 give version 3.11.4.
            f = new Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            // Success is reported both by returning true and by b = 0; a is left unchanged.
            bool result = true; b = 0; return result;
        }

        /// <summary>
        /// Clears the three disposable fields without calling Dispose on them, unlike
        /// getSecondgetIsFaulted, which disposes each one before clearing it.
        /// </summary>
        private static void GetSerialNumberStringWindowHeight(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY = null;
            d.FirstFullWeekIsUpper = null;
            d.LdelemUAssemblyReferenceDependentAssemblyFlags = null;
            // b = 0 is the only status this step writes; a is not touched.
            b = 0;
        }

        /// <summary>
        /// Ignores every argument, sets b = 2 and returns false.
        /// </summary>
        private static bool DESCKINDIMPLICITAPPOBJIClosableToIDisposableAdapter(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            b = 2;
            bool result = false; return result;
        }

        /// <summary>
        /// Converts the Python object m into a .NET list and chooses the next step by whether that
        /// list has any items.
        /// </summary>
        private static void WriteObjectDataMutexAccessRule(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // The PyList wrapper is only used for ToList; just the resulting List<PyObject> is
            // kept, in e, for later steps to walk.
            List<PyObject> pyList = new PyList(m).ToList();
            e = pyList;

            // An empty list gives 0 * 1 + 289 = 289; one or more items give 290.
            int p = (e.Count == 0 ? 0 : 1) * 1 + 289;
            a = p;

        }

        /// <summary>
        /// Releases the three fields that GetSerialNumberStringWindowHeight only nulls, calling
        /// Dispose on each before any of them is cleared.
        /// </summary>
        private static void getSecondgetIsFaulted(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            var eq = d.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY;
            // Each field is checked and disposed in turn. A null field stops the method there,
            // with a = 452, 453 or 454 marking which field it was. Fields checked before that
            // point are already disposed, of which only the second is cleared, and fields after it
            // are left untouched.
            if (eq == null)
            {
                a = 452;
                return;
            }

            d.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY.Dispose();

            var eq2 = d.FirstFullWeekIsUpper;
            if (eq2 == null)
            {
                a = 453;
                return;
            }

            d.FirstFullWeekIsUpper.Dispose();
            d.FirstFullWeekIsUpper = null;

            var eq3 = d.LdelemUAssemblyReferenceDependentAssemblyFlags;
            if (eq3 == null)
            {
                a = 454;
                return;
            }

            d.LdelemUAssemblyReferenceDependentAssemblyFlags.Dispose();

            // The remaining fields are cleared only after all three have been disposed. This path
            // alone sets b = 0.
            d.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY = null;
            d.FirstFullWeekIsUpper = null;
            d.LdelemUAssemblyReferenceDependentAssemblyFlags = null;
            b = 0;
        }

        /// <summary>
        /// A true f gives 0 * 4 + 702 = 702 and a false f gives 706; the list result is always
        /// null.
        /// </summary>
        private static List<string> MapViewToReadOnlyCollectionAdaptergetBufferWidth(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int n = (f ? 0 : 1) * 4 + 702;
            a = n;
            List<string> result = default; return result;
        }

        /// <summary>
        /// Stores an empty char array into d and chooses the next step by comparing
        /// ComEventsMethodNext with a string built from an empty char array.
        /// </summary>
        private static void DefineManifestResourceFindIndex(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            char[] chars = new char[0];
            object value = chars;
            d = value;

            // String != compares by value: a ComEventsMethodNext that differs gives 35, an equal
            // one gives 36.
            int f = (e.ComEventsMethodNext != new string(new char[0]) ? 0 : 1) * 1 + 35;
            a = f;

        }

        /// <summary>
        /// Moves one place further along the string array m, using n as the index, and picks the
        /// next step from whether n is still in range.
        /// </summary>
        private static string TokenOriginKeyStore(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            n++;

            // While n < m.Length the factor is 1, so 1 * -21 + 654 = 633; once n reaches m.Length
            // it is 654. With m.Length 2, n going from 1 to 2 gives 654.
            int u = (n < m.Length ? 1 : 0) * -21 + 654;
            a = u;

            string result = default; return result;
        }

        /// <summary>
        /// Stores the uint from getUniversalSortableDateTimePatternYellow in e and zero in f, then
        /// always goes to step 597; g, i, j, k and l are untouched.
        /// </summary>
        private static string getIsNetFxTimeSpanLegacyFormatModegetPercentGroupSizes(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            uint info = getUniversalSortableDateTimePatternYellow();
            e = info;
            uint info2 = 0U;
            f = info2;
            a = 597;
            string result = default; return result;
        }

        /// <summary>
        /// Ignores the string and dictionary arguments and only sets b = 0.
        /// </summary>
        private static void TypeLibFuncAttributegetZone(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            b = 0;
        }

        /// <summary>
        /// Chooses the next step from whether version e is at least 3.14; the result is always
        /// false.
        /// </summary>
        private static bool TMSEPTime(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Versions compare part by part, so 3.9 is below 3.14 and gives 769, while 3.14 and
            // 3.14.0 give 768; the two-part 3.14 has an undefined build, which ranks below 0.
            int j = (e >= new Version(3, 14) ? 0 : 1) * 1 + 768;
            a = j;
            bool result = false; return result;
        }

        /// <summary>
        /// Resets the counter z to 0 before moving to step 247; the GIL state and the Python
        /// objects in the other slots are untouched.
        /// </summary>
        private static void setNoPromptUseMachineKeyStore(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int zero = 0;
            z = zero;

            a = 247;
        }

        /// <summary>
        /// Passes f to PrePrepareMethodAttributeRenewal on the component, then sets b = 0; d and e
        /// are untouched.
        /// </summary>
        private static void methodNameAddChild(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.PrePrepareMethodAttributeRenewal(f);
            b = 0;
        }

        /// <summary>
        /// Releases the string enumerator held in p, then reports b = 3 with a null string result.
        /// </summary>
        private static string ruleGetSerializationInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            p.Dispose();
            b = 3;
            string result = default; return result;
        }

        /// <summary>
        /// Records whether the enumerator o can be disposed and chooses the next step from that.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> SorterGenericArraygetHours(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The as cast leaves y null when o does not implement IDisposable or is itself null.
            y = (o as IDisposable);

            // A disposable enumerator gives 194; otherwise 195.
            int be = (y != null ? 0 : 1) * 1 + 194;
            a = be;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo: set gives 526, null gives 527. The returned Task is
        /// null and no task is started.
        /// </summary>
        private static Task DefineInitializedDataSimple(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            int j = (pyRuntimeInfo != null ? 0 : 1) * 1 + 526;
            a = j;
            Task result = default; return result;
        }

        /// <summary>
        /// Releases the GIL state held in w, the slot PercentGroupSizesRuntimeFieldInfoStub fills
        /// with Py.GIL(); both share one signature, so the same slot is passed to each.
        /// </summary>
        private static void ExtensionSetCodeBase(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            w.Dispose();
            b = 2;
        }

        /// <summary>
        /// Goes straight to step 707 and returns null; no argument is read.
        /// </summary>
        private static List<string> PolicyManagerEditAndContinueHelper(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            a = 707;
            List<string> result = default; return result;
        }

        /// <summary>
        /// Goes straight to step 76 with a null result; no argument is read.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> SuppressFlowWindowsIdentitySetTypedReference(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 76;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

        /// <summary>
        /// Ends the walk over a List&lt;string&gt; and reports b = 2 with a null result.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> RNGASCIIByteArray(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // The List enumerator is a struct passed by ref, so Dispose acts on the caller's own
            // copy, not on a duplicate.
            g.Dispose();
            b = 2;
            List<CodeIDEPythonComponent.PyRuntimeInfo> result = default; return result;
        }

        /// <summary>
        /// Compares the PythonVersion text of the component's current runtime info with that of e,
        /// ignoring case, and returns the outcome with b = 0.
        /// </summary>
        private static bool getEncodingInsertLineBreaks(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // This is an ordinal text match, not a version comparison: "3.11" equals "3.11" but
            // not "3.11.4".
            bool flag = string.Equals(d.getDigestMethodSetStateMachine.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
            b = 0;
            bool result = flag; return result;
        }

        /// <summary>
        /// Copies i into l, then reports b = 2 and c = 601 with a null string result.
        /// </summary>
        private static string LineSeparatorHashProperty(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            string key = i;
            l = key;
            b = 2;
            c = 601;
            string result = default; return result;
        }

        /// <summary>
        /// Chooses the next step by whether a GIL state is held in i; the result is always false.
        /// </summary>
        private static bool CharTypeInfoAttachedToParent(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // No GIL state (null) gives 1 * 1 + 355 = 356; a held one gives 355.
            int y = (i == null ? 1 : 0) * 1 + 355;
            a = y;
            bool result = false; return result;
        }

        /// <summary>
        /// Releases the GIL state held in k, then sets b = 4 and returns null.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> setPositionTypeNAssembly(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            k.Dispose();
            b = 4;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to compute a new
        /// solution, so the component runs again.
        /// </summary>
        private static void INVOKEPROPERTYGETBlock(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.ExpireSolution(true);
            b = 0;
        }

        /// <summary>
        /// Disposes the PyObject g, then returns false with b = 2; e, f and the bounding boxes are
        /// left as they are.
        /// </summary>
        private static bool AccountDomainSidBuiltinAccountOperatorsSid(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            g.Dispose();
            b = 2;

            bool result = false; return result;
        }

        /// <summary>
        /// Checks whether the component has current runtime info in getDigestMethodSetStateMachine.
        /// </summary>
        private static void EnumeratorRemoveSurrogate(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Present gives 555; absent gives 1 * 2 + 555 = 557, as the factor here is 2.
            int h = (g.getDigestMethodSetStateMachine != null ? 0 : 1) * 2 + 555;
            a = h;
        }

        /// <summary>
        /// Tries to parse the PythonVersion text of g into i and picks the next step from the
        /// outcome.
        /// </summary>
        private static bool ThreadHandleTokenGroupsAndPrivileges(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref Rhino.RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // Version.TryParse fails on null, empty or malformed text and on a single number,
            // since Version needs at least major and minor parts: "3.11.4" gives 476, "3" or "abc"
            // gives 477. On success i holds the parsed version.
            int e1 = (!Version.TryParse(g.PythonVersion, out i) ? 1 : 0) * 1 + 476;
            a = e1;
            bool result = false; return result;
        }

        /// <summary>
        /// Picks the next step from whether a file exists at path g; the many other string slots
        /// are not read here.
        /// </summary>
        private static void ZoneMembershipConditionKerbInteractiveLogon(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // An existing file gives 27, a missing one 26. File.Exists returns false rather than
            // throwing for null, empty or invalid paths.
            int j2 = (System.IO.File.Exists(g) ? 1 : 0) * 1 + 26;
            a = j2;
        }

        private static void PercentGroupSizesRuntimeFieldInfoStub(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Acquires the Python GIL; the handle in w stays held until a later step disposes it,
            // as ExtensionSetCodeBase does for this slot.
            Py.GILState info = Py.GIL();
            w = info;

            a = 240;
        }

        /// <summary>
        /// Returns the flag f unchanged with b = 0; the comparison e and the strings g and i are
        /// not read.
        /// </summary>
        private static bool EvidenceTypeEvidenceBase(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            bool j = f;

            b = 0;

            bool result = j; return result;
        }

        /// <summary>
        /// Sets aa to true and moves to step 87 with a null result.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> ThrowOnEventWriteErrorsConverter(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            bool one = true;
            aa = one;

            a = 87;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

        /// <summary>
        /// Collects the current item into g and advances the enumerator m.
        /// </summary>
        private static List<string> TrimExcessDebuggingModes(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // n is the item read in an earlier step; this step does not read m.Current.
            g.Add(n);

            // Another item gives 1 * -3 + 734 = 731; an exhausted enumerator gives 734.
            int p = (m.MoveNext() ? 1 : 0) * -3 + 734;
            a = p;

            List<string> result = default; return result;
        }

        /// <summary>
        /// Chooses the next step from the static LeaveSLineSeparator field on
        /// CancelAfterAllowPartiallyTrustedCallersAttribute.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getRngSizedReference(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A null field gives 145 and a set one 146; nothing else is read.
            int rng = (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.LeaveSLineSeparator == null ? 0 : 1) * 1 + 145;
            a = rng;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

        /// <summary>
        /// Sets only b = 0; none of d, e, f or g is touched.
        /// </summary>
        private static void ArgumentCountGetSwitch(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Waits for process f and picks the next step from whether it finished in time.
        /// </summary>
        private static string MemberCountCallingConventions(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // WaitForExit waits at most 60000 ms, one minute: exiting in time gives 370, a timeout
            // gives 369. A timeout ends only the wait; the process keeps running.
            int wait = (f.WaitForExit(60000) ? 1 : 0) * 1 + 369;
            a = wait;
            string result = default; return result;
        }

        /// <summary>
        /// Reads the current item of the non-generic enumerator u into av, then picks the next
        /// step.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> MinorVersionOnFinalRelease(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // u must already be positioned by MoveNext; before the first MoveNext or after the
            // end, Current is not a valid item.
            object current = u.Current;
            av = current;

            // A null setPermissionStateKey gives 155; a set one gives 156.
            int a1 = (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.setPermissionStateKey == null ? 0 : 1) * 1 + 155;
            a = a1;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

        /// <summary>
        /// Goes straight to step 139 with a null result; no argument is read.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CultureInfoTransformNames(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 139;

            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default; return result;
        }

    }
}
