/*
 * Holds static step helpers for the Python side of the component. Each helper does one small
 * action, such as checking that a file exists, combining a path, invoking a cached Python object
 * or reading the current process. It then writes an integer into its by-ref a, b or c to pick what
 * runs next. The caller owns every working value and passes it by reference, so a helper's side
 * effects (a trimmed path, a stored enumerator item, a resolved directory) carry over to later
 * steps. Most branches turn a condition into 1 or 0, then scale and offset it into one of two
 * codes. Most helpers return default, and their real output goes back through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region A. Python State Management

        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> setReadTimeoutThrowOnEventWriteErrors(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Value, string Group)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Value, string Group)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Touches no parameter except b, which is set to 4. The returned list is always
            // default (null), so the caller must not read it.
            b = 4;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> EnableActivateAsActivatorStringToLong(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Value, string Group)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Value, string Group)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A null av gives 1 * 18 + 160 = 178, and any other value gives 160. Because av is
            // cast to dynamic, the == null test is bound at run time against av's actual type.
            a = ((dynamic)av == null ? 1 : 0) * 18 + 160;
            return default;
        }
        private static void NonSerializedAttributegetPayload(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // The component field is set from d before MethodSpecCpblk is called, and that call's
            // result goes into f. The two lines run in this order.
            g.AllowHexSpecifierHostAppDomainEvidence = d;
            f = g.MethodSpecCpblk();
            // The comparison is ordinal, so it is case- and culture-sensitive. If f equals
            // TemplatesDateSeparator, a becomes 420. Any difference, including null against
            // non-null, gives 421.
            a = string.Equals(f, g.TemplatesDateSeparator, System.StringComparison.Ordinal) ? 0 * 1 + 420 : 1 * 1 + 420;
        }
        private static void WaitingBlockCopy(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // UpdateCacheScriptObject is called first, so the cached script object is refreshed
            // before the Python call below reads RequiredContractgetMDStreamVersion.
            ai.UpdateCacheScriptObject();
            // The field is cast to PyObject and called with aa as the positional arguments and x
            // as the keyword dictionary, and the result goes into ab. A field that is not a
            // PyObject throws InvalidCastException here. Errors raised inside Python surface as a
            // pythonnet PythonException.
            ab = ((PyObject)ai.RequiredContractgetMDStreamVersion).Invoke(aa, x);
            // With more than one item in g, a = (1 - 1) * -1 * 10 + 276 = 276. With zero or one
            // item, a = (0 - 1) * -1 * 10 + 276 = 286.
            a = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
        }
        private static PyRuntimeInfo StatIsAuthenticated(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // A null or empty VersionDll gives 7 + 714 = 721, and a filled one gives 714. The
            // returned PyRuntimeInfo is always default.
            a = (string.IsNullOrEmpty(l.VersionDll) ? 1 : 0) * 7 + 714;
            return default(PyRuntimeInfo);
        }
        private static List<string> ReleaseThreadCacheInstances(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Hands back the list held in e unchanged and sets b to 0. It does no filtering or
            // copying of its own.
            var result = e;
            b = 0;
            return result;
        }
        private static List<string> ActivationTypeNameMainAssembly(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // MoveNext advances i, so each call uses up one element. If an element remains, a = -5
            // + 679 = 674. When the sequence is exhausted, a = 679.
            a = (i.MoveNext() ? 1 : 0) * -5 + 679;
            return default;
        }
        private static PyRuntimeInfo AttributeUsageAttributegetCurrentUICulture(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Path.Combine joins PythonHome and VersionDll into m. If VersionDll is a rooted path,
            // Combine returns it on its own, and a null argument throws ArgumentNullException.
            m = Path.Combine(l.PythonHome, l.VersionDll);
            // A null or empty PythonLib gives 715, and a filled one gives 716.
            a = string.IsNullOrEmpty(l.PythonLib) ? 0 * 1 + 715 : 1 * 1 + 715;
            return default(PyRuntimeInfo);
        }
        private static string ContextAttributeEntryGetInteropTypeFromXmlType(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Sets a to 636 without any test and returns default.
            a = 636;
            return default;
        }
        private static void PARAMFLAGFOPTErrorLevel(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // The indexer adds key f or overwrites an existing entry, so a duplicate key keeps
            // only the latest d. A null f throws ArgumentNullException.
            e[f] = d;
            b = 0;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> ChangeNamedPermissionSetgetCompletedSynchronously(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Value, string Group)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Value, string Group)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // ab serves as an index into aa. While ab < aa.Length, a = -7 + 87 = 80. Once ab
            // reaches the length, a = 87, so an empty array goes straight to 87.
            a = (ab < aa.Length ? 1 : 0) * -7 + 87;
            return default;
        }
        private static Bitmap CurrentInfosetAutoFlush(ref int a, ref int b, ref int c)
        {
            // Returns the PythonCartoon2 bitmap from the resources and sets b to 0.
            var result = Properties.Resources.PythonCartoon2;
            b = 0;
            return result;
        }
        private static List<string> LdlocaSDeriveBytes(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Whitespace is trimmed first, then double quotes at each end, so   "lib"   becomes
            // lib. Whitespace inside the quotes stays: " lib " becomes  lib  with its spaces kept.
            l = l.Trim().Trim('"');
            // File.Exists returns false for a missing file, a directory, or a null or empty path.
            // All of those give 9 + 655 = 664, and an existing file gives 655.
            a = (File.Exists(l) ? 0 : 1) * 9 + 655;
            return default;
        }
        private static PyRuntimeInfo SystemAuditCallbackObjectForwardRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // If the file at n exists, a is 720. Otherwise a is 721.
            a = (File.Exists(n) ? 0 : 1) * 1 + 720;
            return default(PyRuntimeInfo);
        }
        private static PyRuntimeInfo MDStreamVersionMoveNextRunner(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Passes the runtime info l and the flag s on to
            // ResourceManagerAddingCultureFromConfigFileEmbedAll. After that call, l is stored
            // into j, which is where the result reaches the caller.
            ResourceManagerAddingCultureFromConfigFileEmbedAll(l, s);
            var info = j = l;
            // Sets b to 5 and c to 725 rather than setting a. The method's own return value is
            // default, so the caller must read j, not the return.
            b = 5;
            c = 725;
            return default;
        }
        private static bool setViewAccessControlelemdescFunc(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // An existing PythonDllPath gives 740, and a missing one gives 739. The bool return is
            // always false, so the result is carried only by a.
            a = (File.Exists(h.PythonDllPath) ? 1 : 0) * 1 + 739;
            return default;
        }
        private static string EvidenceTypeDescriptorStaticArrayInitTypeSize(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Sets b to 5 and c to 584 and reads none of its other parameters.
            b = 5;
            c = 584;
            return default;
        }
        private static void getTypeFormatgetMonth(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Only resets b to 0.
            b = 0;
        }
        private static void IncreaseQuotaToInheritanceFlags(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // With items queued, a = (1 - 1) * -1 * 2 + 35 = 35. With an empty queue, a = (0 - 1)
            // * -1 * 2 + 35 = 37.
            a = ((e.DequeueVARFLAGFUIDEFAULT.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35;
        }
        private static List<string> lpvardescgetProviderType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // When f is false, a = 4 + 667 = 671. When f is true, a = 667.
            a = (f ? 0 : 1) * 4 + 667;
            return default;
        }
        private static Task PolicyHierarchyFromMinutes(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Reads the static task's IsFaulted. A faulted task gives 494. A running, completed or
            // canceled task gives 495, so cancellation is not treated as failure here.
            a = (getReferenceIdentitySHACryptoServiceProvider.IsFaulted ? 0 : 1) * 1 + 494;
            return default;
        }
        private static void PrepareDelegateVTBYREF(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            // Only resets b to 0.
            b = 0;
        }
        private static void getUrlRecursive(ref int a, ref int b, ref int c, ref fVersionedIsBrowserDisplay d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Only resets b to 0.
            b = 0;
        }
        private static void TryOffsetConcurrentScheduler(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            // A non-null RequiredContractgetMDStreamVersion gives 427, and a null one gives 428.
            a = (n.RequiredContractgetMDStreamVersion != null ? 0 : 1) * 1 + 427;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> FileInfogetFieldTypes(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Value, string Group)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Value, string Group)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Current on the non-generic IEnumerator yields an object. It is only valid after
            // MoveNext has returned true on t, and its value is kept in @as for later steps.
            var current = t.Current;
            @as = current;
            // A non-null InternalCrossContextDelegategetIsReady gives 136, and a null one gives
            // 135.
            a = (CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.InternalCrossContextDelegategetIsReady != null ? 1 : 0) * 1 + 135;
            return default;
        }
        private static bool getAsBoolInternalNameSpaceE(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Sets b to 4 and returns false by default.
            b = 4;
            return default;
        }
        private static string SetApartmentStateIsBrowserSave(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // GetCurrentProcess creates a new Process component on each call, and this one is kept
            // in e for later steps.
            var result = Process.GetCurrentProcess();
            e = result;
            a = 568;
            return default;
        }
        private static string GetCurFileDXMN(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Sets a to 619 without any test.
            a = 619;
            return default;
        }
        private static void setDelegateCriticalHandleZeroOrMinusOneIsInvalid(ref int a, ref int b, ref int c)
        {
            // Only resets b to 0.
            b = 0;
        }
        private static string GetTypeLibVersionForAssemblyForEach(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // GetDirectoryName returns null for a root path or a null input, so e can be null.
            // That case is caught by the whitespace test on the next line.
            var directory = e = Path.GetDirectoryName(l.GetScriptFilePath());
            // A null, empty or whitespace-only directory gives 389, and a usable one gives 388.
            a = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 388;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> ImpersonationLevelAssemblyRequestEntry(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Value, string Group)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Value, string Group)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // When z is false, a = 2 + 83 = 85. When z is true, a = 83.
            a = (z ? 0 : 1) * 2 + 83;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> getEntryArgArrayPlusOffTooSmall(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Value, string Group)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Value, string Group)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Uses the same rule as the null check on av above. A null av gives 178, and anything
            // else gives 160.
            a = ((dynamic)av == null ? 1 : 0) * 18 + 160;
            return default;
        }
        private static void EnumPropertiesIsValidAttributeName(ref int a, ref int b, ref int c, ref fVersionedIsBrowserDisplay d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Only resets b to 0.
            b = 0;
        }
        private static string DefaultDllImportSearchPathsAttributepValue(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // The enumerator q is disposed before b is set to 4, so no later step may use q again.
            q.Dispose();
            b = 4;
            return default;
        }
        #endregion
    }
}
