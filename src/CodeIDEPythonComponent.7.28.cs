/*
 * Many small static steps of the Python component's larger routines live here. Each step works on
 * variables that the caller passes by ref, then writes integer codes into a, b or c, which the
 * caller reads to decide what runs next. Most steps compute a as (condition ? x : y) * k + base,
 * so one test picks one of two values, for example 281 or 282. Some steps read or reset shared
 * static fields such as pyRuntimeInfo, LoopGetPermission and pythonReadyThisSolve, so the order in
 * which the caller runs them matters. Steps that build Python objects rely on the caller's
 * Py.GILState being held, as pythonnet requires.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using GhostWriter;
using GhostWriter.src;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp.RuntimeBinder;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Tests only ag and leaves every other ref argument as it was.
		/// </summary>
		private static void LayoutMaskgetEnumName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Takes the null check of ag and maps it to a code: a non-null ag gives 0 * 1 + 281 =
            // 281, and a null one gives 1 * 1 + 281 = 282.
            int al = (ag is not null ? 0 : 1) * 1 + 281;
            a = al;
        }

		/// <summary>
		/// The bool result is always default (false), so the caller must branch on a, not on the
		/// return value.
		/// </summary>
		private static bool getMDLeftToRightEmbedding(ref int a, ref int b, ref int c, ref object d, ref global::System.Text.RegularExpressions.Match e, ref global::System.Version f, string g)
		{
			// Clears the version output first, so a stale value from an earlier pass cannot
			// survive when g holds no text.
			f = null;
			// A null, empty or whitespace-only g gives 799, and any visible text gives 800.
			int h = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 799;
			a = h;
			return default;
			
		}

		private static void DefinePInvokeMethodNumberGroupSeparator(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
		{
			// A blank e gives 329, and e with visible text gives 330. The set f is not consulted
			// in this step.
			int g = (string.IsNullOrWhiteSpace(e) ? 0 : 1) * 1 + 329;
			a = g;
		}

		/// <summary>
		/// Runs no test: it sets b to 5 and c to 746, and the returned list is always null.
		/// </summary>
		private static List<string> LogicalSetDataBooleanTypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			b = 5;
			c = 746;
			return default;
		}

		private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> IsCurrentActivityActiveGeneratedTypeNamePostfix(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref global::System.Text.RegularExpressions.Regex t, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref global::System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// MoveNext advances u as a side effect, so each call consumes one element. While items
			// remain, a = -27 + 179 = 152; when the enumerator is exhausted, a = 179.
			int be = (u.MoveNext() ? 1 : 0) * -27 + 179;
			a = be;
			return default;
		}

		/// <summary>
		/// Works on a struct enumerator: m is passed by ref so that the advance made here persists
		/// in the caller's copy.
		/// </summary>
		private static List<string> getArrayGetSigOfMethodDef(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
		{
			// Appends the current item n to g before advancing, so the last item read is kept even
			// when MoveNext then reports the end.
			g.Add(n);
			// More items give -3 + 756 = 753, and the end of the list gives 756.
			int p = (m.MoveNext() ? 1 : 0) * -3 + 756;
			a = p;
			return default;
		}

		/// <summary>
		/// Parses the interpreter version string held in the runtime info i.
		/// </summary>
		private static bool getKeyCharTypeFilter(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
		{
			// TryParse stores the parsed Version in e, or null on failure. Success gives 788 and
			// failure gives 1 * 2 + 788 = 790; "3.11.5" parses, while "3.11+" does not.
			int j = (Version.TryParse(i.PythonVersion, out e) ? 0 : 1) * 2 + 788;
			a = j;
			return default;
		}

		/// <summary>
		/// Sets only b to 3 and returns a null Task.
		/// </summary>
		private static Task SpacebarHashAlgorithmName(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
		{
			b = 3;
			return default;
		}

		/// <summary>
		/// Deserializes a JSON byte payload into g, then chooses a code from whether the result is
		/// null.
		/// </summary>
		private static bool CategoryMembershipEntryBeginExceptionBlock(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref VTFILETIMEGetUnmanagedType g, ref Version i, ref int j, ref Task k, ref global::System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
		{
			// Malformed JSON throws a JsonException, and this step does not catch it.
			VTFILETIMEGetUnmanagedType v = JsonSerializer.Deserialize<VTFILETIMEGetUnmanagedType>(f);
			g = v;
			// The literal JSON null deserializes to a null object and gives 500; any object gives
			// 499.
			int w = (g is not null ? 0 : 1) * 1 + 499;
			a = w;
			return default;
		}

		/// <summary>
		/// Copies j into l, so later steps read the value from l.
		/// </summary>
		private static string getOperandTypeSoapServices(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref global::System.Text.RegularExpressions.Regex g, ref global::System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			string n = j;
			l = n;
			// Signals through b = 5 and c = 642 instead of through a.
			b = 5;
			c = 642;
			return default;
		}

		private static List<string> SecurityTreatAsSafeAttributeopLessThan(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			b = 5;
			c = 740;
			return default;
		}

		/// <summary>
		/// Packs the Python objects collected in x into one tuple, stored in ab.
		/// </summary>
		private static void GetInspectableArrayCCRESERVED(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// ToArray snapshots the list, so later additions to x do not reach the tuple. Creating
			// a PyTuple needs the GIL to be held.
			PyTuple al = new(x.ToArray());
			ab = al;
			// Sets a to 273 with no condition, so control goes on whatever the tuple contains,
			// including an empty one.
			a = 273;
		}

		/// <summary>
		/// Sets only b to 0 and does not touch the string or the set.
		/// </summary>
		private static void NestedFamORAssemL(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
		{
			b = 0;
		}

		/// <summary>
		/// Reads the static pyRuntimeInfo cache: a null cache gives 4 and a filled one gives 5. The
		/// dictionary result is always null.
		/// </summary>
		private static Dictionary<string, object> PerMilleSymbolsetTaskScheduler(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
		{
			int f = (pyRuntimeInfo == null ? 0 : 1) * 1 + 4;
			a = f;
			return default;
		}

		private static string ImporterEventKindreadPos(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
		{
			// The test is inverted here: a null or empty g gives 651, and any text gives 649.
			int u = (string.IsNullOrEmpty(g) ? 1 : 0) * 2 + 649;
			a = u;
			return default;
		}

		/// <summary>
		/// Calls the component's instance method with the data access ak, the index af and the
		/// Python object ag, and only then signals b = 4 and c = 283. An exception thrown by that
		/// call leaves b and c unchanged.
		/// </summary>
		private static void SynchronizationContextNoFlowAttributeType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			aj.InvalidOperationEnumFailedVersionTargetType(ak, af, ag);
			b = 4;
			c = 283;
		}

		private static string StrongNameKeyPairTraceLoggingDataType(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
		{
			// Creates the file at l or truncates it to zero length. An invalid path or a missing
			// directory throws here.
			File.WriteAllText(l, string.Empty);
			string n = string.Empty;
			b = 0;
			// Returns an empty string, never null, with b set to 0.
			return n;
		}

		private static void FrameworkCulturesIteratorToEnumeratorAdapter(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// Sets b to 3 and performs no other work.
			b = 3;
		}

		/// <summary>
		/// Resets the shared Python runtime state so that the next use must find and start the
		/// interpreter again.
		/// </summary>
		private static void addEventSourceCreatedRevokeObjectBound(ref int a, ref int b, ref int c)
		{
			ToFileTimeIsField = null;
			pyRuntimeInfo = null;
			LoopGetPermission = null;
			TodayOptional = null;
			// Gets a fresh object instead of null, so code that reads this field after the reset
			// still finds a non-null instance.
			AccessMaskDescriptor = new object();
			setPreviousApplicationIdentitygetResourceExposureLevel = null;
			rhinoPyPath = null;
			pyExePath = null;
			pythonReadyThisSolve = false;
			b = 0;
		}

		private static bool RunLocalVariableInfo(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			// Sets only b to 3, leaving the bounding boxes and Python objects as they were.
			b = 3;
			return default;
		}

		/// <summary>
		/// Advances the index m over r.ApplicationTrustISOEncoder and tests whether it is still in
		/// range.
		/// </summary>
		private static void ISCIIEncodingSafeArrayUserDefinedSubType(ref int a, ref int b, ref int c, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
		{
			// The pre-increment updates the caller's m through the ref. The copy in s is not read
			// afterwards.
			int s = ++m;
			// With Count 3, m going from 1 to 2 gives -9 + 224 = 215, meaning more items remain. m
			// going from 2 to 3 gives 224.
			int t = (m < r.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9 + 224;
			a = t;
		}

		private static List<string> IsWindowsIdentityFlowSuppressedIndexOfAny(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			// A true f gives 724, and a false f gives 4 + 724 = 728.
			int n = (f ? 0 : 1) * 4 + 724;
			a = n;
			return default;
		}

		/// <summary>
		/// Checks whether the extension of path k is in the set g.
		/// </summary>
		private static bool ChangeTypegetIsAppEarlierThanWindowsPhoneMango(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
		{
			// GetExtension keeps the leading dot, so "tool.py" gives ".py". A name without an
			// extension gives an empty string, and a null k gives null.
			string o = Path.GetExtension(k);
			l = o;
			// A match gives 527 and a miss gives 526. Whether ".PY" matches ".py" depends on the
			// comparer that g was built with.
			int p = (g.Contains(l) ? 1 : 0) * 1 + 526;
			a = p;
			return default;
		}

		private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParamDefgetDigestAlgorithm(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref global::System.Text.RegularExpressions.Regex t, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref global::System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Calls the stored Target delegate with its holder object as the first argument and aq
			// as the operand, and keeps the result in @as for the caller.
			object be = HostExecutionContextEnumSByteTypeInfo.getKeyNternal.Target.Invoke(HostExecutionContextEnumSByteTypeInfo.getKeyNternal, aq);
			@as = be;
			// A null EntryPointSectionAtRequired gives 128, and a set one gives 129.
			int bf = (HostExecutionContextEnumSByteTypeInfo.EntryPointSectionAtRequired is null ? 0 : 1) * 1 + 128;
			a = bf;
			return default;
		}

		private static void BgeUnInitializationFlags(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			// Sets a to 307 without reading the message enumerator or the current message tuple.
			a = 307;
		}

		/// <summary>
		/// Checks whether the parsed version e is at least 3.14.
		/// </summary>
		private static bool nextPublicKeyAlgorithm(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
		{
			// Version comparison counts missing parts as lower, so 3.14.0 >= 3.14 holds and gives
			// 790, while 3.12.4 gives 791. A null e also compares lower and gives 791.
			int j = (e >= new Version(3, 14) ? 0 : 1) * 1 + 790;
			a = j;
			return default;
		}

		private static bool VARFLAGFHIDDENDarkMagenta(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
		{
			// A missing DLL path gives 796, and a present one gives 795. The file's existence is
			// not checked here.
			int j = (string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * 1 + 795;
			a = j;
			return default;
		}

		private static bool LazyHelpersIsSymbol(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
		{
			// Hands back the flag m as the result, with b = 0.
			bool o = m;
			b = 0;
			return o;
		}

		private static bool getModuleHandleConvertFromUtf(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref VTFILETIMEGetUnmanagedType g, ref Version i, ref int j, ref Task k, ref global::System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
		{
			// Sets only b = 4 and c = 516. The byte payload and the deserialized object are not
			// touched.
			b = 4;
			c = 516;
			return default;
		}

		private static void GetAsyncResultBinaryParser(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref global::System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			// Marks the interpreter as ready for this solve before the cached value is checked.
			pythonReadyThisSolve = true;
			// A null LoopGetPermission gives 234, and a set one gives 233.
			int n = (LoopGetPermission == null ? 1 : 0) * 1 + 233;
			a = n;
		}

		private static void ARMStageComponentFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// Checks whether the Python dictionary y exists: null gives 295, and non-null gives
			// 294.
			int al = (y is not null ? 0 : 1) * 1 + 294;
			a = al;
		}

		private static List<string> CharArrayOnlyGACDomainNeutral(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
		{
			// Trims whitespace first and then double quotes, so '  "C:\lib"  ' becomes C:\lib.
			// Whitespace inside the quotes stays, so ' " x " ' becomes ' x '. An index k outside j
			// throws.
			string p = j[k].Trim().Trim('"');
			l = p;
			// A blank entry gives 7 + 751 = 758, and any other entry gives 751.
			int q = (string.IsNullOrWhiteSpace(l) ? 1 : 0) * 7 + 751;
			a = q;
			return default;
		}

		private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> streamsetAuthenticated(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref global::System.Text.RegularExpressions.Regex t, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref global::System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Sets only b to 4 and returns a null list.
			b = 4;
			return default;
		}

		private static bool NotifyEventCallbackSecurityInfrastructure(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref global::System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			// Releases the disposable s held by the caller. A null s throws a
			// NullReferenceException.
			s.Dispose();
			b = 3;
			return default;
		}

		/// <summary>
		/// Appends l to e and returns that same list instance, not a copy.
		/// </summary>
		private static List<string> IKeyValuePairEnumeratorFullTrustZoneIntranet(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			e.Add(l);
			b = 0;
			return e;
		}

		private static bool ReadBlockAsyncgetUnrestricted(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			// Reads the component's cached PyObject into e.
			PyObject o = n.getIsRetvalAggressiveInlining;
			e = o;
			// A missing object gives 426, and a present one gives 427.
			int p = (e == null ? 0 : 1) * 1 + 426;
			a = p;
			return default;
		}

		private static void SetComObjectDatagetValueType(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
		{
			// File.Exists returns false for a null or invalid path and for a path the process may
			// not read. It does not throw, so this step yields 28 in those cases and 29 only for a
			// file that can be seen.
			int ab = (File.Exists(l) ? 1 : 0) * 1 + 28;
			a = ab;
		}

		private static void GetDeclaredStaticMethodNotInProgress(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// Sets b to 3 and performs no other work.
			b = 3;
		}

		private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> SqrtIMPDEFAULT(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref global::System.Text.RegularExpressions.Regex t, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref global::System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Signals b = 5 and c = 197, and the returned list is always null.
			b = 5;
			c = 197;
			return default;
		}

		private static bool GetEqualityComparerForSerializationgetCheckSumAlgorithmId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
		{
			// Always returns false, with b set to 0.
			bool m = false;
			b = 0;
			return m;
		}

		private static bool FileSystemInfoResultHandlergetRemotingConfiguration(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
		{
			// Returns the flag f as the result, with b = 0. The strings g and i and the comparison
			// e are not used in this step.
			bool j = f;
			b = 0;
			return j;
		}

		private static void AddEventHandlerDebuggingFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
		{
			// A set CMSCOMSERVERFLAGSetCompressedStack gives 484, and a null one gives 485.
			int q = (p.CMSCOMSERVERFLAGSetCompressedStack is not null ? 0 : 1) * 1 + 484;
			a = q;
		}

		private static bool SoapNonNegativeIntegerTraceSynchronousWorkCompletion(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			m = BoundingBox.Empty;
			int o = (n.CMSCOMSERVERFLAGSetCompressedStack is not null ? 0 : 1) * 1 + 423;
			a = o;
			return default;
		}
	}
}
