/*
 * Holds private static step methods of the CodeIDEPythonComponent class. Each method performs at
 * most a small action, such as reading a file, acquiring the Python GIL, converting a Python
 * object, storing a value or disposing a resource. Each then reports through its first three ref
 * integers: a receives a number, often chosen by a condition folded into arithmetic such as (flag
 * ? 0 : 1) * 1 + base, while b and sometimes c receive fixed numbers. The long lists of other ref
 * parameters let one caller share locals such as enumerators, GIL states, Python objects and
 * processes across calls, so a value written in one step outlives that call. Most methods return
 * default values; several set b to 0 and return a value taken from a parameter or a constant.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using GhostWriter.CodeIDE.Common;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns a null list and writes b = 4 and c = 199, leaving every other shared local
        /// untouched. The same long ref signature recurs in several sibling methods, so all of them
        /// can be invoked with one set of variables.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> CommandPrinter(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string key, string value)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string key, string value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4; c = 199; return default(List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>);
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> NoPrincipalopExclusiveOr(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Hands back the list held in f as the result and sets b to 0. No other parameter is
            // read or written, so a null f yields null.
            var fReturn = f; b = 0; return fReturn;
        }

        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> IsGenericMethodIUnrestricted(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string key, string value)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string key, string value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Raises the z flag and sets a to 87, then returns a null list; z is the only ref bool
            // this method changes.
            z = true; a = 87; return default(List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>);
        }

        private static bool BLOBgetAceFlags(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // Returns false with b = 0 without touching the file list, exception or path
            // arguments. The sibling with the same signature instead stores j on the component and
            // returns true.
            var fReturn = false; b = 0; return fReturn;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo NoResourceLookupgetRng(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Calls PassesActivityFilterSparselyPopulatedArrayFragment with the runtime info l and
            // the flag s, and only then copies l into j, so j receives l as it stands after that
            // call. It writes b = 3 and c = 760, and the returned value is a default in every
            // case.
            PassesActivityFilterSparselyPopulatedArrayFragment(l, s); j = l; b = 3; c = 760; return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        private static void RandomizedObjectEqualityComparergetIsGenericParameter(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.GREGORIANXLITENGLISHL l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // Only sets a to 48; the menu items, runtime list, enumerator and drop-down passed in
            // are left as they are.
            a = 48;
        }

        private static string getIsStaticContractHelper(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Sets b to 3 and returns null; the process, regex, enumerator and disposable locals
            // are not used.
            b = 3; return default(string);
        }

        private static void InfiniteBooleanArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Writes k into slot j of the array h, so h must be non-null and j must lie in 0 to
            // h.Length - 1, or the indexer throws. For a three-element array, for example, j may
            // be 0, 1 or 2. After the store, a is set to 235.
            h[j] = k; a = 235;
        }

        private static bool BeqasyncWaiter(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // Returns false with b = 0; the StringComparison and the two strings g and h are not
            // compared here.
            var fReturn = false; b = 0; return fReturn;
        }

        private static string ReadBlockAsyncInternaldRoleClaimProvider(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // Returns null with b set to 0, ignoring the unsigned values, the native integer and
            // the strings passed in.
            b = 0; return default(string);
        }

        private static bool VARDISPATCHGetInArgName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // Stores j on the component k as FileSystemInfoControlCDelegateData and reports
            // success by returning true with b = 0. The field write requires k to be non-null.
            k.FileSystemInfoControlCDelegateData = j; var fReturn = true; b = 0; return fReturn;
        }

        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> RevokeNameIdentifier(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string key, string value)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string key, string value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Casts the enumerator t to IDisposable with as, so x is null when t does not
            // implement it or is itself null. a becomes 142 when x is set and 143 otherwise; a
            // non-disposable enumerator, for example, gives 1 * 1 + 142 = 143.
            x = t as IDisposable; a = (x != null ? 0 : 1) * 1 + 142; return default(List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>);
        }

        private static string IReadOnlyListToIVectorViewAdapterNoPrompt(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Tests the PythonExe of pyRuntimeInfo rather than any parameter. A null, empty or
            // whitespace path makes the ternary 0 and a = 362, while any other path gives 363. The
            // processes and tasks passed in are not touched, and null is returned.
            var ternary = string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1; a = ternary * 1 + 362; return default(string);
        }

        private static void getModuleHandleDateTimeNative(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // The ternary runs the opposite way from the PythonExe check: a blank e gives 1 * 1 +
            // 309 = 310, and a non-blank e gives 309. The HashSet f is not consulted.
            var ternary = string.IsNullOrWhiteSpace(e) ? 1 : 0; a = ternary * 1 + 309;
        }

        private static bool XmlSegmentsetAction(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Returns false with b = 0 and leaves the set, enumerator and strings untouched,
            // unlike the matching signature that returns the flag l.
            var fReturn = false; b = 0; return fReturn;
        }

        private static void setFeatureExtensionOrAttribute(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Chooses a by whether a GIL state h is present: a non-null h gives 213, and a null h
            // gives 1 * 1 + 213 = 214. The task, awaiter and exceptions are not inspected.
            a = (h != null ? 0 : 1) * 1 + 213;
        }

        private static void getAppDomainInitializerCodeGroupStackFrame(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Sets only b to 4; none of the reflection, Python or data-access arguments is read.
            b = 4;
        }

        private static void GenerateAppDomainEvidenceFUNCDISPATCH(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // Sets a to 293 and leaves the Python object list, the conversion lists and the
            // enumerator unchanged.
            a = 293;
        }

        private static bool PerfContextsSkipVerificationInFullTrust(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Disposes the shared disposable r before writing b = 4, so r must already hold an
            // object when this step runs.
            r.Dispose(); b = 4; return default(bool);
        }

        private static void vtCompatibleComparer(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Sets a to 283; the message enumerator e and the tuple f are neither advanced nor
            // read.
            a = 283;
        }

        private static string SharedBoolHasFlag(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // Disposes the list enumerator j, ending its use, then sets b to 2 and returns null.
            j.Dispose(); b = 2; return default(string);
        }

        private static void GetInvalidFileNameCharsModuleHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Disposes the Python object held in af, which must be set before this step, and then
            // sets b to 4.
            af.Dispose(); b = 4;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo SByteTypeInfoDigestValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Builds a zero-length char array, keeps it in e as an object and makes p a string
            // from that same array, so p holds no characters. a is then set to 743.
            var chars = new char[0]; e = chars; p = new string(chars); a = 743; return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        private static bool UnstartedRemotingSurrogateSelector(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // Asks Python.NET to convert g to a managed BoundingBox and keeps the result in h. a
            // is 406 when h really is a BoundingBox and 407 otherwise; a conversion that leaves
            // another kind of object in h, for example, gives 1 * 1 + 406 = 407.
            h = g.AsManagedObject(typeof(BoundingBox)); a = (h is BoundingBox ? 0 : 1) * 1 + 406; return default(bool);
        }

        private static bool ICustomQueryInterfaceNotation(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Compares the integer i with 1: equality gives 1 * 1 + 480 = 481, and any other value
            // gives 480. The returned bool is false in every case.
            a = (i == 1 ? 1 : 0) * 1 + 480; return default;
        }

        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> getParameterTypeEagerlyGenerateRandomAsymmKeys(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string key, string value)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string key, string value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Branches on the static GetDirectoryNameLPArray of PoprefpopiResourceManagerMediator:
            // null gives a = 178, and any non-null value gives 179. The returned list is null.
            a = (CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.GetDirectoryNameLPArray == null ? 0 : 1) * 1 + 178; return default(List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>);
        }

        private static bool getActivationArgumentsIExpando(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Sets b to 3 and returns false; the GIL state, the Python objects and the preview
            // arguments are not used.
            b = 3; return default(bool);
        }

        private static void VARPERINSTANCESerializationEvents(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Disposes the PyDict x, which must be set at this point, and then sets b to 4.
            x.Dispose(); b = 4;
        }

        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> BackgroundEnum(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string key, string value)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string key, string value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Reads the current element of the enumerator t into au, which relies on an earlier
            // MoveNext on t having returned true. It then picks a from the static
            // CodeAccessSecurityEnginegetInnerException: null gives 155, and non-null gives 156.
            au = t.Current; a = (CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.CodeAccessSecurityEnginegetInnerException == null ? 0 : 1) * 1 + 155;

            return default(List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>);
        }

        private static bool GetInspectableArrayKeyExchange(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Stores the state object g on component s as
            // setTypeInformationGetSoapActionFromMethodBase, then writes b = 5 and c = 482. The
            // reader t is not read here.
            s.setTypeInformationGetSoapActionFromMethodBase = g; b = 5; c = 482; return default;
        }

        private static bool getDebuggingFlagsCheckedForReturnType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Reads the whole file at path e into f, creates an empty ordinal, case-sensitive
            // string set in g, and acquires the Python GIL into h before setting a to 316. If the
            // read throws, neither the set nor the GIL state is created. The GIL stays held until
            // h is disposed, so work on Python objects belongs after this step and the disposal
            // after that work.
            f = File.ReadAllText(e); g = new HashSet<string>(StringComparer.Ordinal); h = Py.GIL(); a = 316; return default(bool);
        }

        private static void NumberNegativePatternComponentRelativePath(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Sets only b to 4.
            b = 4;
        }

        private static bool ErasGetClassID(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // Returns false with b = 0, without reading the Python objects or the bounding boxes.
            var fReturn = false; b = 0; return fReturn;
        }

        private static bool IResourceGrovelerKoreanCalendar(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Advances the enumerator m and folds the outcome into a. When another element is
            // available, a = 1 * -27 + 349 = 322; when m is exhausted, a = 349.
            a = (m.MoveNext() ? 1 : 0) * -27 + 349; return default(bool);
        }

        private static Dictionary<string, object> getAsErrorWorkItem(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            // Returns null with b = 0; d and e are not read.
            b = 0; return null;
        }

        private static List<string> getGetUnmanagedTypeTCEAdapterGenerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Returns a null list with b = 5 and c = 736.
            b = 5; c = 736; return default(List<string>);
        }

        private static bool WindowsMemberCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Returns the flag l as its result with b = 0.
            var fReturn = l; b = 0; return fReturn;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEAddAssemblyEvidence(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Checks whether a file exists at path n: a file that is present gives a = 755, and an
            // absent one gives 1 * 1 + 755 = 756. File.Exists also yields false for a null or
            // invalid path, so those paths take the 756 route.
            a = (File.Exists(n) ? 0 : 1) * 1 + 755; return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }
    }
}
