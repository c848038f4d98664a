/*
 * More step helpers for the same component, written in the same form: locals come in by reference
 * and the methods report progress by writing integer codes into a, b or c. Work shown here
 * includes converting one value into an argument array slot, clearing three cached fields,
 * checking a looked-up string, splitting text into lines and counting them, testing a native
 * handle against zero, checking a suffix, and loading runtime information into the pyRuntimeInfo
 * field. Most methods return their type's default and pass their real results back through ref
 * parameters. The exception is the method that simply hands back its l argument. Two-way choices
 * are written as a 0 or 1 value multiplied and offset into a code, and the comments below trace
 * the resulting numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using Microsoft.CSharp.RuntimeBinder;
using RuntimeBinderException = Microsoft.CSharp.RuntimeBinder.RuntimeBinderException;
namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Converts l and stores the result at index k of the argument array i, then stores code
		/// 259; k must lie within i's bounds or the assignment throws.
		/// </summary>
		private static void getChannelSinkChainDisableSearchDS(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
			i[k] = GhostWriter.src.GetDisplayNameRequires.setPermissionTypesetUri.defaultPermissionSetIDISymbolMethod(l);
			a = 259;
		}

		/// <summary>
		/// Sets b to 4 and returns a null list without reading any other parameter.
		/// </summary>
		private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ResIdCMSENTRYPOINTFLAGCUSTOMUX(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			b = 4;
			List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> be = default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
			return be;
		}

		/// <summary>
		/// Sets b to 4 and c to 704 and returns null.
		/// </summary>
		private static string callconvgetIsFamilyOrAssembly(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
			b = 4;
			c = 704;
			string q = default(string);
			return q;
		}

		/// <summary>
		/// Sets NetworkSidLocation, IsLoggingEnvironmentPermission and
		/// getIsRetvalAggressiveInlining on the component to null, so anything cached in them has
		/// to be rebuilt by whoever reads them next.
		/// </summary>
		private static void setFirstDayOfWeekInTypeMask(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) {
			d.NetworkSidLocation = null;
			d.IsLoggingEnvironmentPermission = null;
			d.getIsRetvalAggressiveInlining = null;
			b = 0;
		}

		/// <summary>
		/// Fetches a string from GetResponsegetLargestWindowWidth into d and encodes whether it has
		/// content.
		/// </summary>
		private static void RegistryTimeZoneInformationGetDayName(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f) {
			string g = GetResponsegetLargestWindowWidth();
			d = g;
			int k;
			// Null and empty are treated the same here: either one gives 606, while any non-empty
			// string gives 607.
			if (string.IsNullOrEmpty(d))
			k = 0; else {
			k = 1;
			}
			int i= k * 1 + 606;
			a = i;
		}

		private static List<string> StrongNameTokenFromAssemblyExsetXmlFieldOrder(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) {
			b = 4;
			List<string> n = default(List<string>);
			return n;
		}

		/// <summary>
		/// Checks the GIL state f and encodes the result: 437 when a state is present and 438 when
		/// it is null. The method always returns false.
		/// </summary>
		private static bool InvalidProgramExceptionSkipVisibilityChecks(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n) {
			int q;
			if (f != null)
			q = 0; else {
			q = 1;
			}
			int o= q * 1 + 437;
			a = o;
			bool p = default(bool);
			return p;
		}

		/// <summary>
		/// Sets b to 4 and c to 622 and returns null.
		/// </summary>
		private static string setIVLSAOBJECTATTRIBUTES(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) {
			b = 4;
			c = 622;
			string m = default(string);
			return m;
		}

		/// <summary>
		/// Passes runtime info m and flag t to setHostCanGenerateopImplicit, then publishes m
		/// through k. The method itself returns null, so callers must read k rather than the return
		/// value.
		/// </summary>
		private static PyRuntimeInfo DebugMessageSetGroup(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t) {
			setHostCanGenerateopImplicit(m, t);
			PyRuntimeInfo u = m;
			k = u;
			b = 3;
			c = 782;
			PyRuntimeInfo v = default(PyRuntimeInfo);
			return v;
		}

		/// <summary>
		/// Returns l unchanged and sets b to 0; the other parameters are ignored.
		/// </summary>
		private static string MemberEndCodeAccessSecurityEngine(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) {
			string m = l;
			b = 0;
			return m;
		}

		/// <summary>
		/// Obtains a native handle for value f, stores it in g, and encodes whether it is zero: 618
		/// for a zero handle and 610 for any other.
		/// </summary>
		private static string DefaultValueRegistryValueKind(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) {
			nint m = ContextCallbackIFileEntry(f);
			g = m;
			int n= (g == System.IntPtr.Zero ? 1 : 0) * 8 + 610;
			a = n;
			string o = default(string);
			return o;
		}

		/// <summary>
		/// Splits text g on '\n' and maps every line through a shared delegate, storing the
		/// resulting array in l.
		/// </summary>
		private static PyRuntimeInfo SponsorStateInfogetIsEvent(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t) {
			// The delegate is cached in a static field on first use by the ?? assignment. Lines
			// still holding '\r' from Windows line endings are passed to the delegate exactly as
			// they are.
			string[] u = g.Split('\n').Select(SerializableAttributecancellationToken.LgetMonitoringTotalProcessorTime ?? (SerializableAttributecancellationToken.LgetMonitoringTotalProcessorTime = SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.FDefaultCollelemShortInlineBrTarget)).ToArray();
			l = u;
			// The arithmetic gives 768 when fewer than 9 lines exist and 769 otherwise; for
			// example, 5 lines gives (1 - 1) * -1 = 0, and adding 768 leaves 768.
			int v= ((l.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 768;
			a = v;
			PyRuntimeInfo w = default(PyRuntimeInfo);
			return w;
		}

		/// <summary>
		/// Sets b to 5 and c to 681 and returns null.
		/// </summary>
		private static string AccessibleFindToken(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
			b = 5;
			c = 681;
			string u = default(string);
			return u;
		}

		/// <summary>
		/// Only sets b to 3.
		/// </summary>
		private static void SoapEntityEventWaitHandleRights(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
			b = 3;
		}

		/// <summary>
		/// Sets b to 5 and c to 743 and returns a null list.
		/// </summary>
		private static List<string> FileAccessMdaHelper(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) {
			b = 5;
			c = 743;
			List<string> n = default(List<string>);
			return n;
		}

		/// <summary>
		/// Advances enumerator o, giving 61 while elements remain (190 - 129) and 190 once the
		/// enumerator is exhausted.
		/// </summary>
		private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ChangeNamedPermissionSetPEPlus(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			int be= (o.MoveNext() ? 1 : 0) * -129 + 190;
			a = be;
			List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> bf = default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
			return bf;
		}

		/// <summary>
		/// Only sets b to 0.
		/// </summary>
		private static void DependentOSMetadataServicePackMajorNoAccess(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e) {
			b = 0;
		}

		/// <summary>
		/// Tests whether string s ends with a three-character suffix and encodes the result as 664
		/// when it matches and 663 when it does not.
		/// </summary>
		private static string IsOSPlatformObjectMode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
			string x = s;
			// The suffix characters are computed from constant pairs at runtime and written into y
			// through the alias i, so i is left holding the same array.
			char[] y = new char[3];
			object u = y;
			i = u;
			((char[])i)[0] = (char)(124u ^ 82u);
			((char[])i)[1] = (char)(19u ^ 99u);
			((char[])i)[2] = (char)(67u ^ 58u);
			// EndsWith here follows the current culture's comparison rules, and s must not be
			// null.
			int v= (x.EndsWith(new string(y)) ? 1 : 0) * 1 + 663;
			a = v;
			string w = default(string);
			return w;
		}

		/// <summary>
		/// Sets b to 5 and c to 183 and returns null.
		/// </summary>
		private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ImpersonateBuiltInPermissionFlag(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			b = 5;
			c = 183;
			List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> be = default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
			return be;
		}

		/// <summary>
		/// Advances enumerator u, giving 114 while elements remain and 118 once it is exhausted.
		/// </summary>
		private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> getBuildNumberIEnumDefinitionIdentity(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			int be= (u.MoveNext() ? 1 : 0) * -4 + 118;
			a = be;
			List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> bf = default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
			return bf;
		}

		/// <summary>
		/// Sets b to 5 and c to 320; the data access, Python object and index parameters are not
		/// used.
		/// </summary>
		private static void GenGcCallbackHStringMarshaler(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) {
			b = 5;
			c = 320;
		}

		/// <summary>
		/// Looks up an IMethodCallMessageSetCheckSum for the component's PropertyXmlNsForClrType,
		/// returns it through d, and copies its Runtime into pyRuntimeInfo. That copy happens
		/// before the Message check, so the field changes whether or not a message is present.
		/// </summary>
		private static void RNGCryptoServiceProviderSetting(ref int a, ref int b, ref int c, ref IMethodCallMessageSetCheckSum d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) {
			IMethodCallMessageSetCheckSum i = g.NullTokenDefaultDacl(g.PropertyXmlNsForClrType);
			d = i;
			pyRuntimeInfo = d.Runtime;
			int k;
			// A non-null Message gives code 559, and a null one gives 560.
			if (d.Message != null)
			k = 0; else {
			k = 1;
			}
			int j= k * 1 + 559;
			a = j;
		}

	}
}
