/*
 * Holds static step routines for a Grasshopper component that runs Python through Python.NET. Each
 * routine receives its caller's locals as ref parameters, so values it writes, such as loop
 * indices, enumerators, GIL states and found runtimes, are still there for whichever routine runs
 * next. A routine does one small piece of work, such as advancing an index, disposing a handle,
 * resetting component fields or testing a path, process or version, and then writes integer codes
 * into a, b or c. Where a choice is made, a boolean becomes 0 or 1 and is scaled and offset, so a
 * single expression yields one of two codes. Apart from the one that hands back its flag, the
 * value-returning routines return default and report only through these ref codes.
 */
#define nodebug
namespace GhostWriter;

using static System.Math;
using static System.Char;
using static System.String;
using static System.Console;
using static System.Globalization.CultureInfo;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;
using System.Text.RegularExpressions;

using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Globalization;

using Grasshopper;
using GH_IO;
using GH_IO.Serialization;
using Rhino;
using Rhino.Commands;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Eto;
using Eto.Forms;
using System.Diagnostics;
using System.Threading;
using System.Collections.Immutable;
using System.Security.Cryptography;



#nullable enable

using System;
using System.Security.Cryptography;

#nullable enable
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{

	/// <summary>
	/// Advances the shared index z over list f and writes the follow-up code into a, leaving every
	/// other argument untouched.
	/// </summary>
	private static void setNewLinegetNoAsyncCurrentCulture(ref int a, ref int b, ref int c, Exception? d,
		ref object? e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? g,
		ref object?[]? i, ref int j, ref int k, ref object? l, ref Type? m, ref object? n, ref System.Reflection.MethodInfo? o, ref object?[]? p,
		ref System.Reflection.MethodInfo? q, ref object? r, ref Type? s, ref object? t, ref System.Reflection.MethodInfo? u, ref object?[]? v,
		ref Py.GILState w, ref List<PyObject>? x, ref PyDict? y, ref int z, ref bool aa, ref PyTuple? ab, ref PyObject? ac, ref PyTuple? ad,
		ref int ae, ref int af, ref PyObject? ag, ref PythonException? ah, ref Exception? ai, CodeIDEPythonComponent aj, IGH_DataAccess? ak)
	{
		z = z + 1;
		// While z is below f.Count, a becomes 242 (1 * -6 + 248); once z reaches the count, a
		// becomes 248. The null-forgiving operator does not guard anything, so a null f throws
		// NullReferenceException.
		a = (z < f!.Count ? 1 : 0) * -6 + 248;
	}

	/// <summary>
	/// Writes 3 into b and nothing else; all of the ref state passes through unchanged.
	/// </summary>
	private static void GetStringArrayIsConstructor(ref int a, ref int b, ref int c, Exception? d,
		ref object? e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? g,
		ref object?[]? i, ref int j, ref int k, ref object? l, ref Type? m, ref object? n, ref System.Reflection.MethodInfo? o, ref object?[]? p,
		ref System.Reflection.MethodInfo? q, ref object? r, ref Type? s, ref object? t, ref System.Reflection.MethodInfo? u, ref object?[]? v,
		ref Py.GILState w, ref List<PyObject>? x, ref PyDict? y, ref int z, ref bool aa, ref PyTuple? ab, ref PyObject? ac, ref PyTuple? ad,
		ref int ae, ref int af, ref PyObject? ag, ref PythonException? ah, ref Exception? ai, CodeIDEPythonComponent aj, IGH_DataAccess? ak)
	{
		b = 3;
	}

	/// <summary>
	/// Writes 4 into b and returns false, leaving all other ref state as it was.
	/// </summary>
	private static bool HashElementDigestValueSetAddOnMethod(ref int a, ref int b, ref int c, Exception? d, ref string? e, ref string? f, ref HashSet<string>? g,
		ref Py.GILState i, ref object? j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref IEnumerator? p, ref object? q,
		ref string? r, ref IDisposable? s, ref int t, ref string? u, ref bool v, ref string? w, CodeIDEPythonComponent x)
	{
		b = 4;
		return default;
	}

	private static string URLChangeAccessControl(ref int a, ref int b, ref int c, Exception? d,
		ref System.Diagnostics.Process? e, ref object? f, ref Regex? g, ref IEnumerator? i, ref string? j, ref string? k, ref string? l, ref string? m,
		ref string? n, ref string? o, ref IDisposable? p)
	{
		// Path.GetDirectoryName yields null for a null or root path, which is why l is tested
		// right after.
		l = Path.GetDirectoryName(j);
		// A directory found gives 665 (0 * 4 + 665); a null result gives 669.
		a = (l != null ? 0 : 1) * 4 + 665;
		return default;
	}

	/// <summary>
	/// Ends the use of the IDisposable held in y, then writes 4 into b; the list it returns is
	/// null.
	/// </summary>
	private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> GetAsciiIConstantMembershipCondition(ref int a, ref int b, ref int c, Exception? d,
		ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? e, ref string? f, ref string[]? g, ref object? i, ref string? j, ref Py.GILState k, ref object? l,
		ref object? m, ref object? n, ref IEnumerator? o, ref object? p, ref object? q, ref string? r, ref Dictionary<string, (string, string)>? s, ref Regex? t, ref IEnumerator? u,
		ref string? v, ref string? w, ref string? x, ref IDisposable? y, ref Dictionary<string, (string, string)>? z, ref bool aa, ref string[]? ab, ref int ac, ref string? ad,
		ref Match? ae, ref int af, ref int ag, ref int ah, ref int ai, ref object? aj, ref string? ak, ref string? al, ref bool am, ref string? an, ref string? ao, ref List<string>? ap,
		ref object? aq, ref object? ar, ref object? @as, ref object? at, ref List<string>? au, ref object? av, ref object? aw, ref IEnumerator? ax, ref object? ay, ref int az, ref string? ba, ref bool bb, ref string? bc, CodeIDEPythonComponent bd)
	{
		// y must already hold an object here, because calling Dispose through a null y throws.
		y!.Dispose();
		b = 4;
		return default!;
	}

	private static void ConstructorOnTypeBuilderInstantiationSerializationInvalidOnDeser(ref int a, ref int b, ref int c,
		ref CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee d, ref object? e, ref DefaultInterpolatedStringHandler f,
		CodeIDEPythonComponent g)
	{
		// Reads the static pyRuntimeInfo, which must be non-null. A null or empty PythonHome gives
		// 548 (1 * 1 + 547); a set PythonHome gives 547.
		a = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 547;
	}

	private static string DateTimeStylesPartitioner(ref int a, ref int b, ref int c, Exception? d, ref List<string>? e, ref string? f,
		ref string? g, ref object? i, ref string? j, ref List<string>.Enumerator k, ref string? l, ref string[]? m, ref int n, ref string? o, ref IEnumerator<string>? p,
		ref string? q, ref IEnumerator<string>? r, ref string? s, ref string? t)
	{
		// While n is below m.Length, a becomes 631 (652 - 21); once n reaches the length, a
		// becomes 652.
		a = (n < m!.Length ? 1 : 0) * -21 + 652;
		return default!;
	}

	private static List<string>? RoundgetKeyAvailable(ref int a, ref int b, ref int c, Exception? d, ref object? e, ref string? f,
		ref List<string>? g, ref HashSet<string>? i, ref string[]? j, ref int k, ref string? l, ref List<string>.Enumerator m, ref string? n, CodeIDEPythonComponent o)
	{
		// The increment happens before the test, so for a three-element j, k moving from 1 to 2
		// still gives 726 (736 - 10), and moving from 2 to 3 gives 736.
		k = k + 1;
		a = (k < j!.Length ? 1 : 0) * -10 + 736;
		return default;
	}

	/// <summary>
	/// Disposes the Py.GILState held in e, which releases the Python interpreter lock that state
	/// represents, then writes 3 into b. After this no Python objects may be touched until the lock
	/// is taken again.
	/// </summary>
	private static void GetParamCustDataUnicodeEncoded(ref int a, ref int b, ref int c, Exception? d,
		ref Py.GILState? e, CodeIDEPythonComponent f)
	{
		((IDisposable)e!).Dispose();
		b = 3;
	}

	/// <summary>
	/// Sets three fields of component d to null and writes 0 into b; the objects they referenced
	/// are dropped here without being disposed.
	/// </summary>
	private static void getANSICodePageJitImmediate(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
	{
		d.PUBLICKEYFormatStubInfo = null;
		d.StopListeningCalendarAlgorithmType = null;
		d.getProduceLegacyHmacValuesEqualityComparer = null;
		b = 0;
	}

	private static bool PrincipalMessageData(ref int a, ref int b, ref int c, Exception? d, ref Py.GILState? e, ref PyObject? f,
		ref PyObject? g, ref bool i, CodeIDEPythonComponent j, PyObject? k, IGH_PreviewArgs? l)
	{
		// An initialized Python engine gives 422; an uninitialized one gives 421, so the engine
		// state decides which code follows.
		a = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 421;
		return default;
	}

	/// <summary>
	/// Writes 3 into b and returns null, changing nothing else.
	/// </summary>
	private static string MetadataSectionDependentOSDataLocation(ref int a, ref int b, ref int c, Exception? d,
		ref System.Diagnostics.Process? e, ref object? f, ref Regex? g, ref IEnumerator? i, ref string? j, ref string? k, ref string? l,
		ref IDisposable? m)
	{
		b = 3;
		return default!;
	}

	private static void ArgumentAddingDuplicategetIsConstructedGenericType(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
	{
		// Replaces m_attributes with a new AnonymousConcurrentQueue built around this component,
		// then writes 0 into b.
		d.m_attributes = new AnonymousConcurrentQueue(d);
		b = 0;
	}

	private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? setUIContextStackFrame(ref int a, ref int b, ref int c, Exception? d,
		ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? e, ref string? f, ref string[]? g, ref object? i, ref string? j,
		ref Py.GILState k,
		ref object? l, ref object? m, ref object? n, ref IEnumerator? o, ref object? p, ref object? q, ref string? r,
		ref Dictionary<string, (string, string)>? s, ref Regex? t, ref IEnumerator? u, ref string? v, ref string? w, ref string? x,
		ref IDisposable? y, ref Dictionary<string, (string, string)>? z, ref bool aa, ref string[]? ab, ref int ac,
		ref string? ad, ref Match? ae, ref int af, ref int ag, ref int ah, ref int ai, ref object? aj, ref string? ak,
		ref string? al, ref bool am, ref string? an, ref string? ao, ref List<string>? ap, ref object? aq, ref object? ar, ref object? @as,
		ref object? at, ref List<string>? au, ref object? av, ref object? aw, ref IEnumerator? ax, ref object? ay, ref int az,
		ref string? ba, ref bool bb, ref string? bc, CodeIDEPythonComponent bd)
	{
		// ap is replaced with an empty list each time this step runs, so anything collected there
		// earlier is discarded.
		ap = new List<string>();
		// A non-null LocalDataStoreOff.GuaranteeSizeOperationCompleted gives 106; a null one gives
		// 105.
		a = (LocalDataStoreOff.GuaranteeSizeOperationCompleted != null ? 1 : 0) * 1 + 105;
		return default;
	}



	/// <summary>
	/// Writes 4 into b and 650 into c without touching the other arguments, then returns null.
	/// </summary>
	private static string MoveTimerToCorrectListSharedLong(ref int a, ref int b, ref int c, Exception? d, ref List<string> e,
		ref string? f, ref string? g, ref object? i, ref string? j, ref List<string>.Enumerator k, ref string? l, ref string[]? m, ref int n, ref string? o,
		ref IEnumerator<string>? p, ref string? q, ref IEnumerator<string>? r, ref string? s, ref string? t)
	{
		b = 4;
		c = 650;
		return default!;
	}

	private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? getCompletedTaskUnsolicitedInput(ref int a, ref int b, ref int c, Exception? d,
		ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? e, ref string? f, ref string[]? g, ref object? i, ref string? j,
		ref Py.GILState k, ref object? l, ref object? m, ref object? n, ref IEnumerator? o, ref object? p, ref object? q, ref string? r,
		ref Dictionary<string, (string, string)>? s, ref Regex? t, ref IEnumerator? u, ref string? v, ref string? w, ref string? x,
		ref IDisposable? y, ref Dictionary<string, (string, string)>? z, ref bool aa, ref string[]? ab, ref int ac, ref string? ad,
		ref Match? ae, ref int af, ref int ag, ref int ah, ref int ai, ref object? aj, ref string? ak, ref string? al, ref bool am,
		ref string? an, ref string? ao, ref List<string>? ap, ref object? aq, ref object? ar, ref object? @as, ref object? at,
		ref List<string>? au, ref object? av, ref object? aw, ref IEnumerator? ax, ref object? ay, ref int az, ref string? ba, ref bool bb, ref string? bc, CodeIDEPythonComponent bd)
	{
		// k is the GIL state slot: a held state gives 197, an empty slot gives 198.
		a = (k != null ? 0 : 1) * 1 + 197;
		return default;
	}
	#nullable disable

	private static List<string>? BCLDebugAceType(ref int a, ref int b, ref int c, Exception? d, ref List<string>? e, ref bool f, ref string? g, ref object? i,
		ref IEnumerator<string>? j, ref string? k, ref string? l, ref string? m)
	{
		// Nullable checks are off from here, and e must be non-null. List<string>.Contains
		// compares ordinally and case-sensitively, so "Numpy" does not match "numpy"; a match
		// gives 722, no match 721.
		a = (e.Contains(l) ? 1 : 0) * 1 + 721;
		return default;
	}

	private static string DoNotVerifygetIsImpersonating(ref int a, ref int b, ref int c, Exception? d, ref System.Diagnostics.Process? e,
		ref object? f, ref Regex? g, ref IEnumerator? i, ref string? j, ref string? k, ref string? l, ref string? m, ref string? n, ref string? o, ref IDisposable? p)
	{
		// Writes 669 into a unconditionally, the same code the failed directory lookup above
		// produces.
		a = 669;
		return default;
	}

	private static List<PyRuntimeInfo> TimeZoneInfoComparerEmitCall(ref int a, ref int b, ref int c, Exception? d, ref bool e,
		ref List<PyRuntimeInfo>? f, ref List<string>.Enumerator g, ref string? i, ref string? j, ref PyRuntimeInfo? k, ref string? l, CodeIDEPythonComponent m)
	{
		// The helper checks runtime k and passes a string out through l. Success gives 561 and
		// failure 562, and l is overwritten either way.
		a = (CreateQualifiedNameRegisterActivatedServiceType(k, out l) ? 0 : 1) * 1 + 561;
		return default;
	}


	private static Dictionary<string, object>? SetUnderlyingWriterGenerateIV(ref int a , ref int b , ref int c , ref Dictionary<string, object>? d, ref object? e)
	{
		// Tests the static pyRuntimeInfo: a value present gives 7, none gives 6.
		a = (pyRuntimeInfo != null ? 1 : 0) * 1 + 6;
		return default;
	}

	private static List<string>? SafeKeyHandleRemotingSurrogate(ref int a, ref int b, ref int c, Exception? d, ref object? e,
		ref string? f, ref List<string>? g, ref HashSet<string>? i, ref string[] j, ref int k, ref string? l,
		ref List<string>.Enumerator m, ref string? n, CodeIDEPythonComponent o)
	{
		// Writes 5 into b and 734 into c and returns null; j is declared non-nullable here, unlike
		// the matching array in the sibling routines.
		b = 5;
		c = 734;
		return default;
	}

	private static void EntryPointNotFoundExceptionLongPathDirectory(ref int a, ref int b, ref int c, Exception? d, ref object? e,
		ref ToolStripMenuItem? f, ref List<PyRuntimeInfo>? g, ref ToolStripMenuItem? i, ref ToolStripMenuItem? j, ref List<PyRuntimeInfo>.Enumerator k,
		ref PyRuntimeInfo? l, ref AccountPolicyAdminsSidTimeZoneInfoResult? m, CodeIDEPythonComponent n, ToolStripDropDown o)
	{
		// Writes 3 into b and 51 into c; the menu items, runtime list and enumerator are left as
		// they are.
		b = 3;
		c = 51;
	}



	private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? getIsStoppedgetCharUnknownLow(ref int a, ref int b, ref int c, Exception? d,
		ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? e, ref string? f, ref string[]? g, ref object? i, ref string? j, ref Py.GILState k, ref object? l,
		ref object? m, ref object? n, ref IEnumerator? o, ref object? p, ref object? q, ref string? r, ref Dictionary<string, (string, string)>? s, ref Regex? t, ref IEnumerator? u,
		ref string? v, ref string? w, ref string? x, ref IDisposable? y, ref Dictionary<string, (string, string)>? z, ref bool aa, ref string[]? ab, ref int ac, ref string? ad,
		ref Match? ae, ref int af, ref int ag, ref int ah, ref int ai, ref object? aj, ref string? ak, ref string? al, ref bool am, ref string? an, ref string? ao, ref List<string>? ap,
		ref object? aq, ref object? ar, ref object? @as, ref object? at, ref List<string>? au, ref object? av, ref object? aw, ref IEnumerator? ax, ref object? ay, ref int az, ref string? ba, ref bool bb, ref string? bc, CodeIDEPythonComponent bd)
	{
		// MoveNext itself moves u forward, so this step must run exactly once per item. Another
		// item gives 136 (140 - 4), and the end of the sequence gives 140.
		a = (u.MoveNext() ? 1 : 0) * -4 + 140;
		return default;
	}

	private static bool RealErrorObjectLinux(ref int a, ref int b, ref int c, Exception? d, ref List<string>? e, ref object? f,
		ref string? g, ref bool i, ref Exception? j, string k, CodeIDEPythonComponent l)
	{
		// Writes 385 into a and returns false, with no other effect.
		a = 385;
		return default;
	}

	private static string BindToNameNested(ref int a, ref int b, ref int c, ref object? d,
		ref string? e, ref System.Diagnostics.Process? f, ref System.Diagnostics.Process? g, ref Task<string>? i, ref Task<string>? j, ref string? k, ref string? l,
		CodeIDEPythonComponent m)
	{
		// Process.ExitCode can only be read after the process has exited, otherwise it throws
		// InvalidOperationException. Exit code 0 gives 376 and any other code gives 375.
		a = (g.ExitCode != 0 ? 0 : 1) * 1 + 375;
		return default;
	}

	private static void TransliteratedEnglishsetCalendarWeekRule(ref int a, ref int b, ref int c, Exception? d,
		ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string>? f, CodeIDEPythonComponent g)
	{
		// Writes 283 into a, leaving the message enumerator and current tuple unchanged.
		a = 283;
	}

	private static void NullableMarshalersetVersion(ref int a, ref int b, ref int c, Exception? d, System.Diagnostics.Process? e)
	{
		// Writes 0 into b; the process argument is not read.
		b = 0;
	}

	private static CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee AssemblyIdentityClassInterfaceType(ref int a, ref int b, ref int c,
		ref CodeIDEPythonComponent.ConvertFromUtfAssemblyAttributesGoHereS d, ref List<PyRuntimeInfo>? e, ref object? f, ref PyRuntimeInfo? g,
		ref PyRuntimeInfo? i, ref PyRuntimeInfo? j, ref DefaultInterpolatedStringHandler k, ref string? l, ref DefaultInterpolatedStringHandler m,
		CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse n, CodeIDEPythonComponent o)
	{
		// Version.TryParse writes its result into the struct field through the out argument, which
		// works because d is passed by ref. A string such as "3.11" succeeds and gives 576; an
		// unparsable or null string leaves the field null and gives 575.
		a = (Version.TryParse(d.EventPayloadUniqueKeyContainerName.PythonVersion, out d.CrossAppDomainChannelFNonExtensible) ? 1 : 0) * 1 + 575;
		return default;
	}

	private static void CategoryMembershipEntryFieldIdIncreaseQuota(ref int a, ref int b, ref int c, Exception? d, ref object? e,
	ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? g,
	ref object?[]? i, ref int j, ref int k, ref object? l, ref Type? m, ref object? n, ref System.Reflection.MethodInfo? o, ref object?[]? p,
	ref System.Reflection.MethodInfo? q, ref object? r, ref Type? s, ref object? t, ref System.Reflection.MethodInfo? u, ref object?[]? v,
	ref Py.GILState w, ref List<PyObject>? x, ref PyDict? y, ref int z, ref bool aa, ref PyTuple? ab, ref PyObject? ac, ref PyTuple? ad,
	ref int ae, ref int af, ref PyObject? ag, ref PythonException? ah, ref Exception? ai, CodeIDEPythonComponent aj, IGH_DataAccess? ak)
	{
		// Fresh containers are made each time this step runs: x for positional Python arguments
		// and y for a new Python dictionary object.
		x = new List<PyObject>();
		y = new PyDict();
		// Writes 241 into a after both containers exist, so later steps can assume x and y are
		// non-null.
		a = 241;
	}

	/// <summary>
	/// Writes 4 into b and returns false, identical in effect to the routine near the top with the
	/// same parameter shape.
	/// </summary>
	private static bool CMSSECTIONIDDIRECTORYSECTIONTaskWaitContinuationComplete(ref int a, ref int b, ref int c, Exception? d,
		ref string? e, ref string? f, ref HashSet<string>? g, ref Py.GILState i, ref object? j, ref object? k, ref object? l, ref object? m,
		ref IEnumerator? n, ref object? o, ref IEnumerator? p, ref object? q, ref string? r, ref IDisposable? s, ref int t, ref string? u, ref bool v,
		ref string? w, CodeIDEPythonComponent x)
	{
		b = 4;
		return default;
	}

	private static void SafeLibraryHandleSafeArrayAsSystemArray(ref int a, ref int b, ref int c, Exception? d,
		ref string? e, ref string? f, ref Py.GILState g, ref object? i, ref object? j, ref PyModule? k, ref RhinoDoc? l,
		ref GH_Document? m, ref PyObject? n, ref Exception? o, CodeIDEPythonComponent p)
	{
		// A set SubcategoryMembershipFormIdna on component p gives 460; a null one gives 461.
		a = (p.SubcategoryMembershipFormIdna != null ? 0 : 1) * 1 + 460;
	}



	private static void IReferenceFactorygetCer(ref int a, ref int b, ref int c, Exception? d, ref Task? e, ref object? f, 
		ref TaskAwaiter g, ref Py.GILState i, ref Exception? j, ref Exception? k, ref string? l, CodeIDEPythonComponent m)
	{
		// Runs the component's BeforeSolveInstance hook before recording 4 in b and 222 in c, so
		// the hook's work is done before either code is seen.
		m.BeforeSolveInstance();
		b = 4;
		c = 222;
	}

	private static string DESCKINDNONEIChannelReceiver(ref int a, ref int b, ref int c, Exception? d, ref System.Diagnostics.Process? e,
		ref object? f, ref Regex? g, ref IEnumerator? i, ref string? j, ref string? k, ref string? l, ref IDisposable? m)
	{
		// m must hold an object; Dispose is called without a null check, then b becomes 3.
		m.Dispose();
		b = 3;
		return default;
	}

	private static PyRuntimeInfo? getSupportUrlCondition(ref int a, ref int b, ref int c, Exception? d,
		ref object? e, ref System.Diagnostics.Process? f, ref string? g, ref string? i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo? k, ref string?[]? l, ref PyRuntimeInfo? m,
		ref string? n, ref string? o, ref Exception? p, ref string? q, string? r, bool s, bool t)
	{
		// The factor is 2 here, so a null o gives 754 (1 * 2 + 752) and a non-null o gives 752.
		a = (o != null ? 0 : 1) * 2 + 752;
		return default;
	}

	private static CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee ThreeLetterISOLanguageNameThreadTransferReceiveHandledObj(ref int a, ref int b, ref int c,
		ref CodeIDEPythonComponent.ConvertFromUtfAssemblyAttributesGoHereS d, ref List<PyRuntimeInfo>? e, ref object? f, ref PyRuntimeInfo? g, ref PyRuntimeInfo? i,
		ref PyRuntimeInfo? j, ref DefaultInterpolatedStringHandler k, ref string? l, ref DefaultInterpolatedStringHandler m,
		CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse n, CodeIDEPythonComponent o)
	{
		// FirstOrDefault returns the first runtime in e that satisfies the predicate d.OIAlways,
		// or null when e is empty or nothing matches. A null e throws ArgumentNullException.
		PyRuntimeInfo? matchingRuntime = e.FirstOrDefault(d.OIAlways);
		g = matchingRuntime;
		// A matching runtime gives 571; no match gives 572, and g is left null.
		a = (g != null ? 0 : 1) * 1 + 571;
		return default;
	}

	private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSsetUserQuota(ref int a,
		ref int b, ref int c, Exception? d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? e, ref string? f, ref string[]? g,
		ref object? i, ref string? j, ref Py.GILState k, ref object? l, ref object? m, ref object? n, ref IEnumerator? o, ref object? p,
		ref object? q, ref string? r, ref Dictionary<string, (string, string)>? s, ref Regex? t, ref IEnumerator? u, ref string? v, ref string? w,
		ref string? x, ref IDisposable? y, ref Dictionary<string, (string, string)>? z, ref bool aa, ref string[]? ab, ref int ac, ref string? ad,
		ref Match? ae, ref int af, ref int ag, ref int ah, ref int ai, ref object? aj, ref string? ak, ref string? al, ref bool am, ref string? an,
		ref string? ao, ref List<string>? ap, ref object? aq, ref object? ar, ref object? @as, ref object? at, ref List<string>? au, ref object? av,
		ref object? aw, ref IEnumerator? ax, ref object? ay, ref int az, ref string? ba, ref bool bb, ref string? bc, CodeIDEPythonComponent bd)
	{
		// A non-null LocalDataStoreOff.MemberEndAttribute gives 159; a null one gives 158.
		a = (LocalDataStoreOff.MemberEndAttribute != null ? 1 : 0) * 1 + 158;
		return default;
	}

	private static void NetworkShortcutsgetWindowHeight(ref int a, ref int b, ref int c, Exception? d, ref List<PyObject> e,
		ref List<object> f, ref Type? g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object? k, ref object? l, PyObject m, IGH_DataAccess n, int o)
	{
		// Writes 293 into a; the lists, enumerator and data access object are not touched.
		a = 293;
	}

	/// <summary>
	/// Returns flag f exactly as it arrived and writes 0 into b; the comparison mode and both
	/// strings are not consulted.
	/// </summary>
	private static bool ChannelUrisFormatWithParameter(ref int a, ref int b, ref int c, Exception? d, ref StringComparison e, ref bool f, string? g, string? i)
	{
		b = 0;
		return f;
	}

	private static Task WindowTopGetDayOfYear(ref int a, ref int b, ref int c, Exception? d, ref object? e, ref bool f, ref Task g, CodeIDEPythonComponent i)
	{
		// Monitor.Exit releases the lock taken on e, and the current thread must own it, otherwise
		// SynchronizationLockException is thrown. A null e throws ArgumentNullException.
		// Afterwards b becomes 4 and the returned Task is null.
		Monitor.Exit(e);
		b = 4;
		return default;
	}

	private static List<string>? GetGenericArgumentsConstructorArguments(ref int a, ref int b, ref int c, Exception? d,
		ref List<string>? e, ref bool f, ref string? g, ref object? i, ref IEnumerator<string>? j, ref string? k, ref string? l, ref string? m)
	{
		// Writes 2 into b and returns null, changing nothing else.
		b = 2;
		return default;
	}

	private static void URLStringGetExecutingAssembly(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
	{
		// Hands string f to the component's own method; d and e are not used. Then b becomes 0.
		g.TokenRestrictedDeviceGroupsStringComparer(f);
		b = 0;
	}

	private static void DebugViewMetadataSectionCompatibleFrameworksData(ref int a, ref int b, ref int c, Exception? d,
		ref object? e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>? g,
		ref object?[]? i, ref int j, ref int k, ref object? l, ref Type? m, ref object? n, ref System.Reflection.MethodInfo? o, ref object?[]? p,
		ref System.Reflection.MethodInfo? q, ref object? r, ref Type? s, ref object? t, ref System.Reflection.MethodInfo? u, ref object?[]? v,
		ref Py.GILState w, ref List<PyObject>? x, ref PyDict? y, ref int z, ref bool aa, ref PyTuple? ab, ref PyObject? ac, ref PyTuple? ad,
		ref int ae, ref int af, ref PyObject? ag, ref PythonException? ah, ref Exception? ai, CodeIDEPythonComponent aj, IGH_DataAccess? ak)
	{
		// y is the Python dictionary slot: when it is missing, a becomes 271, and when present,
		// 270.
		a = (y != null ? 0 : 1) * 1 + 270;
	}


	private static void TraceOperationBeginMagicNumber(ref int a, ref int b, ref int c, Exception? d, ref Py.GILState? e, CodeIDEPythonComponent f)
	{
		// Calls StartRsaFull on component f, then records 4 in b and 450 in c; the GIL state in e
		// is not used.
		f.StartRsaFull();
		b = 4;
		c = 450;
	}

	private static void SetSizeAdmin(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
	{
		// HashSet.Add ignores a string already present, so adding "x" twice keeps one entry.
		// Either way b becomes 0.
		f.Add(e);
		b = 0;
	}
}
