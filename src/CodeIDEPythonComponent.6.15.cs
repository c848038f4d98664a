/*
 * Holds static step methods that work with the embedded Python runtime, Python objects and
 * Grasshopper data. Each step does one small action on locals the caller passes by ref, then
 * writes a number to a, b or c that the caller reads after the call. Most steps compute a from a
 * boolean test of the form (test ? x : y) * k + base, so one call picks between exactly two
 * follow-on numbers. Others set b to a small value and stop. Steps with the same parameter list
 * share locals: the lists f and h filled in one step are read by index y in another. Most steps
 * return default, and only a few return a real string, bool or object.
 */
using System;
using System.Collections;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Rhino.Runtime;
using Rhino.UI;
using Python.Runtime;
using System.Text.Json;
using CerHashtableSetError = GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<CerHashtableSetError> NoCurrentDateDefaultgetIsAnsiClass(ref int a, ref int b, ref int c, Exception d, ref List<CerHashtableSetError> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Advancing t consumes one element. A true MoveNext gives 1 * -4 + 140 = 136, and an
            // exhausted enumerator gives 140.
            var bd = (t.MoveNext() ? 1 : 0) * -4 + 140;
            a = bd;
            List<CerHashtableSetError> be = default;
            return be;
        }


        private static void setAsUnknownISurrogateSelector(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // Disposing the GILState releases the Python global interpreter lock, so Python
            // objects must not be touched after this until the lock is taken again.
            e.Dispose();
            // Only b changes, to 3. The earlier value of a is left in place.
            b = 3;
        }


        private static bool VariantWrapperGetSizeMax(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // The incoming f is returned unchanged and e, g and h are not read, so the result is
            // whatever an earlier step stored in f.
            var i = f;
            b = 0;
            return i;
        }


        private static void getSizeNameSpaceExtractor(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // Only a changes, to the fixed value 293. The Python list, the data access and every
            // other argument are left untouched.
            a = 293;
        }


        private static string CanReadSettings(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // j must already have been advanced with MoveNext. Before the first MoveNext, Current
            // holds default, which is null for strings.
            var t = j.Current;
            k = t;
            // Directory.Exists returns false for null, empty or inaccessible paths instead of
            // throwing. An existing folder gives 632, and any other value gives 22 + 632 = 654.
            a = (Directory.Exists(k) ? 0 : 1) * 22 + 632;
            string v = default;
            return v;
        }


        private static void StringMakerICustomPropertyProviderProxy(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CerHashtableSetError> f, ref List<CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // A non-null aa gives 266 and a null aa gives 267. No other local changes.
            a = (aa != null ? 0 : 1) * 1 + 266;
        }


        private static bool ArrayListEnumeratorCertificate(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // A null, empty or all-whitespace h gives 783, and any other text gives 784. The
            // returned bool is always false.
            a = (string.IsNullOrWhiteSpace(h) ? 0 : 1) * 1 + 783;
            bool j = default;
            return j;
        }


        private static bool ObjectDefineVersionInfoResource(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Only g is disposed and b becomes 3. The GIL state e and the PyObject f are left for
            // later steps.
            g.Dispose();
            b = 3;
            bool l = default;
            return l;
        }


        private static bool EnumPrivateFilesSpinLock(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref RemoveEmptyEntriesgetIsCompliant g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // The component passes one of its own fields into one of its own methods. Then b is
            // set to 4 and c to 496, while a keeps its earlier value.
            s.getThreeLetterWindowsLanguageNameToBaseString(s.MetadataSectionContentTypegetAppDomainInitializerArguments);
            b = 4;
            c = 496;
            bool u = default;
            return u;
        }


        private static string getWebNameCurrencyEnglishName(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Path.GetFileName keeps only the part after the last directory separator, so
            // dir\tool.exe becomes tool.exe before the pattern in g is tested.
            var m = Path.GetFileName(i);
            j = m;
            // A match gives 607 and no match gives 608. The extracted name stays in j for later
            // steps.
            a = (g.IsMatch(j) ? 0 : 1) * 1 + 607;
            string o = default;
            return o;
        }


        private static void ResourceManagerControlATTDef(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // A zero-length char array is created and stored, boxed, in d as well as in the local
            // g.
            var f = new char[0];
            object g;
            d = g = f;
            // When the component field differs from the string built from f the result is 35. When
            // they are equal the result is 36.
            a = (e.TopLevelAssemblyTypeResolversetAsInt != new string(f) ? 0 : 1) * 1 + 35;
        }


        private static void UnpinnedSiteIdentityPermissionAttribute(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            {
                // The out argument writes straight into a field of y, so the component field
                // already holds the value when the flag below is set.
                y.getStackBehaviourPopNodeKeyValueEnumerator(out y.SByteArrayTypeInfoFUNCPUREVIRTUAL);
                y.getAsyncStateDYNd = true;
                b = 0;
            }
        }


        private static string TokenGroupsAndPrivilegesGetIUnknownForObject(ref int a, ref int b, ref int c, ref object d, ref string e)
        {
            var f = new char[0];
            object g;
            d = g = f;
            // As in the earlier step, a zero-length array goes into d and a string is built from
            // it. That new string, not e, is what gets returned.
            var h = new string(f);
            b = 0;
            return h;
        }


        private static string ChoiceUIntPtrType(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // m is handed back as the result and b is set to 0. None of the process, regex or
            // enumerator locals are touched.
            var p = m;
            b = 0;
            return p;
        }


        private static void NotifyOfCrossThreadDependencyCurrencyWrapper(ref int a, ref int b, ref int c, ref getIsApplicationTrustedToRunRegistryValueKind d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // A null or empty PythonHome gives 1 + 549 = 550, and any set value gives 549.
            a = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
        }


        private static bool BinaryObjectWithMapTypedUnionCodeGroup(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Only a is set, to 315, and false is returned whatever the inputs.
            a = 315;
            bool x = default;
            return x;
        }


        private static void RegisterWellKnownClientTypeCMSSECTIONIDWINDOWCLASSSECTION(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            {
                var f = 0;
                // A non-empty collection gives (1 - 1) * -1 * 2 + 37 = 37, and an empty one gives
                // (0 - 1) * -1 * 2 + 37 = 39.
                f = ((e.setDelegategetNamedPermissionSets.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
                a = f;
            }
        }


        private static void BadSignatureGetScope(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            // The path in d is stored on the runtime info f, and the info is marked as embedded.
            // The bool e is not read.
            f.PythonDllPath = d;
            f.IsEmbedded = true;
            b = 0;
        }


        private static void IsAccountSidTransformMetadata(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // A non-null GIL state in h gives 213, and a null one gives 214.
            a = (h != null? 0 : 1) * 1 + 213;
        }


        private static void InspectableArraySustainedLowLatency(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CerHashtableSetError> f, ref List<CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Disposing the Python dictionary x releases its reference, so x must not be used
            // afterwards. b becomes 2.
            x.Dispose();
            b = 2;
        }


        private static List<CerHashtableSetError> IsInitOnlyBCLDebug(ref int a, ref int b, ref int c, Exception d, ref List<CerHashtableSetError> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The dynamic equality call site is built only on first use and kept in a static
            // field, so later calls reuse it. Its second argument is flagged as a constant, which
            // matches the null literal passed below.
            UnauthorizedAccessExceptiongetDeploymentFlags.REDocumentDesktop ??= CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]  {CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)}));
            // The first site compares av with null at run time, and the second cached site turns
            // that dynamic result into a bool. True gives 18 + 162 = 180, and false gives 162.
            a = (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.setZoneCltUn.Target(UnauthorizedAccessExceptiongetDeploymentFlags.setZoneCltUn, UnauthorizedAccessExceptiongetDeploymentFlags.REDocumentDesktop.Target(UnauthorizedAccessExceptiongetDeploymentFlags.REDocumentDesktop, av, null)) ? 1 : 0) * 18 + 162;
            List<CerHashtableSetError> be = default;
            return be;
        }


        private static PyRuntimeInfo EventFieldAttributeRegistrySecurity(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // A true r gives 757 and a false r gives 758. The returned PyRuntimeInfo is always
            // null.
            a = (r ? 0 : 1) * 1 + 757;
            PyRuntimeInfo u = default;
            return u;
        }


        private static string GetHashFromBlobHash(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Only b changes, to 2, and the result is null.
            b = 2;
            string m = default;
            return m;
        }


        private static void POLICYSERVERADMINIsSuffix(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // File.Exists returns false for a null or missing path, so an existing file at e gives
            // 19 and anything else gives 18.
            a = (System.IO.File.Exists(e) ? 1 : 0) * 1 + 18;
        }


        private static bool ContractClassAttributeLeaseManagerPollTime(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Unboxing requires h to hold a boxed BoundingBox. Any other type throws
            // InvalidCastException and a null h throws NullReferenceException, both before a is
            // set.
            i = (Rhino.Geometry.BoundingBox)h;
            a = 408;
            bool n = default;
            return n;
        }


        private static PyObject GetFramegetIsSealed(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // A callable Python object in d gives 441, and anything else gives 442. d is neither
            // called nor released here.
            a = (d.IsCallable()? 0 : 1) * 1 + 441;
            PyObject h = default;
            return h;
        }


        private static List<PyRuntimeInfo> SerializedStoregetCurrencyNegativePattern(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // g must be positioned on a valid element.
            var m = g.Current;
            h = m;
            // The current string is passed with e and false to the component method, which also
            // fills i through its out parameter.
            var n = l.LogSwitchLevelHandlerBleUnS(h, e, out i, false);
            j = n;
            // A non-null result gives 562, and a null result gives 2 + 562 = 564.
            a = (j != null ? 0 : 1) * 2 + 562;
            List<PyRuntimeInfo> p = default;
            return p;
        }


        private static bool getMaximumConcurrencyLevelBaseType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Only b changes, to 3, and false is returned.
            b = 3;
            bool x = default;
            return x;
        }


        private static List<string> NonVersionableAttributeLastIndexOfAny(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // The same list instance held in e is returned, not a copy, so changes made through
            // either reference are seen by both.
            var m = e;
            b = 0;
            return m;
        }


        private static getIsApplicationTrustedToRunRegistryValueKind DynamicTypeUsageTaskContinuation(ref int a, ref int b, ref int c, ref GetOneYearLocalFromUtcMLangEncoder d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, RemoveEmptyEntriesgetIsCompliant m, CodeIDEPythonComponent n)
        {
            // The new object receives the runtime info g and null as its second argument. It is
            // this step's only real result, and b is set to 0.
            getIsApplicationTrustedToRunRegistryValueKind o = new getIsApplicationTrustedToRunRegistryValueKind(g, null);
            b = 0;
            return o;
        }


        private static List<CerHashtableSetError> EVENTACTIVITYCTRLCREATEIDEnumByteTypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<CerHashtableSetError> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // When group 1 repeats a key already added, the entry is overwritten. Groups 2 and 3
            // are stored together as the value tuple.
            y[ad.Groups[1].Value] = (ad.Groups[2].Value, ad.Groups[3].Value);
            // ab is the index into aa. While entries remain the next number is 89 - 7 = 82, and
            // after the last one it is 89. With aa of length 3 and ab starting at 0, three calls
            // give 82, 82 and 89.
            ab += 1;
            a = (ab < aa.Length ? 1 : 0) * -7 + 89;
            List<CerHashtableSetError> bf = default;
            return bf;
        }


        private static bool GetPublicKeyTokenSideBySide(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // The component's own PythonExe and the one in e are passed to a static helper, and
            // its bool result is returned as is. A null e throws NullReferenceException.
            var f = ThreadTransferReceiveMinimumLevel(d.getArrayTypeLibVarFlags.PythonExe, e.PythonExe);
            b = 0;
            return f;
        }


        private static void EnumInstallerDeploymentMetadataPropertiesHASHVALUE(ref int a, ref int b, ref int c, ref getIsApplicationTrustedToRunRegistryValueKind d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // An embedded runtime gives 556, and a non-embedded one gives 557.
            a = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 556;
        }


        private static void CerDirectoryObjectSecurity(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // k is checked the way e is in POLICYSERVERADMINIsSuffix. An existing file gives 31,
            // and anything else gives 30.
            a = (System.IO.File.Exists(k) ? 1 : 0) * 1 + 30;
        }


        private static string CachedDataPInvokeMap(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Each call advances o by one. Another element gives 648 - 12 = 636, and the end of
            // the sequence gives 648.
            a = (o.MoveNext() ? 1 : 0) * -12 + 648;
            string u = default;
            return u;
        }


        private static void getDeviceClaimsdChildReplica(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CerHashtableSetError> f, ref List<CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // f[y] supplies the key and h[y] the value, so both lists must hold more than y items.
            // StoreOperationPinDeploymentAnsi sizes h to f.Count, which keeps the two in step.
            x.SetItem(f[y].Name, h[y].ToPython());
            y += 1;
            // With f.Count = 2 and y starting at 0, the first call gives 242. The second call,
            // after y reaches 2, gives 248.
            a = (y < f.Count ? 1 : 0) * -6 + 248;
        }


        private static bool getUserInteractiveClientContextTerminatorSink(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Disposing the GIL state f releases the Python lock. b becomes 4 and false is
            // returned.
            f.Dispose();
            b = 4;
            bool n = default;
            return n;
        }


        private static List<PyRuntimeInfo> getOffsetHighRuntimeFeature(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // j is added as it stands, because this step does no null test of its own.
            f.Add(j);
            // When g moves to another string the result is 565 - 4 = 561, and when the list is
            // exhausted it is 565.
            var m = (g.MoveNext() ? 1 : 0) * -4 + 565;
            a = m;
            List<PyRuntimeInfo> n = default;
            return n;
        }


        private static void StoreOperationPinDeploymentAnsi(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CerHashtableSetError> f, ref List<CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            {
                // Each predicate delegate is stored in a static field the first time through, so
                // it is created only once. f and g receive separate filtered lists from the same
                // source, each chosen by its own test.
                f = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ai.InitOnlyWriteAllText, CodeIDEPythonComponent.GetFieldTokengetPublisher.ToTitleCaseDefineTypeInitializer ??= new Func<CerHashtableSetError, bool>(CodeIDEPythonComponent.GetFieldTokengetPublisher.ConstructorArgumentsgetAssemblyName.ModifyAccessRuleSetSystemAclProtection)));
                g = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ai.InitOnlyWriteAllText, CodeIDEPythonComponent.GetFieldTokengetPublisher.CrossContextDelegateEnable ??= new Func<CerHashtableSetError, bool>(CodeIDEPythonComponent.GetFieldTokengetPublisher.ConstructorArgumentsgetAssemblyName.DispatchWrapperTypelpVarValue)));
                // h gets one slot per item in f, so the two can be read by the same index.
                var am = new object[f.Count];
                h = am;
                // The counters i and j start at 0, and the next number is fixed at 237.
                i = 0; j = 0; a = 237;
            }
        }
    }
}
