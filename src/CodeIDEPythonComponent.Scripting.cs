/*
 * Holds static helper steps for CodeIDEPythonComponent's Python scripting. Each takes many ref
 * locals plus the component, does at most one small action (a file or directory check, a Python
 * call, a process wait, a list update) and writes a numeric branch code into a, or into b and c.
 * The returned values are placeholders: null, default or false. Results therefore come back only
 * through the ref parameters and through static fields such as pyRuntimeInfo, rhinoPyPath and
 * pythonReadyThisSolve. Many methods share one signature, so one set of ref locals can be handed
 * to several of them. Each reads only the slots it uses, and those slots must already be assigned.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Picks a branch by whether a static field on
		/// IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE has been set: null gives a =
		/// 166, anything else 167. None of the other ref slots are read or written.
		/// </summary>
		private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> FileExistsgetThreadingModel(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			if (IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.EventWaitHandleRightsGenerateMask == null)
				a = 166;
			else
				a = 167;
			// The null return carries no data; the branch code in a is the only output.
			return null!;
		}

		private static void getPssGetResponseStream(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
		{
			// Null and empty strings both count as missing here, so either gives 216; any other
			// text, even whitespace, gives 215.
			a = string.IsNullOrEmpty(r.OffToShortTimeString) ? 216 : 215;
		}

		private static void ReAllocCoTaskMemJulianCalendar(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
            // The cast to object makes this a plain reference test, bypassing any equality
            // operator the GIL state type might define. An acquired state gives 225, no state
            // gives 226.
            a = (object)i != null ? 225 : 226;
		}

		private static void AddArgumentReferenceCountValue(ref int a, ref int b, ref int c, ref object d, ref string e, ref ResourceReaderGetSigOfFieldDef f, CodeIDEPythonComponent g)
		{
			// The zero-length array is kept in d below, so d and the lookup argument come from the
			// same instance.
			char[] emptyChars = new char[0];

			d = emptyChars;
			{
				// Overwrites the shared static pyRuntimeInfo, so any runtime info found earlier is
				// replaced even when this lookup returns null.
				pyRuntimeInfo = g.GetPythonRuntimeInfo(new string(emptyChars));
			}
			// A failed lookup (null) gives 334, a found runtime gives 335; later steps that test
			// pyRuntimeInfo see the same result.
			if (pyRuntimeInfo == null)
				a = 334;
			else
				a = 335;
		}

		private static void BindGetNextArgType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			// Discards whatever z held from an earlier pass before branching to 259.
			z = 0;
			a = 259;
		}

		private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> SetContextNameObjectgetEndInvokeCalled(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Calls the Target delegate of a static object, passing that object itself and av. A
			// null field there throws before aw or a change.
			object cs = IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.CodeConnectAccessGetMachineStoreForDomain.Target
				.Invoke(IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.CodeConnectAccessGetMachineStoreForDomain, av);
			// The call result is kept in aw for later steps; it is not inspected here.
			aw = cs;
			// The branch depends on a second static field, not on the call result: null gives 148,
			// set gives 149.
			if (IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.Endfinallyoce == null)
				a = 148;
			else
				a = 149;
			return null!;
		}

		private static void IOUtilREVISIONNUMBER(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			// Writes only b and c; a keeps its incoming value, and the message enumerator e and
			// tuple f are left untouched.
			b = 4;
			c = 298;
		}

		private static PyRuntimeInfo GetTypeInfoCountgetIsValueCreated(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
		{
			int v;
			// File.Exists returns false rather than throwing for a null, empty or malformed path
			// or a denied one, so all of those lead to 519.
			if (System.IO.File.Exists(n))
				v = 518;
			else
				v = 519;
			a = v;
			return null!;
		}

		private static PyRuntimeInfo IdentityAuthorityAssemblyReferenceFlags(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
		{
			// Only emptiness is tested: a list with any entries, even null strings, gives 488. A
			// null list throws.
			a = f.Count == 0 ? 483 : 488;
			return null!;
		}

		private static string XmlTypeNamespaceResourceManagerLookingForResourceSet(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
		{
			b = 4;
			// The expression reduces to 0x16C, which is 364: OR with 0 leaves ~0x16C unchanged,
			// and the outer ~ undoes the inner one.
			c = ~(~0x16C | 0);
			return null!;
		}

		private static bool WeakTrackResurrectionPreferFairness(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			// Sets only a; the returned false carries no result.
			a = 580;
			return default;
		}

		private static string EnumAssemblieselemdescFunc(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
		{
			// Null and empty g both give 393, anything else 391.
			a = string.IsNullOrEmpty(g) ? 393 : 391;
			return null!;
		}

		private static bool InitOnlywCode(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
		{
			int j;
			// Version compares component by component as numbers, not as text. So 3.6 gives 533,
			// while 3.7 and 3.10 give 532, because 10 is greater than 7. A three-part 3.7.0 also
			// counts as not less than 3.7, since its build 0 exceeds the unset build of 3.7.
			if (e < new Version(3, 7))
				j = 533;
			else
				j = 532;
			a = j;
			// Always returns false whichever branch is chosen; the branch code in a is the only
			// output.
			return false;
		}

		private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> GCHandleLIBFLAGS(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// Same shape as the other static-field tests: null gives 113, set gives 114.
			if (IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.setActivityOptionsObjectFlags == null)
				a = 113;
			else
				a = 114;
			return null!;
		}

		private static void GetRangegetCounterSection(ref int a, ref int b, ref int c, ref object d, ref string e, ref ResourceReaderGetSigOfFieldDef f, CodeIDEPythonComponent g)
		{
			// Reads the shared static rhinoPyPath: missing (null or empty) gives 330, a configured
			// path gives 329.
			if (string.IsNullOrEmpty(rhinoPyPath))
				a = 330;
			else
				a = 329;
		}

		private static void PrepareDelegateUnstarted(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			// af must be a valid index into the tuple ad and is only read here, not advanced; the
			// item is kept in ag.
			ag = ad[af];
			a = 267;
		}

		private static bool getPercentDecimalDigitsWriteTo(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref System.Threading.Tasks.Task g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Python.Runtime.Py.GILState j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p)
		{
			// Writes only b and returns false; the reader o and all other slots are unused.
			b = 2;
			return default;
		}

		private static void ErrorCodeCultureNameResourceSetPair(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
		{
			// Clears b only; the process e is not touched.
			b = 0;
		}

		private static void CanResumeMetadataSectionMvidValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			// Passes the Python result ac to an instance method of the component, together with
			// the data-access object ak and index 0. It runs before b and c change, so an
			// exception there leaves the registers as they were.
			aj.PrimaryIdentitySelectorCountedUtfJson(ak, 0, ac);
			b = 5;
			// The double complement cancels, so c becomes 0x118, which is 280.
			c = ~(~0x118);
		}

		private static List<string> SizeConstSelectMethod(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string i, ref string j, string k)
		{
			// List.Contains uses ordinal, case-sensitive string equality, so "C:\Py" and "c:\py"
			// count as different entries. A match gives 474 and no match gives 473.
			a = e.Contains(j) ? 474 : 473;
			return null!;
		}

		private static void setControlDomainPolicygetArgumentType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			// Any entry in g gives 275; an empty list gives 276.
			a = g.Count > 0 ? 275 : 276;
		}

		private static string EqualsExactgetIsWriterLockHeld(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
		{
			int n;
			// Tests the shared static set by the runtime lookup: found gives 609, missing gives
			// 610.
			if (pyRuntimeInfo != null)
				n = 609;
			else
				n = 610;
			a = n;
			return null!;
		}

		private static void RCLowLatency(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
		{
			// d must lie between 0 and the length of e, or Substring throws. For example, e = "abc
			// " with d = 3 yields "abc", which is not blank, so a becomes 557; d = 0 yields an
			// empty string and 558.
			e = e.Substring(0, d);
			a = string.IsNullOrWhiteSpace(e) ? 558 : 557;
		}

        private static void REQUIRESNEWSingleTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
			// Writes only b and c.
			b = 3;
			c = 232;
		}

		private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> ObfuscateAssemblyAttributeExecution(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
            // Unconditional branch to 160; no slot other than a changes.
            a = 160;
			return null!;
		}

        private static System.Threading.Tasks.Task getCurrentIdStar(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
		{
			int l;
			// Branches on a static field: set gives 315, null gives 316. The returned task is
			// always null.
			if (getIsModuleSynchronizationLockException != null)
				l = 315;
			else
				l = 316;
			a = l;
			return default;
		}

		private static string ArgsInArrayIsWriterLockHeld(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
		{
			// MoveNext advances r, so each call consumes one directory. True gives 403 with the
			// entry in r.Current; exhausted gives 407.
			a = r.MoveNext() ? 403 : 407;
			return null!;
		}

        private static PyRuntimeInfo ActivatorReferenceMatchesDefinition(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s)
        {
            // The string from this static call is kept in o; null or empty sends the flow to 523,
            // anything else to 522.
            o = SetAsNULLgetAssemblyQualifiedName();

            a = string.IsNullOrEmpty(o) ? 523 : 522;
            return null!;
        }

        private static string GetHashToMatchJitOnDemand(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
		{
			// GetDirectories runs at once and throws if o does not exist. The ordering is deferred
			// until the enumerator stored in p is first moved, and it is sorted descending by the
			// key the cached function computes. That function is created on first use and then
			// reused from its static field.
			p = System.Linq.Enumerable.OrderByDescending(System.IO.Directory.GetDirectories(o), ManifestBasedResourceGrovelerIntTypeInfo.BuiltinRemoteDesktopUsersSidLdstr ?? (ManifestBasedResourceGrovelerIntTypeInfo.BuiltinRemoteDesktopUsersSidLdstr = new Func<string, string>(ManifestBasedResourceGrovelerIntTypeInfo.getAsBoolLibrary
				.GetReplyMessageSxSRequirements))).GetEnumerator();
			a = 399;
			return null!;
		}

		private static PyRuntimeInfo ProcessMessageFromXmlString(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.List<string> o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
		{
			// List.Add accepts duplicates and null, so g is appended unchecked.
			f.Add(g);
			// Because g was just added, Count is at least 1 here and a is always 488; only
			// IdentityAuthorityAssemblyReferenceFlags, which tests without adding, can reach 483.
			a = f.Count == 0 ? 483 : 488;
			return null!;
		}

		private static bool SecurityContextFrameSystemAuditCallbackObject(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			// The "as" cast yields null both when n is null and when it does not implement
			// IDisposable, so both cases give 600.
			s = n as System.IDisposable;

			a = s != null ? 599 : 600;
			return default;
		}

		private static void MoveNextRunnerCngSignatureID(ref int a, ref int b, ref int c, Exception d, 
			ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, 
			ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			// The task e must be non-null; its awaiter is also kept in g.
			System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = e.GetAwaiter();
			g = taskAwaiter;
			// GetResult blocks until the task finishes and rethrows its exception directly. A
			// faulted or cancelled task therefore leaves pythonReadyThisSolve and a unchanged.
			g.GetResult();
			// Set only after the task completed successfully; this shared flag is not cleared
			// anywhere in these methods.
			pythonReadyThisSolve = true;
			a = FreeCoTaskMemIntrospectiveSortUtilities == null ? 222 : 221;
		}

		private static List<string> ReadOnlyCollectionBaseAssemblyFormat(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string i, ref string j, string k)
		{
			// Appends k without a duplicate check, unlike the Contains test in
			// SizeConstSelectMethod.
			e.Add(k);
			a = 454;
			return null!;
		}

		private static bool bufferGetTypeForObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
		{
			var result = false;
			// Clears b and returns false; no other slot is written.
			b = 0;
			return result;
		}

		private static void SurrogateSelectorgetNumberDecimalDigits(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			// Writes only b; every other slot is left as it was.
			b = 3;
		}

		private static string InitializeArrayWriteEventErrorCode(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
		{
			// GetDirectoryName strips the last path segment: "C:\Tools\py\python.exe" gives
			// "C:\Tools\py" and branch 431, while a root such as "C:\" gives null and 435.
			l = System.IO.Path.GetDirectoryName(j);
			a = l != null ? 431 : 435;
			return null!;
		}

		private static void SystemExceptiongetTokenType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
            // Calls the component's stored Python object with positional arguments ab and keyword
            // dict y; pythonnet requires the GIL to be held for this. A Python error surfaces as a
            // PythonException before a is set.
            ac = ((Python.Runtime.PyObject)aj.StringReaderEnumCategoryInstances).Invoke(ab, y);
            // Two or more entries in g give 264; one or none give 274.
            a = g.Count > 1 ? 264 : 274;
        }

		private static string FixedAddressValueTypeAttributeClear(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
		{
			// Releases the directory enumerator created in GetHashToMatchJitOnDemand; p must be
			// non-null here.
			p.Dispose();
			b = 3;
			return null!;
		}

		private static string ModuleRefsetFeature(ref int a, ref int b, ref int c, ref object d, ref string e, 
			ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, 
			ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
		{
			int n;
			// Waits at most 60000 ms, which is 60 seconds. An exit within that time gives 618; a
			// timeout gives 617 and leaves the process running.
			if (f.WaitForExit(60000))
				n = 618;
			else
				n = 617;
			a = n;
			return null!;
		}

		private static void getDynamicMethodGetNextArg(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
		{
			// HasExited throws when no process is associated with e; a finished process gives 549,
			// a running one 548.
			a = e.HasExited ? 549 : 548;
		}
    }
}
