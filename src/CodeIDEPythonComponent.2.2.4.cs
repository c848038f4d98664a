/*
 * Step helpers for the Python script component. Each is a static method that receives the caller's
 * locals by reference, does one small piece of work, and writes integer codes into a, b or c
 * before returning. The work shown here includes creating and disposing the Python list and
 * dictionary used for a call, acquiring the Python global interpreter lock, copying metadata from
 * ApplicationTrustISOEncoder onto input parameters, and advancing enumerators. Every method here
 * that returns a value returns its type's default, so results reach the caller only through ref
 * parameters and the codes. Branching helpers turn a boolean into one of two codes with arithmetic
 * instead of an if.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Microsoft.CSharp.RuntimeBinder;
using RuntimeBinderException = Microsoft.CSharp.RuntimeBinder.RuntimeBinderException;
namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Gives the caller a fresh, empty Python list and dictionary through x and y, then stores
		/// code 265 in a; the other parameters are passed through untouched.
		/// </summary>
		private static void AddRangefunckind(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
			// The list is created empty here, so anything the caller collects into x starts from
			// nothing on each pass through this step.
			List<PyObject> al = new List<PyObject>();
			x = al;
			PyDict am = new PyDict();
			y = am;
			a = 265;
		}

		/// <summary>
		/// Takes the file-name part of the path in m and writes it to g, then picks a code from
		/// flag f; the returned list is always null.
		/// </summary>
		private static List<string> getEBCDICCodePageFreeBufferNull(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) {
			string n = Path.GetFileName(m);
			g = n;
			// The boolean becomes 0 or 1 and is scaled, giving 716 when f is true and 713 when it
			// is false.
			int o= (f ? 1 : 0) * 3 + 713;
			a = o;
			List<string> p = default(List<string>);
			return p;
		}

		/// <summary>
		/// Releases the PyDict held in y and sets b to 3; y must still hold the dictionary created
		/// by the list-and-dictionary step, or the cast and Dispose fail on null.
		/// </summary>
		private static void getWorkingSetWaitOrTimerCallback(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
			((IDisposable)y).Dispose();
			b = 3;
		}

		/// <summary>
		/// Copies descriptive metadata from entry g of ApplicationTrustISOEncoder onto input
		/// parameter f, so both indices must be in range for their collections.
		/// </summary>
		private static void NotSetgetRemoveMethod(ref int a, ref int b, ref int c, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) {
			r.Params.Input[f].Name = r.ApplicationTrustISOEncoder[g].Name;
			// NickName is taken from the entry's Name as well, so the short and long labels of the
			// input end up the same.
			r.Params.Input[f].NickName = r.ApplicationTrustISOEncoder[g].Name;
			r.Params.Input[f].Description = r.ApplicationTrustISOEncoder[g].Description;
			r.Params.Input[f].Access = r.ApplicationTrustISOEncoder[g].Access;
			// The entry's IsOptional flag carries over, so the input may be left unconnected
			// exactly when the entry allows it.
			r.Params.Input[f].Optional = r.ApplicationTrustISOEncoder[g].IsOptional;
			a = 211;
		}

		/// <summary>
		/// Does no work beyond setting b to 5 and c to 746 and returning a null list.
		/// </summary>
		private static List<string> getClsidSystemThreadingTasksTaskSchedulerDebugView(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) {
			b = 5;
			c = 746;
			List<string> n = default(List<string>);
			return n;
		}

		/// <summary>
		/// Acquires the Python global interpreter lock and hands the GILState back through i; the
		/// caller must dispose that state later to release the lock, and Python objects may only be
		/// touched while it is held.
		/// </summary>
		private static void GetAllImplTypeCustDataSetObjectUriForMarshal(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) {
			Py.GILState n = Py.GIL();
			i = n;
			a = 235;
		}

		/// <summary>
		/// Resets the two counters l and m to zero before code 223 is stored, so a following loop
		/// over parameters starts from the first index.
		/// </summary>
		private static void DNNDll(ref int a, ref int b, ref int c, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) {
			int s = 0;
			l = s;
			int t = 0;
			m = t;
			a = 223;
		}

		/// <summary>
		/// Advances enumerator u one element and encodes the outcome: 73 when another element
		/// exists, 75 when the sequence is exhausted.
		/// </summary>
		private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> AssemblyHashAlgorithmsetInherited(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			int be= (u.MoveNext() ? 1 : 0) * -2 + 75;
			a = be;
			List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> bf = default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
			return bf;
		}

		/// <summary>
		/// Tests whether the dynamically typed value aw equals null and encodes the answer as 178
		/// for equal and 160 otherwise.
		/// </summary>
		private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> CreateObjRefFixedBufferAttribute(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			Func<CallSite, object, bool> bg = HostExecutionContextEnumSByteTypeInfo.CMSSECTIONIDEVENTSECTIONopSubtraction.Target;
			CallSite<Func<CallSite, object, bool>> bh = HostExecutionContextEnumSByteTypeInfo.CMSSECTIONIDEVENTSECTIONopSubtraction;
			// The equality call site is created on first use and cached in a static field, so
			// later calls reuse the same dynamic binder instead of building a new one.
			if (HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask == null)
			HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), (IEnumerable<CSharpArgumentInfo>) new CSharpArgumentInfo[2]{Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, (string)null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, (string)null)}));
			// Two cached dynamic sites are chained: the first compares aw with a constant null,
			// the second converts that result to bool; the bool then becomes 0 or 1 times 18 plus
			// 160.
			int be= (bg(bh, HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask.Target(HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask, aw, (object) null)) ? 1 : 0) * 18 + 160;
			a = be;
			List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> bf = default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
			return bf;
		}

		/// <summary>
		/// Sets a to 409 and returns false; none of the other parameters are read.
		/// </summary>
		private static bool GetContainingTypeLibWindowsImpersonationFlowMode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) {
			a = 409;
			bool m = default(bool);
			return m;
		}

		/// <summary>
		/// Moves the list enumerator g forward; because g is passed by ref, the caller's enumerator
		/// advances too, not a copy of it. The code is 583 while items remain and 587 once the list
		/// is done.
		/// </summary>
		private static List<PyRuntimeInfo> IsDefinedReturnXmlElementName(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m) {
			int n= (g.MoveNext() ? 1 : 0) * -4 + 587;
			a = n;
			List<PyRuntimeInfo> o = default(List<PyRuntimeInfo>);
			return o;
		}

		/// <summary>
		/// Sets b to 2 and returns null; the process, regex and enumerator parameters are not
		/// touched.
		/// </summary>
		private static string STOREASSEMBLYFILESTATUSFLAGPRESENTSetTarget(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) {
			b = 2;
			string n = default(string);
			return n;
		}

		/// <summary>
		/// Only stores code 203 in a.
		/// </summary>
		private static void PostconditionConstructorReturnMessage(ref int a, ref int b, ref int c, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> d, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) {
			a = 203;
		}

	}
}
