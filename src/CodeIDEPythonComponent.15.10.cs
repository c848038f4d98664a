/*
 * Holds static step helpers for CodeIDEPythonComponent that take their working values by
 * reference, so every assignment persists for the caller after the helper returns. Most helpers
 * test one condition, turn it into 0 or 1 and write a derived number into a, such as 146 or 147.
 * Others write a small number into b, sometimes with a number in c, and return the return type's
 * default. A few do real work: they compare full paths, store a dictionary entry, write the script
 * file, wrap the first runtime entry, release the interpreter lock, or split text into lines. The
 * component instance is passed in explicitly because every helper here is static.
 */
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the static HashValueSizeGuidPropertySet.getMvidValueCspProviderFlags is
        /// set. A non-null value gives 1, so a becomes 147; null gives 0, so a becomes 146. No
        /// other by-ref argument changes, and the returned list is null.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GetXmlTypeForInteropTypeFormatAssembly(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = HashValueSizeGuidPropertySet.getMvidValueCspProviderFlags != null ? 1 : 0;
            a = be * 1 + 146;
            return default;
        }

        /// <summary>
        /// Follows the same pattern with IVectorViewToIReadOnlyListAdapterDaylightTransitionEnd. A
        /// non-null value makes a 165 and null makes it 164. The returned list is null.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> MayFailt(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = HashValueSizeGuidPropertySet.IVectorViewToIReadOnlyListAdapterDaylightTransitionEnd != null ? 1 : 0;
            a = be * 1 + 164;
            return default;
        }

        /// <summary>
        /// Stores d in dwLowDateTimeVTSTOREDOBJECT before calling setActivatorKnownAce and keeps
        /// that call's string in f. The comparison that follows is ordinal, so it is case-sensitive
        /// and culture-free. a becomes 420 on an exact match with
        /// getExceptionHandlingClausesgetRedirectedGuid, including when both are null, and 421
        /// otherwise.
        /// </summary>
        private static void getPssgetHeaders(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.dwLowDateTimeVTSTOREDOBJECT = d;
            f = g.setActivatorKnownAce();
            a = (string.Equals(f, g.getExceptionHandlingClausesgetRedirectedGuid, StringComparison.Ordinal) ? 0 : 1) * 1 + 420;
        }

        /// <summary>
        /// Sets b to 5 and c to 197 and returns null. a and every other argument keep the values
        /// they came in with.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> LunarCalendarmemidDestructor(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;
            c = 197;
            return default;
        }

        /// <summary>
        /// Sets a to 507 unconditionally and returns false, without reading the reader t or any
        /// other argument.
        /// </summary>
        private static bool getObjectAceTypegetCurrencyDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            a = 507;
            return default;
        }

        /// <summary>
        /// Returns false through a local and sets b to 0. Both bounding boxes and the Python
        /// objects are left as they came.
        /// </summary>
        private static bool setCurrencyGroupSizesCurrentConfig(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Python.Runtime.Py.GILState f, ref PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            bool o = false;
            b = 0;
            return o;
        }

        /// <summary>
        /// Sets b to 5 and nothing else. The task, awaiter, lock state and exception arguments are
        /// not read.
        /// </summary>
        private static void UMALQURAApplicationTrustCollection(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            b = 5;
        }

        /// <summary>
        /// Sets b to 6 and c to 589 and returns null in place of a runtime-info list.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> TypeAnalysisBindToType(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            b = 6;
            c = 589;
            return default;
        }

        /// <summary>
        /// Versions compare component by component, and new Version(3, 14) has no build part. a
        /// becomes 790 for 3.14, 3.14.0 or later, and 791 below that, so 3.13.2 gives 791. The
        /// return value is false.
        /// </summary>
        private static bool dwTickCountDeadlineControlThread(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            a = (e >= new Version(3, 14) ? 0 : 1) * 1 + 790;
            return default;
        }

        /// <summary>
        /// Sets b to 5 and c to 303. None of the reflection, Python or data-access arguments are
        /// read.
        /// </summary>
        private static void addProcessExitFileEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref Python.Runtime.PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 5;
            c = 303;
        }

        /// <summary>
        /// Sets b to 6 and c to 516 and returns false.
        /// </summary>
        private static bool getDeclaringTypeIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            b = 6;
            c = 516;
            return default;
        }

        /// <summary>
        /// a becomes 325 once process e has exited and 324 while it still runs. e must not be null,
        /// and HasExited throws InvalidOperationException when no process is associated with e.
        /// </summary>
        private static void AssemblyContentTypesetCryptoKeySecurity(ref int a, ref int b, ref int c, Exception d, Process e) => a = (e.HasExited ? 1 : 0) * 1 + 324;

        /// <summary>
        /// a becomes 10 when d is null, empty or whitespace only, and 9 when it holds visible text.
        /// The dictionary e and key f are not touched.
        /// </summary>
        private static void BatchDescriptionMetadataPublisher(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f) => a = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 9;
        /// <summary>
        /// a becomes 522 when ScriptFolderPathExist on n returns true and 521 otherwise. The return
        /// value is false.
        /// </summary>
        private static bool ServerObjectTerminatorSinkFileStream(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            a = (n.ScriptFolderPathExist() ? 1 : 0) * 1 + 521;
            return default;
        }

        /// <summary>
        /// Wraps the first entry of e, paired with null, in a new SetServerIdentityOpFlags and sets
        /// b to 0. The list must hold at least one entry: an empty list throws
        /// ArgumentOutOfRangeException before b changes.
        /// </summary>
        private static CodeIDEPythonComponent.SetServerIdentityOpFlags CallbackTKINDENUM(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getRequestedPermissionssetInputEncoding d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MbcsStringAddHours l, CodeIDEPythonComponent m)
        {
            CodeIDEPythonComponent.SetServerIdentityOpFlags n = new CodeIDEPythonComponent.SetServerIdentityOpFlags(e[0], null);
            b = 0;
            return n;
        }

        /// <summary>
        /// a becomes 700 when process e is present and 701 when it is null. The helper returns
        /// null.
        /// </summary>
        private static string PredicateNoClipboard(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            a = (e != null ? 0 : 1) * 1 + 700;
            return default;
        }

        /// <summary>
        /// The indexer stores d under key f, replacing any earlier value for that key instead of
        /// throwing on a duplicate. A null f throws ArgumentNullException before b is set to 0.
        /// </summary>
        private static void UseSoapFormatManifestResource(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            e[f] = d;
            b = 0;
        }

        /// <summary>
        /// Resets the counter z to 0 and sets a to 271. The other arguments are not read.
        /// </summary>
        private static void GenericDelegateCacheGac(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref Python.Runtime.PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        { int index = 0; z = index; a = 271; }

        /// <summary>
        /// a becomes 505 when j equals exactly 1 and 504 for any other value, such as 0 or 2.
        /// </summary>
        private static bool OrdinalRandomizedComparerIEnumSTOREDEPLOYMENTMETADATA(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            a = (j == 1 ? 1 : 0) * 1 + 504;
            return default;
        }

        /// <summary>
        /// Builds a string from a new zero-length char array, which is also stored in d. It
        /// compares ReceiveHandledsetDefaultThreadCurrentCulture against that string by content. a
        /// becomes 12 when they differ, including a null field, and 13 when they match.
        /// </summary>
        private static string IndexOutOfRangeExceptiongetCreate(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int f;
            int g = e.ReceiveHandledsetDefaultThreadCurrentCulture != new string((char[])(d = new char[0])) ? 0 : 1;
            f = g * 1 + 12;
            a = f;
            return default;
        }

        /// <summary>
        /// GetScriptFolderPath is evaluated before WriteScriptFile runs. b is set to 0 only after
        /// the write returns, so an exception from the write leaves b unchanged.
        /// </summary>
        private static void GetMachineStoreForDomainHostProtectionPermission(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        /// <summary>
        /// Advances the list enumerator j. j is a struct passed by ref, so the move persists for
        /// the caller. The 0-or-1 result is multiplied by -2: a becomes 316 when an item is
        /// available and 318 when the list is exhausted.
        /// </summary>
        private static void ToLongTimeStringGetSizeArray(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            a = (j.MoveNext() ? 1 : 0) * -2 + 318;
        }

        /// <summary>
        /// Returns the same dictionary instance held in d, not a copy, so changes made through the
        /// result also show through d. Sets b to 0.
        /// </summary>
        private static Dictionary<string, object> MajorRevisionMethodCall(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            Dictionary<string, object> f = d;
            b = 0;
            return f;
        }

        /// <summary>
        /// Sets b to 0 and returns null. Every list, enumerator and string argument is left
        /// untouched.
        /// </summary>
        private static string HashMembershipConditiongetMD(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// a becomes 790 when version e is below 3.7, for example 3.6.9, and 789 for 3.7 or later.
        /// Together with the 3.14 check above, 3.10 leads to 789 here and 791 there.
        /// </summary>
        private static bool SendOrPostCallbackCustom(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            a = (e < new Version(3, 7) ? 1 : 0) * 1 + 789;
            return default;
        }

        /// <summary>
        /// a becomes 806 when i holds visible text and 805 when i is null, empty or whitespace
        /// only. g and the comparison mode e are not changed.
        /// </summary>
        private static bool NormalizeFormatSerialization(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            int j;
            int k = string.IsNullOrWhiteSpace(i) ? 0 : 1;
            j = k * 1 + 805;
            a = j;
            return default;
        }

        /// <summary>
        /// Searches e with the predicate d.ComparisonResultSingleton and keeps the first match in
        /// i, or the default when nothing matches or e is empty. a becomes 597 when a match is
        /// found and 598 otherwise.
        /// </summary>
        private static CodeIDEPythonComponent.SetServerIdentityOpFlags ImportPathGetParamCustData(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getRequestedPermissionssetInputEncoding d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MbcsStringAddHours l, CodeIDEPythonComponent m)
        {
            int n;
            int o = (i = e.FirstOrDefault(d.ComparisonResultSingleton)) != null ? 0 : 1;
            n = o * 1 + 597;
            a = n;
            return default;
        }

        /// <summary>
        /// Same stepping as the other enumerator helper: a becomes 45 when k moves to another
        /// runtime entry and 47 at the end. Changing the list during enumeration makes MoveNext
        /// throw InvalidOperationException.
        /// </summary>
        private static void RightAltPressedApplicationBase(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.AllowDecimalPointCrossAppDomain m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            a = (k.MoveNext() ? 1 : 0) * -2 + 47;
        }

        /// <summary>
        /// Sets b to 1 and returns null. Nothing else changes.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> userPathRelease(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        { b = 1; return default; }

        /// <summary>
        /// The as cast stores p in s when p implements IDisposable, or null otherwise, and it never
        /// throws. a becomes 359 when s is set and 360 when it is null, including when p itself is
        /// null.
        /// </summary>
        private static bool ExceptionHandlergetIetfLanguageTag(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int z;
            int a2 = (s = p as IDisposable) != null ? 0 : 1;
            z = a2 * 1 + 359;
            a = z;
            return default;
        }

        /// <summary>
        /// Disposing the GILState obtained from Py.GIL releases the Python global interpreter lock
        /// held by this thread. Disposal happens before b is set to 4, so a failure during disposal
        /// leaves b unchanged.
        /// </summary>
        private static bool ICustomPropertyProviderTryGetSwitchOverride(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            ((IDisposable)m).Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// a becomes 5 when pyRuntimeInfo is set and 4 when it is null. The dictionary arguments
        /// are not read, and the result is null.
        /// </summary>
        private static Dictionary<string, object> DebuggerTypeProxyAttributesetViewAccessControl(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            a = (pyRuntimeInfo != null ? 1 : 0) * 1 + 4;
            return default;
        }

        /// <summary>
        /// Parses g.PythonVersion into i. "3.11.4" parses, giving a = 500. null or a
        /// single-component "3" fails, giving a = 501 and leaving i null.
        /// </summary>
        private static bool IBindCtxTypeNAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            a = (Version.TryParse(g.PythonVersion, out i) ? 0 : 1) * 1 + 500;
            return default;
        }

        /// <summary>
        /// Both paths go through Path.GetFullPath before comparing, so relative segments such as ..
        /// are resolved against the current directory first. Because the comparison is ordinal,
        /// paths that differ only in letter case give false. A null or invalid path throws. The
        /// result goes into f, b is set to 3 and c to 811, and the return value is false.
        /// </summary>
        private static bool PropertyTypeIncreaseQuotaTo(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i) { e = StringComparison.Ordinal; f = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e); b = 3; c = 811; return default; }

        /// <summary>
        /// Sets a to 203 and reads no parameter or list argument.
        /// </summary>
        private static void BufferHeightHashElementDigestValueSize(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            a = 203;
        }

        /// <summary>
        /// Sets a to 669 and returns null.
        /// </summary>
        private static string SoapEntityDXNM(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            a = 669; return default;
        }

        /// <summary>
        /// The 0-or-1 flag is doubled here. a becomes 443 when StatusArrayListDebugView on j is set
        /// and 445 when it is null. The return value is false.
        /// </summary>
        private static bool ReadBlockAsyncGetValues(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            int m;
            int n = j.StatusArrayListDebugView != null ? 0 : 1;
            m = n * 2 + 443;
            a = m;
            return default;
        }

        /// <summary>
        /// Starts a line-by-line pass over r: z gets a new empty dictionary, aa starts false, ab
        /// gets the lines and ac starts at 0. Splitting on '\n' alone keeps any '\r', and a
        /// trailing newline adds an empty element, so "x\r\ny\n" gives "x\r", "y" and "". A null r
        /// throws. a becomes 86.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> AttributeStringNumberDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            Dictionary<string, (string, string)> keyDisplayStrings = new Dictionary<string, (string, string)>();
            z = keyDisplayStrings;
            bool leading = false;
            aa = leading;
            string[] lines = r.Split(new char[] { '\n' });
            ab = lines;
            int lineIndex = 0;
            ac = lineIndex;
            a = 86;
            return default;
        }

        /// <summary>
        /// Returns t as the result and sets b to 0. No other argument changes.
        /// </summary>
        private static string FromStringByValTStr(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { string result = t; b = 0; return result; }

        /// <summary>
        /// Sets a to 807 and returns false without comparing g and i.
        /// </summary>
        private static bool getIsNestedFamilyNegativeInfinitySymbol(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            a = 807; return default;
        }
    }
}
