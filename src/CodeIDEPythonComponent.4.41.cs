/*
 * Holds the static step helpers behind CodeIDEPythonComponent's Python script handling: checking
 * and unpacking returned Python objects, walking script parameters, locating the script file and
 * its folder, and re-running the solution. Every helper takes its working state as ref parameters
 * and writes integer codes into a, b or c, usually a base number plus an offset picked by one
 * condition. Some helpers also do one piece of real work first, such as disposing an enumerator,
 * calling HaveYearResume, or building a dynamic call site. Shared state lives in the component
 * instance (ScriptCode, DeclaredMembersCultureInfo, the script path) and in the static call-site
 * fields of BuiltInPermissionSetsFileShare. Most helpers return the default value; only the
 * resource and string-passing helpers return data.
 */
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    /// <summary>
    /// Represents a component that executes arbitrary Python code within a Grasshopper environment.
    /// </summary>
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the index m into array l, then sets a to 397 while m is still inside l and to
        /// 418 once it reaches the end. For example, with l.Length 3, m going from 1 to 2 gives
        /// 397, and m going from 2 to 3 gives 418. The returned string is always null.
        /// </summary>
        private static string grfLocksSupportedWaitHandleExtensions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            m = m + 1;
            a = 418 + ((m < l.Length) ? -21 : 0);
            return default;
        }

        /// <summary>
        /// Uses the Python-level instance test on ab against
        /// CdeclDynamicPartitionEnumeratorForIndexRangeAbstract. A match gives a = 265 and anything
        /// else gives 274, because the false case multiplies the offset 9 by 1.
        /// </summary>
        private static void CookiesAssumeNegative(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = 265 + ((ab.IsInstance(CdeclDynamicPartitionEnumeratorForIndexRangeAbstract)) ? 0 : 1) * 9;
        }

        /// <summary>
        /// Copies getLockedInternalSink into e and sets the flag f to false before a = 311, so a
        /// later step starts with the lock object ready and the flag clear. The Task it returns is
        /// always null.
        /// </summary>
        private static Task ConstructorInfoSetOffset(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            var lockObj = getLockedInternalSink;
            e = lockObj;
            var lockTaken = false;
            f = lockTaken;
            a = 311;
            return default;
        }

        /// <summary>
        /// Only resets b to 0; none of the other arguments are read or written.
        /// </summary>
        private static void MayFailStandardDate(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Passes the current Python object ab to the component's HaveYearResume together with the
        /// data-access object aj and index 0. It then sets b = 3 and c = 280.
        /// </summary>
        private static void wParamFlagscoreNewLine(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            ai.HaveYearResume(aj, 0, ab); b = 3;
            c = 280;
        }

        /// <summary>
        /// Sets b to 4 and touches nothing else.
        /// </summary>
        private static void GetScopeURLString(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            b = 4;
        }

        /// <summary>
        /// Sets a to 652 with no condition.
        /// </summary>
        private static void GetHashCodeMatch(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            a = 652;
        }

        /// <summary>
        /// Sets a to 295; the enumerator e and the current tuple f are left as they are.
        /// </summary>
        private static void WorkStealingQueueResourceManager(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = 295;
        }

        /// <summary>
        /// Normalises the Python result ab into a tuple: a real tuple is wrapped as-is and any
        /// other object becomes a one-element tuple, so single and multiple results are handled the
        /// same way. ad is the number of pairs to process, the smaller of the tuple length and
        /// g.Count, and ae starts the walk at 0. For example, 3 returned values and 2 entries in g
        /// give ad = 2; if g is empty, ad is 0.
        /// </summary>
        private static void TYPEFLAGFHIDDENStatus(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            ac = PyTuple.IsTupleType(ab) ? new PyTuple(ab) : new PyTuple(new PyObject[] { ab }); ad = Math.Min((int)ac.Length(), g.Count); ae = 0; a = 272;
        }

        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project resources and resets b to 0.
        /// </summary>
        private static Bitmap getEvidenceObjectRenewalTime(ref int a, ref int b, ref int c)
        {
            var result = GhostWriter.Properties.Resources.PythonCartoon2; b = 0; return result;
        }

        /// <summary>
        /// Looks at whether the static call site ClaimRandomizedStringEqualityComparer has been
        /// created yet. A null field gives a = 133, and an existing one gives 134. The returned
        /// list is always null.
        /// </summary>
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> AbsentOriginSchemeactionIndex(ref int a, ref int b, ref int c, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 133 + ((CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.ClaimRandomizedStringEqualityComparer == null) ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Sets a to 596 and returns false; the ref arguments stay unchanged.
        /// </summary>
        private static bool EncryptionAlgorithmTM(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            a = 596;
            return default;
        }

        /// <summary>
        /// Clears v to an empty string and stores the component's script file path in e. A path
        /// that does not exist on disk gives a = 561, and an existing file gives 560. The return
        /// value is false in both cases, so callers must read a, not the result.
        /// </summary>
        private static bool PersistKeySetGetTarget(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            v = string.Empty; var filePathStr = w.GetScriptFilePath(); e = filePathStr;
            if (!System.IO.File.Exists(e)) { a = 560 + 1; return default; }
            a = 560 + 0;
            return default;
        }

        /// <summary>
        /// Calls MutexSecuritysetCurrencyGroupSeparator on the runtime info r, which fills s
        /// through its out parameter. A true result gives a = 497 and false gives 496. The returned
        /// PyRuntimeInfo is always null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setPermissionTypegetGetMethod(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            a = 496 + ((MutexSecuritysetCurrencyGroupSeparator(r, out s)) ? 1 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Resets the counter y to 0 and sets a to 259.
        /// </summary>
        private static void TableVarpop(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            y = 0; a = 259;
        }

        /// <summary>
        /// Compares the component's current ScriptCode with f using string Equals, which is
        /// case-sensitive and ordinal. Equal text gives a = 650 and different text gives 651.
        /// ScriptCode is dereferenced, so it must not be null here.
        /// </summary>
        private static void GetPublicKeyTokenHasCustomAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            a = 650 + ((n.ScriptCode.Equals(f)) ? 0 : 1) * 1;
        }

        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to recompute the
        /// solution. After that, b is reset to 0.
        /// </summary>
        private static void DomainIsolationByRoamingUserCachePath(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.ExpireSolution(true); b = 0;
        }

        /// <summary>
        /// Disposes l before setting b = 2, so l must be non-null at this point. The return value
        /// is null.
        /// </summary>
        private static string SingleUseGetDeploymentManifestBytes(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            l.Dispose(); b = 2;
            return default;
        }

        /// <summary>
        /// Copies the string h into k and sets b = 4 and c = 365. The unsigned values e and f and
        /// the pointer g are not used.
        /// </summary>
        private static string ByteArrayCreateCodeGroup(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            var secCode = h; k = secCode; b = 4; c = 365;
            return default;
        }

        /// <summary>
        /// Sets b to 1 and nothing else.
        /// </summary>
        private static void IsAmbiguousTimeAuthorizationRuleCollection(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            b = 1;
        }

        /// <summary>
        /// Casts the enumerator o to IDisposable and stores the result in r, so only enumerators
        /// that hold resources get disposed later. When o is not disposable (or is null), r is null
        /// and a = 584; otherwise a = 583.
        /// </summary>
        private static bool ServerFaultSpinWaitNextSpinWillYield(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            var objAsDisposable = o as IDisposable; r = objAsDisposable;
            if (r is null) { a = 583 + 1; return default; }
            a = 583 + 0;
            return default;
        }

        /// <summary>
        /// Sends an empty list f to a = 483 and a list with at least one entry to 488, because the
        /// non-empty case adds 5. The return value is always null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo FrameSecurityDescriptorWithResolverLIBFLAGFRESTRICTED(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            a = 483 + ((f.Count == 0) ? 0 : 1) * 5; return default;
        }

        /// <summary>
        /// Returns m unchanged as the result string and resets b to 0.
        /// </summary>
        private static string DemandedResourcesGetHostEvidence(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            var typeStr = m; b = 0; return typeStr;
        }

        /// <summary>
        /// Checks whether the static call site MarshalManagedToNativeSoapNmtokens exists. A null
        /// field gives a = 83, and a created one gives 84.
        /// </summary>
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> StringToHGlobalAnsiGetRanges(ref int a, ref int b, ref int c, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 83 + ((CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.MarshalManagedToNativeSoapNmtokens == null) ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Advances the enumerator h. If another item is available, a = 369 (373 minus 4); once the
        /// sequence is exhausted, a = 373. The return value is null.
        /// </summary>
        private static string cbStructOriginalString(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            a = 373 + ((h.MoveNext()) ? -4 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Starts e as a new empty list and reads the current process's main module file name into
        /// f; the null-conditional access leaves f null when MainModule is null. A null or empty
        /// name gives a = 393, and a real path gives 386.
        /// </summary>
        private static string BaseStreamCLRSurrogateRuntimeVersion(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            var procList = new List<string>(); e = procList; var filePath = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName; f = filePath;
            a = 386 + ((string.IsNullOrEmpty(f)) ? 7 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Invokes the dynamic call site BinaryCrossAppDomainMapBinaryArray with k and i and stores
        /// the dynamic result in m. It then sets a = 48 if VTLPWSTRBaseStream has not been created
        /// yet, or 49 if it has.
        /// </summary>
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> PARAMFLAGFINMakePointerType(ref int a, ref int b, ref int c, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var makePointerVar = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.BinaryCrossAppDomainMapBinaryArray.Target(CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.BinaryCrossAppDomainMapBinaryArray, k, i); m = makePointerVar; a = 48 + ((CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.VTLPWSTRBaseStream == null) ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Tests the VersionDll field of the runtime info l. Null or empty gives a = 519 and any
        /// text gives 512. The returned PyRuntimeInfo is always null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getItemsISymbolNamespace(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            a = 512 + ((string.IsNullOrEmpty(l.VersionDll)) ? 7 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Builds a string from a zero-length char array and compares
        /// CompilationRelaxationswFuncFlags against it with !=. Any other value, including null,
        /// gives a = 15, and an equal value gives 16. The char array is also kept in d.
        /// </summary>
        private static string ChangeAccessControlgetHasProperties(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            object charToStr = new char[0]; d = charToStr;
            a = 15 + ((f.CompilationRelaxationswFuncFlags != new string((char[])charToStr)) ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Always creates a new IsTrue call site, but creates the Equal call site only while its
        /// static field is still null. It then evaluates the dynamic test av == null and takes its
        /// truth value. For example, a null av makes the test true, giving a = 168; any other value
        /// gives 150. The return value is null.
        /// </summary>
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> DynamicSecurityMethodAttributeRSAPKCSSHASignatureDescription(ref int a, ref int b, ref int c, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getIsCancellationRequestedsetDigestAlgorithm = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) })); var endLocalVar = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getIsCancellationRequestedsetDigestAlgorithm.Target; var getIsCancellationRequestedsetDigestAlgorithmLocalVar = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getIsCancellationRequestedsetDigestAlgorithm; if (CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.AppendPrivatePathPid == null) { CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.AppendPrivatePathPid = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) })); }
            a = 150 + ((endLocalVar(getIsCancellationRequestedsetDigestAlgorithmLocalVar, CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.AppendPrivatePathPid.Target(CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.AppendPrivatePathPid, av, (object)null))) ? 18 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Calls EnsureScriptFiles before ParseScriptParams so the parser reads files that exist,
        /// and stores the parsed parameters in DeclaredMembersCultureInfo. It then sets a = 648
        /// when the Python engine is already initialized, or 647 when it is not.
        /// </summary>
        private static void IRestrictedErrorInfoAdminTools(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            n.EnsureScriptFiles(); n.DeclaredMembersCultureInfo = n.ParseScriptParams(); a = 647 + ((PythonEngine.IsInitialized) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Takes the folder part of the script file path. Path.GetDirectoryName gives null for a
        /// root or null path, so a null, empty or whitespace folder gives a = 613 and a usable
        /// folder gives 612.
        /// </summary>
        private static string ReadBytessetAsDispatch(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            var retrieveReadOnlyArray = System.IO.Path.GetDirectoryName(l.GetScriptFilePath()); e = retrieveReadOnlyArray; a = 612 + ((string.IsNullOrWhiteSpace(e)) ? 1 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Sets b to 5 and c to 308; the lists, the enumerator and the Python object are untouched.
        /// </summary>
        private static void getDiscretionaryAclVariant(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            b = 5; c = 308;
        }

        /// <summary>
        /// Advances the two counters k and l together, then compares l against the number of parsed
        /// script parameters. While l is still below that count, a = 205; at the end, a = 214. For
        /// example, with 2 parameters, l moving 0→1 gives 205 and l moving 1→2 gives 214.
        /// </summary>
        private static void IsGuestsetApplicationEvidence(ref int a, ref int b, ref int c, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            k = k + 1; l = l + 1; a = 214 + ((l < q.DeclaredMembersCultureInfo.Count) ? -9 : 0);
        }

    }
}
