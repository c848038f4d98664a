/*
 * Supplies small static step helpers for a Grasshopper component that hosts a Python runtime
 * through pythonnet. Each helper does one piece of work, such as comparing or trimming paths,
 * testing files and directories, taking the GIL, disposing Python objects, enumerators and
 * component fields, or recording runtime paths and versions. It then leaves its outcome as integer
 * codes in the ref parameters a, b and c. Values such as enumerators, GIL states, lists and caught
 * exceptions live in long runs of ref locals, so each later call sees what an earlier one wrote.
 * Most helpers return default and hand back their real results through those refs; branches are
 * folded into arithmetic, so a = 690 + (File.Exists(l) ? 0 : 1) * 9 yields 690 or 699.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Eto.Drawing;
using Eto.Forms;

using GhostWriter.Properties;

using GH_IO.Serialization;

using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

using Python.Runtime;

using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Render;

using RDB = Grasshopper.Kernel.Data;
using RG = Rhino.Geometry;

namespace GhostWriter
{
    #region C# commands and types to get python ready
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Both paths go through Path.GetFullPath before the comparison, so a relative spelling and
        /// an absolute spelling of one file match. Case is ignored, so C:\Py\X.dll and c:\py\x.DLL
        /// compare equal. The comparison mode is also written back through e, f gets the result,
        /// and b and c become 4 and 789.
        /// </summary>
        private static bool SaturdaygetAttributes(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h) { e = StringComparison.OrdinalIgnoreCase; f = string.Equals(Path.GetFullPath(g), Path.GetFullPath(h), e); b = 4; c = 789; return default(bool); }
        /// <summary>
        /// Adding a path that is already in the set changes nothing, because HashSet ignores
        /// duplicates and the Add result is discarded. b is reset to 0 either way.
        /// </summary>
        private static void FirstStrongIsolateIsEquivalentTo(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f) { f.Add(e); b = 0; }
        /// <summary>
        /// Whitespace is trimmed first and double quotes second, so a pasted value like ` "C:\x
        /// y\a.dll" ` reduces to C:\x y\a.dll while inner spaces stay. The cleaned path is written
        /// back through l, and a becomes 690 if the file exists, or 699 if it does not.
        /// </summary>
        private static System.Collections.Generic.List<string> NULLPUBLICKEYTOKENCharSetUnicode(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { l = l.Trim().Trim('"'); a = 690 + (File.Exists(l) ? 0 : 1) * 9; return default(System.Collections.Generic.List<string>); }
        /// <summary>
        /// Sets a to 701 when l names an existing directory and to 700 otherwise; l is used exactly
        /// as it arrives, with no trimming here.
        /// </summary>
        private static System.Collections.Generic.List<string> getXmlNsForClrTypeWithNsAndAssemblysetClaimsPrincipalSelector(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { a = 700 + (Directory.Exists(l) ? 1 : 0) * 1; return default(System.Collections.Generic.List<string>); }
        /// <summary>
        /// Tests only whether g is null: a becomes 427 for a non-null object and 428 for null.
        /// </summary>
        private static bool TRACEGUIDINFOPaths(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k) { a = 427 + (g != null ? 0 : 1) * 1; return default(bool); }
        /// <summary>
        /// The enumerator is disposed through the ref, so i must be non-null; b is set to 1
        /// afterwards.
        /// </summary>
        private static bool TypeDefImportAsX(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) { i.Dispose(); b = 1; return default(bool); }
        /// <summary>
        /// A non-generic IEnumerator need not implement IDisposable, so the cast uses as, and x
        /// holds either the enumerator or null. a becomes 194 when there is something to dispose
        /// and 195 when there is not.
        /// </summary>
        private static System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> DomainIsolationByUserManualResetEventSlim(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { x = n as System.IDisposable; a = 194 + (x != null ? 0 : 1) * 1; return default(System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>); }
        /// <summary>
        /// Decodes the embedded resource bytes as UTF-8 and trims leading and trailing whitespace
        /// from the text. b is cleared to 0, and a and c are left untouched.
        /// </summary>
        private static string KeyNumberCer(ref int a, ref int b, ref int c) { b = 0; return Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim(); }
        /// <summary>
        /// A bounds check for walking i by index: while j &lt; i.Length, a is 728 (738 - 10). Once
        /// j reaches the length, a is 738. If i is empty, the first check already gives 738.
        /// </summary>
        private static System.Collections.Generic.List<string> NeutralCulturesMutexAccessRule(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n) { a = 738 + (j < i.Length ? 1 : 0) * -10; return default(System.Collections.Generic.List<string>); }
        /// <summary>
        /// Only writes 191 into a and returns null; the list in e is left as it is.
        /// </summary>
        private static System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> GetSequencePointsStoreOperationUninstallDeployment(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { a = 191; return default(System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>); }
        /// <summary>
        /// Hands back the list accumulated in e as the method result, after resetting b to 0.
        /// </summary>
        private static System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CallvirtCalli(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> a_ = e; b = 0; return a_; }
        /// <summary>
        /// Reads the shared static pyRuntimeInfo: a becomes 541 while it is null and 542 once it
        /// has been set.
        /// </summary>
        private static void wCodePushr(ref int a, ref int b, ref int c, ref RegistrationConnectionTypeIsSynchronized d, ref object e, CodeIDEPythonComponent f) { a = 541 + (pyRuntimeInfo == null ? 0 : 1) * 1; }
        /// <summary>
        /// Records d as the Python DLL path and marks the runtime as embedded on the given
        /// PyRuntimeInfo, which must be non-null. b is reset to 0.
        /// </summary>
        private static void getANSICodePagesetFallback(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f) { f.PythonDllPath = d; f.IsEmbedded = true; b = 0; }
        /// <summary>
        /// The condition 0 == 0 is constant, so a is always 697 and none of the other arguments are
        /// read.
        /// </summary>
        private static System.Collections.Generic.List<string> ParamNamesBeginCriticalRegion(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { a = 697 + (0 == 0 ? 0 : 1) * 1; return default(System.Collections.Generic.List<string>); }
        /// <summary>
        /// Writes 3 into b and nothing else; the long argument list is accepted only so that every
        /// helper in this group shares one signature.
        /// </summary>
        private static void DefaultFiltersetAsUi(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { b = 3; }
        /// <summary>
        /// Always returns true and clears b, without looking at the two Version arguments or the
        /// runtime info.
        /// </summary>
        private static bool getPrimitiveValuegetCancel(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h) { b = 0; bool a_ = true; return a_; }
        /// <summary>
        /// Forwards the component's WriteThroughISecurityEncodable field and the preview arguments
        /// to GetSoapActionFromMethodBaseTrace and returns that method's result unchanged. b is set
        /// to 0 first.
        /// </summary>
        private static bool getBuildNumberWaitForFullGCApproach(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e) { b = 0; return d.GetSoapActionFromMethodBaseTrace(d.WriteThroughISecurityEncodable, e); }
        /// <summary>
        /// Keeps the caught exception in n and its Message in o, so d must be non-null. It also
        /// resets the runtime info held in i to null. b and c become 5 and 760.
        /// </summary>
        private static PyRuntimeInfo TanhAddXmlAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r) { n = d; o = n.Message; b = 5; c = 760; PyRuntimeInfo a_ = null; i = a_; return default(PyRuntimeInfo); }
        /// <summary>
        /// Stores m as the DLL path on k, so k must already be non-null. a becomes 757 when q is
        /// true and 758 otherwise.
        /// </summary>
        private static PyRuntimeInfo AccessForkJoin(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r) { k.PythonDllPath = m; a = 757 + (q ? 0 : 1) * 1; return default(PyRuntimeInfo); }
        /// <summary>
        /// Returns the string held in s as the result, after clearing b.
        /// </summary>
        private static string StripAfterObfuscationTrySetResult(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { b = 0; return s; }
        /// <summary>
        /// Only writes 671 into a; the result is null.
        /// </summary>
        private static string ClsidRectArray(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o) { a = 671; return default(string); }
        /// <summary>
        /// Saves the settings object g on the component's BindingRedirectsEnumeratorDropIndices
        /// field, replacing any earlier value. b and c become 4 and 482.
        /// </summary>
        private static bool FileSystemEnumerableFactoryFrameworkEventSource(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref SetSystemAclProtectionSignatureAlgorithm g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) { s.BindingRedirectsEnumeratorDropIndices = g; b = 4; c = 482; return default(bool); }
        /// <summary>
        /// Writes 4 into b and 272 into c; none of the Python or reflection arguments are touched.
        /// </summary>
        private static void TimeSpanThrowStyleThreadTransferReceiveObj(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { b = 4; c = 272; }
        /// <summary>
        /// Returns the path list built up in e and resets b to 0.
        /// </summary>
        private static System.Collections.Generic.List<string> getExternalThreadingDisallowPublisherPolicyValue(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { System.Collections.Generic.List<string> a_ = e; b = 0; return a_; }
        /// <summary>
        /// Writes 3 into b and returns null.
        /// </summary>
        private static string IResourceReaderCMSTIMEUNITTYPE(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l) { b = 3; return default(string); }
        /// <summary>
        /// Reads a static member of another type: a is 158 while it is null and 159 once it is set.
        /// </summary>
        private static System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> IsNullAdjustmentRule(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { a = 158 + (GetPrimaryInteropAssemblyVisibilityMask.HostProtectionPermissionAssemblyIsPrivate == null ? 0 : 1) * 1; return default(System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>); }
        /// <summary>
        /// Copies the version and executable path from f into a new settings object on the
        /// component, replacing null with a zero-length string. This means neither stored property
        /// is ever null. d receives the empty char array as a by-product, and b is reset to 0.
        /// </summary>
        private static void CastGetFormat(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, PyRuntimeInfo f) { string version = f.PythonVersion; if (version == null) { char[] empty = new char[0]; d = empty; version = new string(empty); } string exe = f.PythonExe; if (exe == null) { char[] empty = new char[0]; d = empty; exe = new string(empty); } e.BindingRedirectsEnumeratorDropIndices = new SetSystemAclProtectionSignatureAlgorithm() { PythonVersion = version, PythonExe = exe }; b = 0; }
        /// <summary>
        /// Writes 4 into b and 185 into c and returns null.
        /// </summary>
        private static System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> ZoneIdentityPermissionAttributegetAlgorithmType(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { b = 4; c = 185; return default(System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>); }
        /// <summary>
        /// Acquires the Python GIL and keeps the GILState in f. The lock is held until that state
        /// is disposed, so it is handed back through the ref for a later step to release. a becomes
        /// 404.
        /// </summary>
        private static bool FileAssociationEntryFieldIdSerializationHeaderRecord(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { f = Py.GIL(); a = 404; return default(bool); }
        /// <summary>
        /// Membership uses List.Contains with the default, case-sensitive string comparison, unlike
        /// the path comparison in SaturdaygetAttributes. A path already in e gives 713, and a new
        /// one gives 712.
        /// </summary>
        private static System.Collections.Generic.List<string> ComVisibleAttributeStateMachineAttribute(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { a = 712 + (e.Contains(j) ? 1 : 0) * 1; return default(System.Collections.Generic.List<string>); }
        /// <summary>
        /// Stores the list produced from j into e, then branches on its size: an empty list gives a
        /// = 383, and any entries give 384.
        /// </summary>
        private static bool ResourceManagerCreatingResourceSetCCMDictionary(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k) { e = IHashCodeProvidergetIsBackground(j); a = 383 + (e.Count == 0 ? 0 : 1) * 1; return default(bool); }
        /// <summary>
        /// l is a List enumerator, which is a struct, so it is passed by ref so that MoveNext
        /// advances the caller's copy rather than a throwaway one. m is added to g. a becomes 731
        /// if another element follows and 734 at the end.
        /// </summary>
        private static System.Collections.Generic.List<string> AddAccessRuleGetEnvironmentVariable(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n) { g.Add(m); a = 734 + (l.MoveNext() ? 1 : 0) * -3; return default(System.Collections.Generic.List<string>); }
        /// <summary>
        /// Writes 3 into b and 652 into c, and returns null.
        /// </summary>
        private static string DayOfYeargetPackingSize(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { b = 3; c = 652; return default(string); }
        /// <summary>
        /// Checks whether the pythonnet engine has already been started: an initialized engine
        /// gives a = 553, and an uninitialized one gives 547.
        /// </summary>
        private static void setPersistKeyInCspEnvoyTerminatorSink(ref int a, ref int b, ref int c, ref RegistrationConnectionTypeIsSynchronized d, ref object e, CodeIDEPythonComponent f) { a = 547 + (PythonEngine.IsInitialized ? 1 : 0) * 6; }
        /// <summary>
        /// Sets the flag in l to true and writes 3 and 511 into b and c.
        /// </summary>
        private static bool OnNexttail(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) { bool r = true; l = r; b = 3; c = 511; return default(bool); }
        /// <summary>
        /// Disposes the Python object held in g, which must be non-null, then sets b to 3.
        /// </summary>
        private static bool IteratorToEnumeratorAdapterChannelScheme(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { g.Dispose(); b = 3; return default(bool); }
        /// <summary>
        /// Each call advances the regex-match enumerator by one. While items remain, a becomes 664
        /// (672 - 8); when the sequence is exhausted, a becomes 672.
        /// </summary>
        private static string ComposeWithZeroFreeGlobalAllocAnsi(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o) { a = 672 + (h.MoveNext() ? 1 : 0) * -8; return default(string); }
        /// <summary>
        /// The static field is assigned from the component before AddedToDocument runs, so that
        /// value is already in place during the document hook. b is reset to 0 afterwards.
        /// </summary>
        private static void UnrecognizedgetOutArgCount(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, GH_Document e) { IsThreadOwnerTrackingEnabledsetAssemblyEvidence = d.GenerateGuidForTypeCursorSize(); d.AddedToDocument(e); b = 0; }
        /// <summary>
        /// Looks one level into the caught exception j: an inner exception gives a = 217, and none
        /// gives 219.
        /// </summary>
        private static void ReaderWriterLockHaveSecond(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l) { a = 219 + (j.InnerException == null ? 0 : 1) * -2; }
        /// <summary>
        /// The three fields are disposed in order, and the method stops at the first null one,
        /// writing 452, 453 or 454 into a. Fields disposed before that point keep their references.
        /// Only when all three are non-null are they cleared together and b set to 0. For example,
        /// if the first is set and the second is null, the first is disposed but stays assigned,
        /// and a is 453.
        /// </summary>
        private static void CreateNodeCallbackActivationAttributeStack(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) { if (d.WriteThroughISecurityEncodable == null) { a = 452; return; } d.WriteThroughISecurityEncodable.Dispose(); if (d.SurrogateEncoderIBindableVectorView == null) { a = 453; return; } d.SurrogateEncoderIBindableVectorView.Dispose(); if (d.SpinOnceArrayWithOffset == null) { a = 454; return; } d.SpinOnceArrayWithOffset.Dispose(); d.WriteThroughISecurityEncodable = d.SurrogateEncoderIBindableVectorView = d.SpinOnceArrayWithOffset = null; b = 0; }
        /// <summary>
        /// Only writes 385 into a; the path list and the exception slots are not touched.
        /// </summary>
        private static bool FieldAccessExceptionReserveProcessor(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k) { a = 385; return default(bool); }
        /// <summary>
        /// Returns the string held in k and clears b; the pointer and integer arguments are not
        /// read.
        /// </summary>
        private static string IEntryPointEntryMetadataSectionDescriptionData(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k) { b = 0; return k; }
        /// <summary>
        /// Reads the static pythonReadyThisSolve flag: true gives a = 225, and false gives 224.
        /// </summary>
        private static void IsTypeRefCultureListValid(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj) { a = 224 + (pythonReadyThisSolve ? 1 : 0) * 1; }
        /// <summary>
        /// Branches on the shared pyRuntimeInfo: a becomes 6 while it is null and 7 once it is set.
        /// The dictionary result is always null.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> ConcurrentStackFastPushFailedcoreNewLine(ref int a, ref int b, ref int c, ref System.Collections.Generic.Dictionary<string, object> d, ref object e) { a = 6 + (pyRuntimeInfo == null ? 0 : 1) * 1; return default(System.Collections.Generic.Dictionary<string, object>); }
    }
    #endregion
}
