/*
 * Step helpers for the Python script component. Each static method runs one small step of a larger
 * routine, reading and writing that routine's locals through ref parameters, and most also receive
 * the component instance. Most steps write the number of the step to run next into a, often
 * picking it arithmetically from a condition; others set b, and sometimes c, instead. The steps
 * parse script parameters into two lists, read the script file, walk enumerators and counters,
 * test Python objects and runtime versions, and check for Python directories and files. Most
 * returns are default values, so callers take their results from the ref locals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Versioning;
using GhostWriter.UIStyles;
using GhostWriter.DockerTabPageViews;
using GhostWriter.WindowDock;
using GhostWriter.Options;
using Process = System.Diagnostics.Process;
using GhostWriter.src;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Re-parses the script's parameter declarations into the component field, then splits that
		/// list with two separate predicates into d and e, and continues at step 190. Each ToList
		/// call builds a new list, so d and e stay fixed even if the field is later replaced,
		/// though the elements are shared.
		/// </summary>
		private static void ObjectDisposedRegKeyClosedDictionaryEnumerator(ref int a,ref int b,ref int c,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> d,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e,ref int f,ref int g,ref Type h,ref IGH_Param i,ref IGH_Param j,ref int k,ref int l,ref Type m,ref IGH_Param n,ref IGH_Param o,ref object p,CodeIDEPythonComponent q){
			// The field is overwritten on every call. Later steps that index it, such as the one
			// that tests IsOutput at index l, therefore see this fresh parse and not an older one.
			q.FromFileTimeUtcRSAPKCSSignatureDescription = q.ParseScriptParams();
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> r;
			r = q.FromFileTimeUtcRSAPKCSSignatureDescription.Where(getIconFileEventMapSection.SetMessageCtrlgetSecond.GetFileColumnNumberResolveTypeHandle).ToList();
			d = r;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> s = q.FromFileTimeUtcRSAPKCSSignatureDescription.Where(getIconFileEventMapSection.SetMessageCtrlgetSecond.EnvoyTerminatorSinkProcessingMode).ToList();
			e = s;
			a=190;
		}
		/// <summary>
		/// Does no work of its own beyond sending control to step 107. The returned list is always
		/// default.
		/// </summary>
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> FilterNameHandleRef(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			a=107;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> bd = default;
			return bd;
		}
		/// <summary>
		/// Loads the full text of the component's script file into f. File.ReadAllText throws if
		/// the path does not exist, and that exception goes straight to the caller.
		/// </summary>
		private static void EnumConnectionsJmp(ref int a,ref int b,ref int c,Exception d,ref string e,ref string f,ref Py.GILState g,ref object h,ref object i,ref RhinoDoc j,ref GH_Document k,ref PyObject l,ref Exception m,CodeIDEPythonComponent n){
			string o  = n.GetScriptFilePath();
			e = o;
			string p = File.ReadAllText(e);
			f = p;
			// Worked values: a non-null ScriptCode gives 0*2+649 = 649, and a null ScriptCode
			// gives 1*2+649 = 651. The two outcomes lead to different follow-up steps.
			int q = ((n.ScriptCode != null ? 0 : 1)*2) + 649;
			a = q;
		}
		/// <summary>
		/// Leaves a untouched and sets b to 5 and c to 138. The caller reads these two values, not
		/// the default list that is returned.
		/// </summary>
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ScopeActiongetPreviousValue(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			b=5;
			c=138;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> bd = default;
			return bd;
		}
		/// <summary>
		/// Sets counters k and l to zero before a loop over the parsed parameters starts. Without
		/// this reset, a second pass would begin at stale positions.
		/// </summary>
		private static void GetValueInitialize(ref int a,ref int b,ref int c,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> d,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e,ref int f,ref int g,ref Type h,ref IGH_Param i,ref IGH_Param j,ref int k,ref int l,ref Type m,ref IGH_Param n,ref IGH_Param o,ref object p,CodeIDEPythonComponent q){
			int r = 0;
			k = r;
			int s = 0;
			l = s;
			a=213;
		}
		private static bool AppDomainManagerSuccessfulAccess(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref HashSet<string> g,ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction h,ref IEnumerator<string> i,ref string j,ref string k,ref bool l,CodeIDEPythonComponent m){
			// Advances enumerator i. When an item is available, the result is 684-4 = 680; when
			// the sequence is exhausted, it is 684. This moves the enumerator, so calling it twice
			// skips an item.
			int n = ((i.MoveNext() ? 1 : 0)*-4) + 684;
			a=n;
			bool o= default;
			return o;
		}
		/// <summary>
		/// Loop test for index y over list f. For example, with y = 2 and f.Count = 5 the result is
		/// 260-6 = 254, so the loop continues; with y = 5 it is 260, so the loop ends.
		/// </summary>
		private static void CodeGroupStackThrowOnUnmappableCharEnabled(ref int a,ref int b,ref int c,Exception d,ref object e,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> f,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> g,ref object[] h,ref int i,ref int j,ref object k,ref Type l,ref object m,ref MethodInfo n,ref object[] o,ref MethodInfo p,ref object q,ref Type r,ref object s,ref MethodInfo t,ref object[] u,ref Py.GILState v,ref List<PyObject> w,ref PyDict x,ref int y,ref bool z,ref PyTuple aa,ref PyObject ab,ref PyTuple ac,ref int ad,ref int ae,ref PyObject af,ref PythonException ag,ref Exception ah,CodeIDEPythonComponent ai,IGH_DataAccess aj){
			int ak = ((y < f.Count ? 1 : 0)*-6) + 260;
			a=ak;
		}
		/// <summary>
		/// Indexes the parsed parameter list with l, so l must lie between 0 and Count-1 or List
		/// indexing throws. Output entries give 206, and non-output entries give 206+6 = 212.
		/// </summary>
		private static void RamIsGenericParameter(ref int a,ref int b,ref int c,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> d,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e,ref int f,ref int g,ref Type h,ref IGH_Param i,ref IGH_Param j,ref int k,ref int l,ref Type m,ref IGH_Param n,ref IGH_Param o,ref object p,CodeIDEPythonComponent q){
			int r = ((q.FromFileTimeUtcRSAPKCSSignatureDescription[l].IsOutput ? 0 : 1)*6) + 206;
			a=r;
		}
		/// <summary>
		/// Only sends control to step 179 and returns default.
		/// </summary>
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ChannelSchemeNativeOffset(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			a=179;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> bd = default;
			return bd;
		}
		/// <summary>
		/// Stores the parent directory of path f in g. Path.GetDirectoryName returns null for a
		/// root path or a null input, and in that case g becomes null.
		/// </summary>
		private static string UnsolicitedInputlpvardesc(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref string f,ref string g,ref object h,ref string i,ref List<string>.Enumerator j,ref string k,ref string[] l,ref int m,ref string n,ref IEnumerator<string> o,ref string p,ref IEnumerator<string> q,ref string r,ref string s){
			string t = Path.GetDirectoryName(f);
			g = t;
			a=388;
			string u = default;
			return u;
		}
		/// <summary>
		/// Sets b to zero and nothing else, leaving a and c as they were.
		/// </summary>
		private static void WillNotCorruptStategetNamedArguments(ref int a,ref int b,ref int c){
			b=0;
		}
		/// <summary>
		/// Exposes enumerator n as IDisposable in x. The as cast yields null when n is null or does
		/// not implement the interface, so the result is 182 for a disposable enumerator and 183
		/// otherwise.
		/// </summary>
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> VerifyContextDivide(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			IDisposable bd = n as IDisposable;
			x = bd;
			int be = ((x != null ? 0 : 1)*1) + 182;
			a=be;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> bf = default;
			return bf;
		}
		/// <summary>
		/// Copies the executable path from the shared static runtime info into the static
		/// pyExePath. Both values are static, so every component instance sees the change.
		/// </summary>
		private static void DecodergetData(ref int a,ref int b,ref int c,ref object d,ref string e,ref CodeIDEPythonComponent.ReasonSafeBuffer f,ref DefaultInterpolatedStringHandler g,CodeIDEPythonComponent h){
			pyExePath = pyRuntimeInfo.PythonExe;
			b=0;
		}
		private static bool CreationTimeINVOCATIONFLAGSNONWPFXAPI(ref int a,ref int b,ref int c,ref object d,ref Version e,ref Version f,ref string g,CodeIDEPythonComponent.PyRuntimeInfo h){
			// Compares version f with 1.1.1. For example, 1.0.9 is lower and gives 0+536 = 536,
			// while 1.1.1 or 2.0.0 give 537.
			int i = ((f < new Version(1, 1, 1) ? 0 : 1)*1) + 536;
			a=i;
			bool j= default;
			return j;
		}
		private static void getPartialTrustVisibleAssembliesICategoryMembershipDataEntry(ref int a,ref int b,ref int c,Exception d,ref string e,ref string f,ref Py.GILState g,ref object h,ref object i,ref RhinoDoc j,ref GH_Document k,ref PyObject l,ref Exception m,CodeIDEPythonComponent n){
			// The result is 657 when the GIL state g is non-null and 658 when it is null. This
			// lets the following step release only a lock that was actually taken.
			int o = ((g != null ? 0 : 1)*1) + 657;
			a=o;
		}
		private static string DefineTypeGetSByte(ref int a,ref int b,ref int c,Exception d,ref Process e,ref object f,ref Regex g,ref IEnumerator h,ref string i,ref string j,ref string k,ref IDisposable l){
			// Same enumerator test as the one on the string sequence, but for h. An available item
			// gives 369 and exhaustion gives 373, and the call consumes one element.
			int m = ((h.MoveNext() ? 1 : 0)*-4) + 373;
			a=m;
			string n= default;
			return n;
		}
		private static string ReceiveHandledFormKDDisallowUnassigned(ref int a,ref int b,ref int c,Exception d,ref Process e,ref object f,ref Regex g,ref IEnumerator h,ref string i,ref string j,ref string k,ref string l,ref string m,ref string n,ref IDisposable o){
			// Copies n into m and reports through b = 4 and c = 447 instead of a next step in a.
			string p = n;
			m = p;
			b=4;
			c=447;
			string q= default;
			return q;
		}
		private static void setAttributesObjectNullMultiple(ref int a,ref int b,ref int c,Exception d,ref object e,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> f,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> g,ref object[] h,ref int i,ref int j,ref object k,ref Type l,ref object m,ref MethodInfo n,ref object[] o,ref MethodInfo p,ref object q,ref Type r,ref object s,ref MethodInfo t,ref object[] u,ref Py.GILState v,ref List<PyObject> w,ref PyDict x,ref int y,ref bool z,ref PyTuple aa,ref PyObject ab,ref PyTuple ac,ref int ad,ref int ae,ref PyObject af,ref PythonException ag,ref Exception ah,CodeIDEPythonComponent ai,IGH_DataAccess aj){
			// Sets b to zero only.
			b = 0;
		}
		private static GH_Exposure addDesignerNamespaceResolveValidOn(ref int a,ref int b,ref int c){
			// Gives the tertiary exposure level, which places the component in Grasshopper's third
			// ribbon group. The value returns directly, with b = 0.
			GH_Exposure d = GH_Exposure.tertiary;
			b=0;
			return d;
		}
		private static bool AlgorithmTraverse(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref HashSet<string> g,ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction h,ref IEnumerator<string> i,ref string j,ref string k,ref bool l,CodeIDEPythonComponent m){
			// Returns the flag held in l, with b = 0, as the result of the routine this step
			// belongs to.
			bool n = l;
			b=0;
			return n;
		}
		private static void UCOMIEnumMonikerTitlecaseLetter(ref int a,ref int b,ref int c,CodeIDEPythonComponent d){
			// Passing true to ExpireSolution asks Grasshopper to recompute the solution after
			// marking this component expired, so the new state takes effect on the canvas.
			d.ExpireSolution(true);
			b=0;
		}
		private static void CodePageIndexgetCodeBase(ref int a,ref int b,ref int c,Exception d,ref List<PyObject> e,ref List<object> f,ref Type g,ref List<object> h,ref List<PyObject>.Enumerator i,ref object j,ref object k,PyObject l,IGH_DataAccess m,int n){
			// Wraps Python object l as a Python list and copies its items into a .NET
			// List<PyObject> in e. An empty list gives 0+301 = 301, and any non-empty list gives
			// 302.
			List<PyObject> o = new PyList(l).ToList();
			e = o;
			int p = ((e.Count == 0 ? 0 : 1)*1) + 301;
			a=p;
		}
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> RemotingConfigHandlerLdlocaS(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			// Prepares the line scan of script text q: a new empty map from a name to an (input,
			// output) pair, a false flag in z, the text split on '\n' into aa, and index ab at
			// zero.
			Dictionary<string, (string input, string output)> bd = new Dictionary<string, (string input, string output)>();
			y = bd;
			bool be = false;
			z = be;
			string[] bf = q.Split('\n');
			aa = bf;
			int bg = 0;
			ab = bg;
			// The scan continues at step 76 with all of these locals freshly reset, so an earlier
			// scan leaves no entries behind in y.
			a=76;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> bh = default;
			return bh;
		}
		private static bool DependentOSMetadataServicePackMinorVTI(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref object f,ref string g,ref bool h,ref Exception i,string j,CodeIDEPythonComponent k){
			// Returns the flag held in h as the step's result, with b = 0.
			bool l = h;
			b=0;
			return l;
		}
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> getIgnorePortablePDBsInStackTracesAllData(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			// Loop test of ah against ae. For example, ah = 1 and ae = 4 give 92-10 = 82, so the
			// loop continues; ah = 4 gives 92, so it exits.
			int bd = ((ah < ae ? 1 : 0)*-10) + 92;
			a=bd;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> be = default;
			return be;
		}
		private static void GetEncoderDTString(ref int a,ref int b,ref int c,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> d,ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e,ref int f,ref int g,ref Type h,ref IGH_Param i,ref IGH_Param j,ref int k,ref int l,ref Type m,ref IGH_Param n,ref IGH_Param o,ref object p,CodeIDEPythonComponent q){
			// Advances both counters f and g by one, then keeps looping while g is still inside
			// the parsed parameter list. With Count = 3 and g reaching 3, the result is 204; with
			// g = 2, it is 195.
			int r = f + 1;
			f = r;
			int s = g + 1;
			g = s;
			int t = ((g < q.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0)*-9) + 204;
			a=t;
		}
		private static CodeIDEPythonComponent.PyRuntimeInfo BackgroundColorStackTrace(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v){
			// Copies runtime info r into t and reports b = 5 and c = 504. The default return value
			// carries no data.
			CodeIDEPythonComponent.PyRuntimeInfo w = r;
			t = w;
			b=5;
			c=504;
			CodeIDEPythonComponent.PyRuntimeInfo x = default;
			return x;
		}
		private static string MdConstantWinRTSynchronizationContextFactoryBase(ref int a,ref int b,ref int c,Exception d,ref uint e,ref uint f,ref nint g,ref string h,ref string i,ref object j,ref string k){
			// Unsigned loop counter: f is incremented, then compared with bound e. For example,
			// with f going to 2 and e = 4 the result is 362-11 = 351; once f reaches e it is 362.
			uint l = f + 1;
			f = l;
			int m = ((f < e ? 1 : 0)*-11) + 362;
			a=m;
			string n= default;
			return n;
		}
		private static void UseArchivableKeygetEffectiveKeySize(ref int a,ref int b,ref int c,Exception d,ref List<PyObject> e,ref List<object> f,ref Type g,ref List<object> h,ref List<PyObject>.Enumerator i,ref object j,ref object k,PyObject l,IGH_DataAccess m,int n){
			// Tests whether Python object l is an instance of the static Python type object. A
			// match gives 300 and a non-match gives 309.
			int o = ((l.IsInstance(getDeclaringTypeUnmanagedMemoryAccessor) ? 0 : 1)*9) + 300;
			a=o;
		}
		private static CodeIDEPythonComponent.PyRuntimeInfo EVENTACTIVITYCTRLCREATESETIDgetKeyboardLayoutId(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v){
			// Reads entry j of i, so j must be a valid index or the array access throws. The entry
			// becomes candidate directory k.
			string w = i[j];
			k = w;
			// An existing directory gives 485 and a missing one gives 486.
			int x = ((Directory.Exists(k) ? 0 : 1)*1) + 485;
			a=x;
			CodeIDEPythonComponent.PyRuntimeInfo y = default;
			return y;
		}
		private static string getEnabledFormCDisallowUnassigned(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref string f,ref string g,ref object h,ref string i,ref List<string>.Enumerator j,ref string k,ref string[] l,ref int m,ref string n,ref IEnumerator<string> o,ref string p,ref IEnumerator<string> q,ref string r,ref string s){
			// Sets b to 4 and c to 416 and returns default.
			b=4;
			c=416;
			string t= default;
			return t;
		}
		private static CodeIDEPythonComponent.PyRuntimeInfo CalendarAlgorithmTypeNVTraceI(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s){
			// Checks that file n exists. File.Exists returns false for a null or empty path, so
			// those cases follow the missing-file step, 519, while an existing file gives 518.
			int t = ((File.Exists(n) ? 0 : 1)*1) + 518;
			a=t;
			CodeIDEPythonComponent.PyRuntimeInfo u = default;
			return u;
		}
		private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CreateLocalDataStoreInvalidOleVariantTypeException(ref int a, ref int b, ref int c, Exception d, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string input, string output)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string input, string output)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,CodeIDEPythonComponent bc){
			// Invokes the Target delegate of the static site, passing the site itself and o as the
			// arguments, and keeps the result in ap for later steps.
			object bd = CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.getCodeBaseSpinWaitNextSpinWillYield.Target
				.Invoke(CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.getCodeBaseSpinWaitNextSpinWillYield
				, o);
			ap = bd;
			// A non-null GetLineNumberLCID field gives 99 and a null one gives 98, so a following
			// step can set up that field before it is used.
			int be = ((CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.GetLineNumberLCID == null ? 0 : 1)*1) + 98;
			a=be;
			List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> bf = default;
			return bf;
		}
	}
}
