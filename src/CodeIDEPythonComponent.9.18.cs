/*
 * Static helpers for the Python-backed code component. Each takes its working values by reference
 * and does at most one small action: taking or releasing the Python GIL, entering a monitor,
 * reading JSON settings, disposing a process, enumerator or handle, parsing a version, or
 * advancing an index. Each then reports the outcome by writing integer codes into its first three
 * ref parameters. Many choose the code for a from one test, in the form (test ? 1 : 0) * step +
 * base, so the two outcomes differ by exactly step. Most return null or the default of their
 * return type, so results travel back through the ref parameters. The shared state they touch is
 * limited to the component instance some receive and static members they read.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GhostWriter.src;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using static GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using static GhostWriter.src.MDPOLICYCREATESECRET;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {
	/// <summary>
	/// Writes the fixed pair b = 4 and c = 683 and returns a null string, whatever the process,
	/// regex, enumerator and string references hold.
	/// </summary>
	static string PackForNativeBestFitDisabled(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
		b = 4;
		c = 683;
		string q = default;
		return q;
	}
	/// <summary>
	/// Hands back the list that g refers to as the same reference, with no copy, so changes made
	/// through the result are visible through g. It also sets b to 0.
	/// </summary>
	static List<string> ProgIdRedirectionEntryRealErrorObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) {
		var p = g;
		b = 0;
		return p;
	}
	/// <summary>
	/// Writes 547 into a when the static runtime-info member is set and 537 when it is null.
	/// Example: non-null gives 1 * 10 + 537 = 547.
	/// </summary>
	static void ReceiveHandledAssemblyKeyFileAttribute(ref int a, ref int b, ref int c, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) {
		var i = ((pyRuntimeInfo == null ? 0 : 1) * 10 + 537);
		a = i;
	}
	/// <summary>
	/// Writes 627 into a when g is null or empty and 626 otherwise, then returns null. For example,
	/// an empty string gives 1 + 626.
	/// </summary>
	static string LongPathThrowOnUnmappableCharDisabled(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
		var u = ((string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 626);
		a = u;
		string v = default;
		return v;
	}
	/// <summary>
	/// Tests the static member only for null: set gives 330 and null gives 329 in a. The result is
	/// always false.
	/// </summary>
	static bool RemoveAuditSpecificgetCharCapacity(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
		var y = ((AsyncTaskMethodBuilderDSAParameters.DESCKINDFUNCDESCGetUnmanagedType == null ? 0 : 1) * 1 + 329);
		a = y;
		bool z = default;
		return z;
	}
	/// <summary>
	/// The test is inverted compared with its neighbours: a live process in e gives 616, while a
	/// null e gives 617.
	/// </summary>
	static string getSettingLaunch(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) {
		var n = ((e != null ? 0 : 1) * 1 + 616);
		a = n;
		string o = default;
		return o;
	}
	/// <summary>
	/// Writes 358 into a when i is non-null and 359 when it is null, and returns false. The GIL
	/// state is only compared here, not acquired or released.
	/// </summary>
	static bool getRedirectedGuidCreateWrapperOfType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
		var y = ((i != null ? 0 : 1) * 1 + 358);
		a = y;
		bool z = default;
		return z;
	}
	/// <summary>
	/// Fills e from the static call and resets f to 0 before writing 598 into a. A caller reading f
	/// after this call therefore always sees zero, whatever it held before.
	/// </summary>
	static string getIsSecurityTransparentDictionaryToMapAdapter(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l) {
		var m = FullTrustZoneUntrustedActivationAttributeStack();
		e = m;
		uint n = 0U;
		f = n;
		a = 598;
		string o = default;
		return o;
	}
	/// <summary>
	/// Sets only the pair b = 5 and c = 282. The reflection, Python and data-access references pass
	/// through untouched.
	/// </summary>
	static void CCMACPASCALRegister(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
		b = 5;
		c = 282;
	}
	/// <summary>
	/// Invokes the delegate held in the static member's Target field, passing that member itself as
	/// the first argument, followed by k and f. The outcome is stored in m. a then becomes 323 when
	/// the second static member is set and 322 when it is null.
	/// </summary>
	static bool ActivatorCacheEntryAttention(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
		var y = AsyncTaskMethodBuilderDSAParameters.NumberTokenDictionaryEntry.Target(AsyncTaskMethodBuilderDSAParameters.NumberTokenDictionaryEntry, k, f);
		m = y;
		var z = ((AsyncTaskMethodBuilderDSAParameters.CategoryMembershipSectionArgumentItemNotExist == null ? 0 : 1) * 1 + 322);
		a = z;
		bool aa = default;
		return aa;
	}
	/// <summary>
	/// Monitor.Enter sets f to true once the lock on e is taken, and this method returns while
	/// still holding it. Whoever holds f must call Monitor.Exit(e) when f is true, or the lock is
	/// never released. A null e throws ArgumentNullException. a is 526 when the Python engine is
	/// initialized and 528 when it is not, because the step here is 2.
	/// </summary>
	static Task CompatibleFrameworksMetadataEntryDaylightTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i) {
		Monitor.Enter(e, ref f);
		var j = ((Python.Runtime.PythonEngine.IsInitialized != false ? 0 : 1) * 2 + 526);
		a = j;
		Task k = default;
		return k;
	}
	/// <summary>
	/// Writes b = 4 and c = 360 and returns false.
	/// </summary>
	static bool getSortableDateTimePatternTailStream(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
		b = 4;
		c = 360;
		bool y = default;
		return y;
	}
	/// <summary>
	/// Replaces g with its parent directory before testing it. For example, C:\lib\mod.py becomes
	/// C:\lib and a is 626. A bare file name becomes empty, and a root path becomes null; in both
	/// cases a is 627.
	/// </summary>
	static string EnumAppPathDiv(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
		var u = System.IO.Path.GetDirectoryName(g);
		g = u;
		var v = ((string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 626);
		a = v;
		string w = default;
		return w;
	}
	/// <summary>
	/// Version.TryParse writes its result straight into the field of the caller's d, because d is
	/// passed by ref. For example, "3.9.10" parses and a becomes 579, while "3" fails, since
	/// Version needs at least major.minor, and gives 578.
	/// </summary>
	static AppDomainEvidenceFactorysetCurrencyDecimalSeparator getTypesTimeSpan(ref int a, ref int b, ref int c, ref getDefaultBindergetIsMemberRef d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, UnmanagedTypeCODEBASEURL n, CodeIDEPythonComponent o) {
		var p = ((Version.TryParse(d.ExpiredIMembershipCondition.PythonVersion, out d.SecurityCollectionBase) ? 1 : 0) * 1 + 578);
		a = p;
		AppDomainEvidenceFactorysetCurrencyDecimalSeparator q = default;
		return q;
	}
	/// <summary>
	/// Writes b = 4 and c = 351 and returns false.
	/// </summary>
	static bool getDenySetInstanceLdelemR(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
		b = 4;
		c = 351;
		bool y = default;
		return y;
	}
	/// <summary>
	/// Uses a step of 2: a null o gives 757 and a non-null o gives 755. The returned runtime info
	/// is always null.
	/// </summary>
	static PyRuntimeInfo NoZoneFoundDayPatternFlag(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t) {
		var u = ((o != null ? 0 : 1) * 2 + 755);
		a = u;
		PyRuntimeInfo v = default;
		return v;
	}
	/// <summary>
	/// Sets b to 3 and returns false; the GIL state and Python objects are left as they are.
	/// </summary>
	static bool CreateCustomTimeZoneopDivision(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) {
		b = 3;
		bool m = default;
		return m;
	}
	/// <summary>
	/// Reads f as UTF-8 JSON bytes. Malformed JSON throws out of this method, since nothing here
	/// catches it. The JSON literal null yields a null g and a = 479; any object yields 478.
	/// </summary>
	static bool PublisherIdentityPermissionExport(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t) {
		var u = JsonSerializer.Deserialize<UnmanagedTypeCODEBASEURL>(f);
		g = u;
		var v = ((g != null ? 0 : 1) * 1 + 478);
		a = v;
		bool w = default;
		return w;
	}
	/// <summary>
	/// Sets only b to 4.
	/// </summary>
	static void LIBFLAGFRESTRICTEDGetTypeKind(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) {
		b = 4;
	}
	/// <summary>
	/// Directory.Exists returns false rather than throwing for a null, empty or inaccessible path.
	/// So a is 702 only for an existing folder and 701 in every other case.
	/// </summary>
	static List<string> GetInteropFieldTypeAndNameFromXmlAttributeCopyTo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) {
		var n = ((Directory.Exists(m) ? 1 : 0) * 1 + 701);
		a = n;
		List<string> o = default;
		return o;
	}
	/// <summary>
	/// Sets only b to 4.
	/// </summary>
	static void MethodOnTypeBuilderInstantiationGetAsyncResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
		b = 4;
	}
	/// <summary>
	/// Stores l at slot k of array i. A k outside 0 to i.Length - 1 throws IndexOutOfRangeException
	/// before a is set to 238.
	/// </summary>
	static void SectionNameLastWriteTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
		i[k] = l;
		a = 238;
	}
	static bool ManifestBasedResourceGrovelerIsOut(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
		b = 3;
		bool o = default;
		return o;
	}
	/// <summary>
	/// Releases the disposable held by the component. The early return with a = 457 covers the case
	/// where nothing is held. The object is disposed first, and then all three related fields are
	/// cleared. Because of this order, a repeated call finds null and does not dispose the same
	/// object twice.
	/// </summary>
	static void FiltersgetNativeDigits(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) {
		var e = d.GetRawCertDataCreateSignature;
		if (e == null) {
			a = 457;
			return;
		}
		e.Dispose();
		d.StoreOperationInstallDeploymentgetLastWriteTime = null;
		d.HexFormatCLAIMVALUESATTRIBUTEV = null;
		d.GetRawCertDataCreateSignature = null;
		b = 0;
	}
	/// <summary>
	/// Writes b = 5 and c = 511 and returns false.
	/// </summary>
	static bool IntrospectiveSortUtilitiesFileDialogPermission(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
		b = 5;
		c = 511;
		bool o = default;
		return o;
	}
	/// <summary>
	/// Sets b to 0 and returns null without looking up f in module e.
	/// </summary>
	static Python.Runtime.PyObject FlattenFormC(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f) {
		b = 0;
		return null;
	}
	/// <summary>
	/// Writes the fixed value 175 into a and returns a null list.
	/// </summary>
	static List<DependentOSDataThreadPriority> EndInvokeCalledwrittenSoFar(ref int a, ref int b, ref int c, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
		a = 175;
		List<DependentOSDataThreadPriority> be = default;
		return be;
	}
	/// <summary>
	/// Disposes the caller's list enumerator, because m is passed by ref. b is then set to 4 and a
	/// null list is returned.
	/// </summary>
	static List<string> MutexCleanupInfoPentityDecl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) {
		m.Dispose();
		b = 4;
		List<string> p = default;
		return p;
	}
	/// <summary>
	/// Disposing the GIL state releases the Python GIL taken earlier with Py.GIL(). Python objects
	/// must not be touched on this thread after this call unless the GIL is taken again.
	/// </summary>
	static bool getTotalMillisecondsISecurableChannel(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
		i.Dispose();
		b = 3;
		bool y = default;
		return y;
	}
	/// <summary>
	/// Takes the Python GIL and returns with it still held, storing the handle in f. The holder of
	/// f must dispose it on the same thread, or other threads waiting for Python stay blocked.
	/// </summary>
	static bool KeyedCollectiongetResponseXmlNamespace(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n) {
		var o = Python.Runtime.Py.GIL();
		f = o;
		a = 407;
		bool p = default;
		return p;
	}
	/// <summary>
	/// Writes 182 into a when the static member is set and 181 when it is null.
	/// </summary>
	static List<DependentOSDataThreadPriority> ModuleRefgetScope(ref int a, ref int b, ref int c, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
		var be = ((StrongNameKeyInstallChangeExtension.ETWGetEffectiveDateString == null ? 0 : 1) * 1 + 181);
		a = be;
		List<DependentOSDataThreadPriority> bf = default;
		return bf;
	}
	/// <summary>
	/// Advances n before comparing it with the length of m. For example, with three entries and n =
	/// 1, n becomes 2 and a is 655 - 21 = 634. With n = 2, n becomes 3 and a is 655. A null m
	/// throws NullReferenceException after n has already been incremented.
	/// </summary>
	static string NullableCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
		var u = n + 1;
		n = u;
		var v = ((n < m.Length ? 1 : 0) * -21 + 655);
		a = v;
		string w = default;
		return w;
	}
	/// <summary>
	/// Disposes the caller's process handle, which releases the handle without ending the process,
	/// and then sets b to 3.
	/// </summary>
	static string NoThrowOnInvalidTimeStreamingContextStates(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
		e.Dispose();
		b = 3;
		string q = default;
		return q;
	}
	/// <summary>
	/// Sets b to 0 and returns null.
	/// </summary>
	static string AccessRightTypeCrossThreadDependencyNotification(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
		b = 0;
		return null;
	}
	/// <summary>
	/// Resets the counter z to 0 and writes 250 into a.
	/// </summary>
	static void TypeLibVersionAttributeIsMulticast(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
		var al = 0;
		z = al;
		a = 250;
	}
	/// <summary>
	/// Writes b = 5 and c = 485 and returns false.
	/// </summary>
	static bool LaunchAppInTypeVariableCountFlag(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t) {
		b = 5;
		c = 485;
		bool u = default;
		return u;
	}
	/// <summary>
	/// Writes 443 into a when d holds an object and 442 when it is null, and returns null in both
	/// cases.
	/// </summary>
	static Python.Runtime.PyObject CurrentThreadRequiresSecurityContextCapturegetDefaultThreadCurrentUICulture(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f) {
		var g = ((d == (Python.Runtime.PyObject)null ? 0 : 1) * 1 + 442);
		a = g;
		Python.Runtime.PyObject i = default;
		return i;
	}
	/// <summary>
	/// Writes 248 into a when flag aa is true and 249 when it is false.
	/// </summary>
	static void FCanCreategetEncodedArrayType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
		var am = ((aa ? 0 : 1) * 1 + 248);
		a = am;
	}
	/// <summary>
	/// Writes b = 4 and c = 681 and returns a null string.
	/// </summary>
	static string NeverCloseOverNullEVENTACTIVITYCTRLCREATEID(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
		b = 4;
		c = 681;
		string q = default;
		return q;
	}
	/// <summary>
	/// Sets b to 3 and returns false.
	/// </summary>
	static bool NullablegetOptionalCalendars(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) {
		b = 3;
		bool m = default;
		return m;
	}
	/// <summary>
	/// The as cast leaves y null when u is null or its enumerator does not implement IDisposable.
	/// That null case gives a = 187, so disposal can be skipped; a disposable enumerator gives 186.
	/// </summary>
	static List<DependentOSDataThreadPriority> UCOMIConnectionPointChannelDataStore(ref int a, ref int b, ref int c, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
		var be = (u as IDisposable);
		y = be;
		var bf = ((y != null ? 0 : 1) * 1 + 186);
		a = bf;
		List<DependentOSDataThreadPriority> bg = default;
		return bg;
	}
}
