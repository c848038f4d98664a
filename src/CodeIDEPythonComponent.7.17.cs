/*
 * Static helpers on the Python component, each doing one small step of a larger routine and
 * passing every result back through ref parameters rather than through fields or the return value.
 * The steps include advancing or disposing enumerators, recording regex match groups in a
 * dictionary, converting Python objects to managed values, checking files, directories and
 * strings, reading the current process, and releasing the Python GIL, a Python object or a monitor
 * lock. Each helper writes a numeric value into a, or into b and c, chosen by the outcome of its
 * test. Most returns are default values, so callers must read the ref parameters rather than the
 * return. Component state is reached only through the CodeIDEPythonComponent argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Grasshopper.Kernel;
using Rhino;
using GH_IO.Serialization;
using Python.Runtime;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		private static List<PyRuntimeInfo> QueueUserWorkItemGetAppId(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
		{
			// Disposing the list enumerator ends the loop over g; the returned list is always
			// null, so b carries the result.
			g.Dispose();
			b = 5;
			List<PyRuntimeInfo> n = default;
			return n;
		}

		/// <summary>
		/// Reads the string from OptionsINVOCATIONFLAGSUNKNOWN into d, then sets a to 585 when it
		/// is null or empty and 586 otherwise.
		/// </summary>
		private static void IsDBNullgetProcessId(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
		{
			string o = OptionsINVOCATIONFLAGSUNKNOWN();
			d = o;
			int p;
			if (string.IsNullOrEmpty(d)) p = 0; else {
				p = 1;
			}

			int i = p * 1 + 585;
			a = i;
		}

		private static bool DirectoryNotFoundExceptiongetIsOutputRedirected(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
		{
			// Disposes the string enumerator j before setting b to 4; the returned bool is always
			// false.
			j.Dispose();
			b = 4;
			bool q = default;
			return q;
		}

		private static bool ExpirationgetNext(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			// Does nothing beyond setting b to 0 and returning false.
			bool y = false;
			b = 0;
			return y;
		}

		private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> setIsConsoleEnabledReadWriteParameters(ref int a, ref int b, ref int c, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// The cast throws InvalidCastException if u yields anything but a Match, and Current
			// is only valid after a MoveNext that returned true.
			Match bj = (Match)u.Current;
			// Groups that did not take part in the match give an empty Value, not null, so v, w
			// and x are never null here.
			string be = bj.Groups[1].Value;
			v = be;
			string bf = bj.Groups[2].Value;
			w = bf;
			string bg = bj.Groups[3].Value;
			x = bg;
			// The indexer overwrites existing keys, so when two matches share the same first group
			// the later pair wins and no duplicate-key exception occurs.
			s[v] = (w, x);
			// Advances the match enumerator: a becomes 78 when another match follows (1 * -2 + 80)
			// and 80 when the matches are used up.
			int bh = (u.MoveNext() ? 1 : 0) * -2 + 80;
			a = bh;
			List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> bi = default;
			return bi;
		}

		private static bool DecodeXmlNamespaceForClrTypeNamespacegetStructuralEqualityComparer(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
		{
			// Unlike its siblings, returns the caller's flag m unchanged, with b set to 0.
			bool o = m;
			b = 0;
			return o;
		}

		private static bool SequencePointCountInterfaceIsDual(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			// Resets u to an empty string before it is handed to
			// DictionaryToMapAdapterUnmanagedMemoryAccessor together with the set g.
			string y = string.Empty;
			u = y;
			DictionaryToMapAdapterUnmanagedMemoryAccessor(g, u);
			// When n has another element, a is 1 * -27 + 352 = 325; when it is used up, a is 352.
			int z = (n.MoveNext() ? 1 : 0) * -27 + 352;
			a = z;
			bool aa = default;
			return aa;
		}

		private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> GetGenericArgumentsCO(ref int a, ref int b, ref int c, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Disposes y, the resource the enclosing loop owns; the returned list is null and b
			// becomes 4.
			y.Dispose();
			b = 4;
			List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> be = default;
			return be;
		}

		private static void TraceLoggingTypeInfoNamedPermissionSets(ref int a, ref int b, ref int c, Exception d, Process e)
		{
			// Sets b to 4 and c to 306 and touches nothing else.
			b = 4;
			c = 306;
		}

		private static void CookiessetApplicationId(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
		{
			// File.Exists returns false instead of throwing for a null, empty or malformed path,
			// so a is 23 in those cases and 24 only when the file at e exists.
			int aa = (File.Exists(e) ? 1 : 0) * 1 + 23;
			a = aa;
		}

		private static string GreensetExceptionMessage(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// a is 606 when the enumerator i yields another element (1 * -4 + 610) and 610 when it
			// is used up.
			int o = (i.MoveNext() ? 1 : 0) * -4 + 610;
			a = o;
			string p = default;
			return p;
		}

		private static void SetCompressedStackUserCustomCulture(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
		{
			// EnsureScriptFiles runs before ParseScriptParams, and the parsed result is stored on
			// the component's WriteAllTextTupleElementNamesAttribute member.
			p.EnsureScriptFiles();
			p.WriteAllTextTupleElementNamesAttribute = p.ParseScriptParams();
			// PythonEngine.IsInitialized is true once the Python.NET engine has been initialized
			// in this process, giving a = 460; otherwise a = 459.
			int q = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 459;
			a = q;
		}

		private static void CompactingIsLowSurrogate(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			// Only sets b to 3.
			b = 3;
		}

		private static void TakesSingleByteArgumentSZGenericArrayEnumerator(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
		{
			string i = e.GetRemoveMethodgetDataPointer;
			// The zero-length char array is kept in d as well as used below; new string over it
			// gives an empty string.
			object f = new char[0];
			d = f;
			int j;
			// String != compares by value, so a null member counts as different from the empty
			// string: a is 38 when the member differs and 39 when it is empty.
			if (i != new string((char[])f)) j = 0; else {
				j = 1;
			}

			int g = j * 1 + 38;
			a = g;
		}

		private static void getResourceTypeIdStringSetLengthToFirstNull(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// Stores l at slot k of the argument array i; k must lie within the array's bounds or
			// an IndexOutOfRangeException is thrown.
			i[k] = l;
			a = 238;
		}

		private static void EnsureCurrentThreadHasQueueOEMCodePage(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			// Disposing the Py.GILState releases the Python global interpreter lock taken earlier;
			// it must happen once per acquisition and on the thread that took it.
			i.Dispose();
			b = 3;
		}

		private static void GetRegisteredActivatedServiceTypesgetIsLayoutSequential(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			// Sets b to 4 and c to 223.
			b = 4;
			c = 223;
		}

		private static string getSelfAffectingProcessMgmtGetUniqueObjectForIUnknown(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
		{
			// a is 665 when i yields another element (1 * -8 + 673) and 673 when it is used up.
			int q = (i.MoveNext() ? 1 : 0) * -8 + 673;
			a = q;
			string r = default;
			return r;
		}

		private static bool getStackTraceTokenRestrictedUserClaimAttributes(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
		{
			// Disposing f drops this side's reference to the Python object; f must not be used
			// afterwards. The returned bool is always false.
			f.Dispose();
			b = 3;
			bool m = default;
			return m;
		}

		private static string TraceLoggingDataCollectorParallelInvokeEnd(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
		{
			// Takes the current path from the list enumerator k into l; Directory.Exists returns
			// false for null or invalid paths instead of throwing.
			string u = k.Current;
			l = u;
			int x;
			if (Directory.Exists(l)) x = 0; else {
				x = 1;
			}

			// An existing directory gives a = 633, a missing one 1 * 22 + 633 = 655.
			int v = x * 22 + 633;
			a = v;
			string w = default;
			return w;
		}

		private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> TimeSpanThrowStyleSerializationInvalidOnDeser(ref int a, ref int b, ref int c, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Sets the flag aa to true and a to 90; the returned list is null.
			bool be = true;
			aa = be;
			a = 90;
			List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> bf = default;
			return bf;
		}

		private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> SafeProcessHandleMethodCacheFlags(ref int a, ref int b, ref int c, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Sets a to 194 and returns a null list.
			a = 194;
			List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> be = default;
			return be;
		}

		private static void AssemblyIsolationByRoamingUsergetSetMethod(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
		{
			int j;
			// The static string.Equals treats two nulls as equal and compares ordinally, so case
			// and culture matter: a is 395 on a match and 396 otherwise.
			if (string.Equals(d, g.pUnkgetAssemblyFlags, System.StringComparison.Ordinal)) j = 0; else {
				j = 1;
			}

			int i = j * 1 + 395;
			a = i;
		}

		private static bool RegisteredChannelGetFuncCustData(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
		{
			// Sets b to 0 and returns false without comparing g and i.
			bool j = false;
			b = 0;
			return j;
		}

		private static List<string> getFilterOffsetPreAllocatedOverlapped(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			// a is 710 when j yields another string (1 * -5 + 715) and 715 when it is used up.
			int n = (j.MoveNext() ? 1 : 0) * -5 + 715;
			a = n;
			List<string> o = default;
			return o;
		}

		private static void PUBLICKEYManifestFormats(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			int am;
			// a is 248 when aa is true and 249 when it is false.
			if (aa) am = 0; else {
				am = 1;
			}

			int al = am * 1 + 248;
			a = al;
		}

		private static List<string> GetPrimaryAndSecondaryGetElementType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			int p;
			// a is 717 for a non-null enumerator j and 718 for null, so a null enumerator is
			// caught before MoveNext is called on it.
			if (j != null) p = 0; else {
				p = 1;
			}

			int n = p * 1 + 717;
			a = n;
			List<string> o = default;
			return o;
		}

		private static string setAppDomainManagerAssemblyAllData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
		{
			// Sets b to 0 and returns null.
			b = 0;
			return null;
		}

		private static PyRuntimeInfo ComputeHashTargetFrameworkName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
		{
			// Splits g on '\n' and maps each line through FrameworkNameSurname; the delegate is
			// built once and cached in a static field by the ??= pattern. An empty g still gives
			// one line, and a null g throws NullReferenceException.
			string[] u = Enumerable.ToArray(Enumerable.Select(g.Split('\n'), ReadAllTextUtils.getPartialTrustVisibleAssembliesConvRUn ?? (ReadAllTextUtils.getPartialTrustVisibleAssembliesConvRUn = new Func<string, string>(ReadAllTextUtils.OaepSHABias.FrameworkNameSurname))));
			l = u;
			// With fewer than 9 lines the term is (1 - 1) * -1 = 0, so a = 747; with 9 or more it
			// is (0 - 1) * -1 = 1, so a = 748. For example, 3 lines give 747 and 12 give 748.
			int v = ((l.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 747;
			a = v;
			PyRuntimeInfo w = default;
			return w;
		}

		private static bool LazyCancellationIntToString(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			// Same step as SequencePointCountInterfaceIsDual without its helper call: a is 325
			// while n has elements and 352 after.
			int y = (n.MoveNext() ? 1 : 0) * -27 + 352;
			a = y;
			bool z = default;
			return z;
		}

		private static void EventTooBigsetSelfAffectingProcessMgmt(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
		{
			// Converts the current Python object to the managed type g and appends it to i, so i
			// keeps the Python list's order and keeps duplicates.
			object p = j.Current.AsManagedObject(g);
			k = p;
			i.Add(k);
			// a is 295 when more Python objects follow and 297 once j is used up.
			int q = (j.MoveNext() ? 1 : 0) * -2 + 297;
			a = q;
		}

		private static string getInheritanceFlagsNoThrowOnInvalidTime(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// Sets b to 3 and c to 618 and returns null.
			b = 3;
			c = 618;
			string n = default;
			return n;
		}

		private static bool NonVersionableAttributegetEventName(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref RootDirectoryFromMilliseconds g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
		{
			// Sets b to 4 and c to 495 and returns false.
			b = 4;
			c = 495;
			bool u = default;
			return u;
		}

		private static Task SecurityContextAssemblyIsolationByRoamingUser(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
		{
			// Monitor.Exit throws SynchronizationLockException unless the current thread holds the
			// lock on e, so this must pair with an earlier Monitor.Enter on the same object on the
			// same thread.
			Monitor.Exit(e);
			b = 1;
			Task j = default;
			return j;
		}

		private static PyRuntimeInfo GBEncodinggetAuthenticated(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
		{
			// A missing VersionDll on m gives a = 1 * 7 + 750 = 757; a present one gives 750.
			int u = (string.IsNullOrEmpty(m.VersionDll) ? 1 : 0) * 7 + 750;
			a = u;
			PyRuntimeInfo v = default;
			return v;
		}

		private static void UIntTypeInfoIsInvalid(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
		{
			int i;
			// Null, empty or whitespace-only e gives a = 308; any visible text gives 309.
			if (string.IsNullOrWhiteSpace(e)) i = 0; else {
				i = 1;
			}

			int g = i * 1 + 308;
			a = g;
		}

		private static void RemotePropertyHolderAttributeIDispatchImplType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// A Python tuple is wrapped as it is, while any other result becomes a one-element
			// tuple, so a single returned value is handled like a tuple of length one.
			PyTuple al = PyTuple.IsTupleType(ac) ? new PyTuple(ac) : new PyTuple(new PyObject[] { ac });
			ad = al;
			// Only as many items are paired as both sides have: a 3-tuple against a list g of 2
			// entries gives ae = 2, and the extra tuple item is ignored.
			int am = Math.Min((int)ad.Length(), g.Count);
			ae = am;
			// af is the index that pairing starts from, reset to 0 here.
			int an = 0;
			af = an;
			a = 263;
		}

		private static string ObjmodelgetCspKeyContainerInfo(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// The Process returned by GetCurrentProcess is disposable; it is handed out through e,
			// so whoever holds e is responsible for disposing it.
			Process n = Process.GetCurrentProcess();
			e = n;
			a = 604;
			string o = default;
			return o;
		}

		private static void getDisallowApplicationBaseProbinggetPercentNegativePattern(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			// Starts the task from IVectorDiscretionaryAclAutoInherited and keeps it in e.
			Task n = m.IVectorDiscretionaryAclAutoInherited();
			e = n;
			// a is 209 when the task has already finished and 208 when it is still running.
			int o = (e.IsCompleted ? 1 : 0) * 1 + 208;
			a = o;
		}

		private static void GetMembersCommonPictures(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			// List enumerators are structs, so it is stored into the ref e to make later MoveNext
			// calls advance this same copy over persistCompMsg, the component's list of
			// message-level and text pairs.
			System.Collections.Generic.List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator i = g.persistCompMsg.GetEnumerator();
			e = i;
			a = 284;
		}

		private static void ExpandEnvironmentVariablesVTBLOBOBJECT(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
		{
			// Passes the data access ak, the running index af and the Python item ag to the
			// component's GetStringConstantCompareOrdinal, then sets b to 4 and c to 262.
			aj.GetStringConstantCompareOrdinal(ak, af, ag);
			b = 4;
			c = 262;
		}

		private static List<string> OnlyGACDomainNeutralgetIsAlive(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			int q;
			// The condition is the constant true, so q is 0 and a is always 698.
			if (true) q = 0; else {
				q = 1;
			}

			int n = q * 1 + 698;
			a = n;
			List<string> o = default;
			return o;
		}

		private static string addEventSourceCreatedM(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// Sets b to 3 and c to 614 and returns null.
			b = 3;
			c = 614;
			string n = default;
			return n;
		}

		private static string PolicyIsinst(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// Sets b to 3 and c to 620 and returns null.
			b = 3;
			c = 620;
			string n = default;
			return n;
		}
	}
}
