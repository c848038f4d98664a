/*
 * Holds static step helpers for a Grasshopper component that hosts Python through Python.NET, each
 * taking its working values as ref parameters so that one call can read and update values shared
 * with other calls. Most helpers test one condition, such as a null check, a platform check, an
 * enumerator advance or a regex match, and write an integer derived from that test into a. Others
 * set b, and sometimes c, to a small code and return a default value, so their real output is in
 * the ref parameters they filled. Across the file they acquire and release the Python GIL, build a
 * list of candidate paths, copy runtime info into the component, and forward collected messages to
 * Grasshopper.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading.Tasks;

using Python.Runtime;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Rhino;
using Rhino.Runtime.InteropWrappers;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
using GH_DocumentIO = Grasshopper.Kernel.GH_DocumentIO;
using GH_IReader = GH_IO.Serialization.GH_IReader;
using GH_IWriter = GH_IO.Serialization.GH_IWriter;
using System.Security;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using System.Runtime.Versioning;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Writes into a a code chosen by the access kind of the parameter at index j in the
		/// component's SecurityPermissionFindName collection. Of its many ref parameters, only a
		/// and j are used.
		/// </summary>
		private static void FixedSizehaveWrittenPreamble(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
{
// Tree access gives (1 + -1) * -1 = 0, so al = 0 + 237 = 237. Any other access gives (0 + -1) * -1
// = 1, so al = 238. An index j outside the collection's bounds raises before a is touched.
int al = ((aj.SecurityPermissionFindName[j].Access == Grasshopper.Kernel.GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 237;
a = al;
}

		/// <summary>
		/// Copies PythonVersion and PythonExe from the runtime info f into a new MaxSizegetIsIn and
		/// stores it on the component e, then sets b to 0.
		/// </summary>
		private static void FromXmlStringCompatibleImpl(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, CodeIDEPythonComponent.PyRuntimeInfo f)
{
CodeIDEPythonComponent i = e;
// j and k refer to the same new object, so assigning through k fills j, which is the instance
// later stored on the component.
CodeIDEPythonComponent.MaxSizegetIsIn j = new CodeIDEPythonComponent.MaxSizegetIsIn();
CodeIDEPythonComponent.MaxSizegetIsIn k = j;
object g;
string m;
// A null PythonVersion is replaced by a string built from an empty char array, so the stored field
// is not null. The char array is also handed back through d.
if (((f.PythonVersion) == (null))) {
	char[] l = new char[] {};
	g = l;
	d = g;
	m = new string(l);
} else {
	m = f.PythonVersion;
}
k.PythonVersion = m;
CodeIDEPythonComponent.MaxSizegetIsIn n = j;
string p;
// PythonExe gets the same null handling as PythonVersion, using its own empty char array. That
// array overwrites what d held from the version branch.
if (((f.PythonExe) == (null))) {
	char[] o = new char[] {};
	g = o;
	d = g;
	p = new string(o);
} else {
	p = f.PythonExe;
}
n.PythonExe = p;
// The component's GetRandomizedEqualityComparerGetSrcItfType field is set only after both fields
// are filled. getExecutionCommonDesktopDirectory later tests this field against null.
i.GetRandomizedEqualityComparerGetSrcItfType = j;
b = 0;
}

		/// <summary>
		/// Gets an enumerator over a member of the object in aq, read through dynamic binding, and
		/// stores it in u. It then writes 118 into a and returns a default list.
		/// </summary>
		private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> getHeadersActualValue(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
{
// The conversion call site is read from the shared cache class before the getter call site is
// created. It is later applied to the getter's result to produce an IEnumerable.
System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable> bh = CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ConstrainedCopyLUID.Target;
System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>> bi = CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ConstrainedCopyLUID;
object bj;
// The getter call site is created once and cached in a static field. Calls after that reuse it, so
// the binder runs only on the first pass.
if ((CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.QWordAssemblyIsolationByUser == (null))) {
	// The member name is assembled from XOR-combined char pairs and passed to Binder.GetMember.
	// The argument info carries no name and no flags, which matches a plain receiver.
	char[] bl = new char[] {unchecked((char)(94u ^ 59u)), unchecked((char)(215u ^ 187u)), unchecked((char)(23u ^ 99u)), unchecked((char)(158u ^ 237u))};
	i = bl;
	bj = i;
	CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.QWordAssemblyIsolationByUser = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, new string(bl), (System.Type)(typeof(CodeIDEPythonComponent)), (System.Collections.Generic.IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] {Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, (string)(null))}));
}
// The chain is: the getter call site reads the member from aq, the conversion call site turns the
// result into IEnumerable, and GetEnumerator starts the enumeration. A null result or one that
// cannot be converted throws here, before a is written.
System.Collections.IEnumerator bf = bh(bi, CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.QWordAssemblyIsolationByUser.Target(CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.QWordAssemblyIsolationByUser, aq)).GetEnumerator();
u = bf;
a = 118;
System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bg = default;
return bg;
}

		/// <summary>
		/// Forwards the current message tuple from the list enumerator e to the component as a
		/// runtime message. It then advances e and writes the next code into a.
		/// </summary>
		private static void sourceBytesToCopygetSourceInterface(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
{
// e is passed by ref because it is a struct enumerator. Reading Current and calling MoveNext on a
// copy would leave the caller's enumerator where it was.
System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> i = e.Current;
f = i;
(g).AddRuntimeMessage(f.Item1, f.Item2);
// With more items, MoveNext returns true, so j = 1 * -2 + 287 = 285. At the end of the list, j =
// 287.
int j = (e.MoveNext() ? 1 : 0) * -2 + 287;
a = j;
}

		/// <summary>
		/// Writes the fixed code 465 into a and uses none of its other parameters.
		/// </summary>
		private static void setFallbackSoapName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
{
a = 465;
}

		/// <summary>
		/// Writes the fixed code 267 into a and leaves every other ref parameter unchanged.
		/// </summary>
		private static void EnhancedKeySetBufferSize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
{
a = 267;
}

/// <summary>
/// Writes into a a code that depends on whether the GIL state in i is null. It returns false, the
/// default bool.
/// </summary>
private static bool BackupgetObjectAceType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
{
int aa;
// A non-null i gives 0 * 1 + 358 = 358. A null i gives 359.
if (((i) != (null))) {
	aa = 0;
} else {
	aa = 1;
}
int y = aa * 1 + 358;
a = y;
bool z = default;
return z;
}

/// <summary>
/// Sets b to 2 and nothing else. It has the same parameter shape as setFallbackSoapName, which
/// writes into a instead.
/// </summary>
private static void UndoRegisteredChannels(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
{
b = 2;
}

/// <summary>
/// Returns GH_Exposure.hidden with b set to 0. This is the only helper here that takes just the
/// three codes.
/// </summary>
private static Grasshopper.Kernel.GH_Exposure setCurrencyGroupSeparatorUnsafeDeserialize(ref int a, ref int b, ref int c)
{
Grasshopper.Kernel.GH_Exposure d = Grasshopper.Kernel.GH_Exposure.hidden;
b = 0;
return d;
}

/// <summary>
/// Sets b to 1 and returns false. It leaves the Python objects and bounding boxes unchanged.
/// </summary>
private static bool IsDefinedsetChangeAccessControl(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
{
b = 1;
bool o = default;
return o;
}

/// <summary>
/// Writes into a a code based on whether the string e is null, empty or only whitespace. The set f
/// is not read.
/// </summary>
private static void EnsureInitializedGetMonth(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
{
int g;
// Blank e gives 0 + 308 = 308. Any other text gives 309.
if (string.IsNullOrWhiteSpace(e)) {
	g = 0;
} else {
	g = 1;
}
int h = g * 1 + 308;
a = h;
}

/// <summary>
/// Disposes the Python object in g, then sets b to 1. g is disposed unconditionally, so a null g
/// throws here.
/// </summary>
private static bool itemgetAddressField(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
{
g.Dispose();
b = 1;
bool o = default;
return o;
}

/// <summary>
/// Returns false with b set to 0 and reads none of its inputs.
/// </summary>
private static bool BeginReadSecuritySafeCriticalAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
{
bool o = false;
b = 0;
return o;
}

/// <summary>
/// Builds the candidate list in d. It writes the platform-dependent code into a and returns null,
/// so callers must read the list from d rather than from the return value.
/// </summary>
private static System.Collections.Generic.List<string> ThreadAbortExceptionEnumIntTypeInfo(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
{
// The platform is checked once. The result picks which path lookup runs and also decides the code
// written into a.
bool m = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
System.Collections.Generic.List<string> i = new System.Collections.Generic.List<string>();
d = i;
// The static field rhinoPyPath is overwritten on every call, so it always holds the latest lookup
// result.
rhinoPyPath = ISOCurrencySymbolAuthorizationRule();
// Paths derived from rhinoPyPath are added first, so they come ahead of the platform-specific path
// and the extra entries in the list.
if ((!(string.IsNullOrWhiteSpace(rhinoPyPath)))) {
	d.AddRange(g.NoArgsGenitive(rhinoPyPath));
}
string j;
// On Windows the path comes from FindAllCngAlgorithmID, and on other systems from
// getHasShutdownStartedgetIsSystem. Only one of the two lookups runs.
if (m) {
	j = FindAllCngAlgorithmID();
} else {
	j = getHasShutdownStartedgetIsSystem();
}
e = j;
// A null or blank path is skipped, so the list can be shorter than three groups, or even empty.
if ((!(string.IsNullOrWhiteSpace(e)))) {
	d.Add(e);
}
// The component's extra entries are always appended last, whatever the earlier lookups returned.
d.AddRange(g.setCurrentUICultureExpiration());
// On Windows, k = 1 + 741 = 742. On other systems, k = 741.
int k = (m ? 1 : 0) * 1 + 741;
a = k;
System.Collections.Generic.List<string> l = default;
return l;
}

/// <summary>
/// Sets b to 4 and c to 683, then returns null. The process, regex and enumerator parameters are
/// not read.
/// </summary>
private static string FControlDebuggerVisualizerAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
{
b = 4;
c = 683;
string q = default;
return q;
}

/// <summary>
/// Writes into a a code based on whether the GIL state in m is null, and returns false.
/// </summary>
private static bool SystemThreadingTasksFutureDebugViewIStringable(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MaxSizegetIsIn g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
{
int u;
// A non-null m gives 491. A null m gives 1 + 491 = 492.
if (((m) != (null))) {
	u = 0;
} else {
	u = 1;
}
int v = u * 1 + 491;
a = v;
bool w = default;
return w;
}

/// <summary>
/// Sets the flag m to true, b to 4 and c to 512. The true value reaches the caller through m, not
/// through the return value, which is false.
/// </summary>
private static bool BinaryCompatibilityMapUserProtected(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
{
bool o = true;
m = o;
b = 4;
c = 512;
bool p = default;
return p;
}

/// <summary>
/// Disposes the GIL state in e, which releases the GIL held by this thread under Python.NET, then
/// sets b to 4.
/// </summary>
private static bool SetConstantAdministrator(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
{
e.Dispose();
b = 4;
bool m = default;
return m;
}

/// <summary>
/// Writes into a a code based on whether the cached call site ISymbolVariableStar has been created
/// yet.
/// </summary>
private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> RemoveAllEventHandlersPartialTrustVisibilityLevel(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
{
int bg;
// A null call site gives 93, and an existing one gives 94. This lets the caller tell a first use
// from a later one.
if ((CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ISymbolVariableStar == (null))) {
	bg = 0;
} else {
	bg = 1;
}
int be = bg * 1 + 93;
a = be;
System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bf = default;
return bf;
}

/// <summary>
/// Writes the fixed code 643 into a and returns null.
/// </summary>
private static string ForegroundIntensityAsyncTaskCache(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
{
a = 643;
string u = default;
return u;
}

/// <summary>
/// Writes into a a code based on whether the Python object in g is null, and returns false.
/// </summary>
private static bool TYPEFLAGFPROXYTimeSpanResult(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
{
int q;
// A non-null g gives 413. A null g gives 414.
if (((g) != (null))) {
	q = 0;
} else {
	q = 1;
}
int o = q * 1 + 413;
a = o;
bool p = default;
return p;
}

/// <summary>
/// Writes into a a code based on whether g is null or empty. Whitespace-only text counts as
/// non-empty here, unlike the check in EnsureInitializedGetMonth.
/// </summary>
private static string MajorRevisionNextSpinWillYield(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
{
// An empty or null g gives 1 * 2 + 628 = 630. Any other value gives 628.
int u = (string.IsNullOrEmpty(g) ? 1 : 0) * 2 + 628;
a = u;
string v = default;
return v;
}

/// <summary>
/// Writes into a a code based on whether the component already holds the object that
/// FromXmlStringCompatibleImpl stores.
/// </summary>
private static bool getExecutionCommonDesktopDirectory(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
{
int i;
// If no object is stored yet, f = 520. If one is stored, f = 521.
if (((d.GetRandomizedEqualityComparerGetSrcItfType) == (null))) {
	i = 0;
} else {
	i = 1;
}
int f = i * 1 + 520;
a = f;
bool g = default;
return g;
}

/// <summary>
/// Passes the set g and the current string u to wTypeFlagsIDependentOSMetadataEntry, then advances
/// the enumerator n and writes the next code into a.
/// </summary>
private static bool GetGlobalVariablesInheritedObjectAceTypePresent(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
{
CodeIDEPythonComponent.wTypeFlagsIDependentOSMetadataEntry(g, u);
// More items gives 1 * -27 + 352 = 325. At the end, 352. n is advanced after u is used, so the
// call on the line above always sees the item taken before this advance.
int y = (n.MoveNext() ? 1 : 0) * -27 + 352;
a = y;
bool z = default;
return z;
}

/// <summary>
/// Writes into a a code based on whether the Python engine is already initialized.
/// </summary>
private static bool GetLocalsDescriptionMetadataErrorReportUrl(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
{
// An initialized engine gives 317, otherwise 316. The check does not start the engine.
int y = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 316;
a = y;
bool z = default;
return z;
}

/// <summary>
/// Reads the string at index az from ap into ba, then writes into a a code based on whether the
/// dictionary z has any entries.
/// </summary>
private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ProgIdRedirectionRedirectedGuidIsinst(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
{
// az must be a valid index into ap. An out-of-range value throws before a is written.
string be = ap[az];
ba = be;
// A non-empty z gives ((1 + -1) * -1) * 2 + 190 = 190. An empty z gives (-1 * -1) * 2 + 190 = 192.
int bf = ((z.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 190;
a = bf;
System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> bg = default;
return bg;
}

/// <summary>
/// Writes into a a code based on whether j equals exactly 1. Any other value, including 0 or 2,
/// takes the same branch.
/// </summary>
private static bool SoapServicesOnCompleted(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MaxSizegetIsIn g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
{
// j == 1 gives 484. Any other j gives 483.
int u = (j == 1 ? 1 : 0) * 1 + 483;
a = u;
bool v = default;
return v;
}

/// <summary>
/// Disposes the GIL state in w, which releases the lock taken in getOSArchitectureCRMkeysFault
/// through the same slot, then sets b to 2.
/// </summary>
private static void KeyedCollectionGetProxiedType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
{
w.Dispose();
b = 2;
}

/// <summary>
/// Sets b to 2 without disposing w, unlike KeyedCollectionGetProxiedType, which shares this
/// parameter shape.
/// </summary>
private static void dwCookieTitle(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
{
b = 2;
}

/// <summary>
/// Takes the file-name part of the path j into k and tests it against the regex g. The result picks
/// the code written into a.
/// </summary>
private static string StringValuegetSystemAcl(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
{
// Path.GetFileName removes the directory, so the regex sees only the final name. A null j gives a
// null k, which IsMatch rejects by throwing.
string q = System.IO.Path.GetFileName(j);
k = q;
int t;
// A match gives 667. No match gives 1 * 5 + 667 = 672.
if ((g.IsMatch(k))) {
	t = 0;
} else {
	t = 1;
}
int r = t * 5 + 667;
a = r;
string s = default;
return s;
}

/// <summary>
/// Sets b to 1 and c to 722, then returns null. The list in e is left as it was.
/// </summary>
private static System.Collections.Generic.List<string> CryptoKeyAuditRuleWindowHeight(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
{
b = 1;
c = 722;
System.Collections.Generic.List<string> n = default;
return n;
}

/// <summary>
/// Calls the Python object k with the single argument f and stores the resulting Python object in
/// g, then writes 428 into a. A Python error raised by the call surfaces here as an exception.
/// </summary>
private static bool HostExecutionContextManagerChannelScheme(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
{
g = k.Invoke(f);
a = 428;
bool m = default;
return m;
}

private static void getOSArchitectureCRMkeysFault(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
{
// Acquires the Python GIL and keeps its state in w. The lock stays held until the state is
// disposed, which KeyedCollectionGetProxiedType does through the same slot.
Python.Runtime.Py.GILState al = Python.Runtime.Py.GIL();
w = al;
a = 243;
}

/// <summary>
/// Writes the fixed code 183 into a and returns null.
/// </summary>
private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> TransactStoreAndDispatch(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
{
a = 183;
System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> be = default;
return be;
}

/// <summary>
/// Returns true with b set to 0. The version parameters and the runtime info are not compared.
/// </summary>
private static bool ReadWriteParametersDynamicPartitionerForIndexRangeAbstract(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
{
bool j = true;
b = 0;
return j;
}

/// <summary>
/// Returns the flag i unchanged and sets b to 0. The string k, the exception slot j and the list e
/// are not read.
/// </summary>
private static bool getValueTypeEnableCount(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
{
bool m = i;
b = 0;
return m;
}
	}
}
