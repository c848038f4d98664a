/*
 * Static step methods for a Grasshopper component that hosts Python through Python.NET. Each
 * method receives its working values by ref, performs one small action, and reports the outcome by
 * writing an integer into a, b or c. The actions include waiting on an external process's output,
 * parsing a runtime's version string, pulling typed input trees through reflection, converting a
 * Python object to a BoundingBox, and releasing Python objects, enumerators and the interpreter
 * lock. Most conditions are turned into numbers arithmetically: a bool is mapped to 0 or 1, then
 * multiplied and offset, so a pair of adjacent or nearby integers encodes the branch taken.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Rhino;
using Rhino.Geometry;
using Eto.Forms;
using System.Diagnostics;
using System.Reflection;
using Grasshopper.Kernel.Data;
using Eto.Drawing;

using Eto;
using Rhino.Commands;
using Python.Runtime;
using System.Text.RegularExpressions;



namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Pre-increments y and compares it with f.Count, so the counter advances even when the
		/// comparison fails. a becomes 242 while y is still inside the list and 248 once it reaches
		/// the end; with f.Count 3, y 1 becomes 2 and gives 242, and y 2 becomes 3 and gives 248.
		/// </summary>
		private static void TooManyArgsFAppObject(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
		{
			int ak = (++y < f.Count ? 1 : 0) * -6 + 248;
			a = ak;
		}

		/// <summary>
		/// Stores the string from StoreTransactionsetAsUnknown in d before testing it, so the
		/// caller keeps the value either way. a becomes 585 for a non-empty string and 584 for null
		/// or empty; b, c, e and f are not touched.
		/// </summary>
		private static void getOwnerThreadIDSharedLong(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
		{
			string string_ = CodeIDEPythonComponent.StoreTransactionsetAsUnknown();
			d = string_;
			int int_;
			if (!string.IsNullOrEmpty(d))
				int_ = 1;
			else int_ = 0;
			int int_1 = int_ * 1 + 584;
			a = int_1;
		}

		/// <summary>
		/// Both output streams are read asynchronously before waiting. If stdout and stderr were
		/// drained one after the other, or only after exit, a child that fills a pipe buffer could
		/// block and never exit. The wait is capped at 60000 ms, which is 60 seconds.
		/// </summary>
		private static string GetDeclaredMethodsdNormal(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
		{
			Task<string> task_ = g.StandardOutput.ReadToEndAsync();
			h = task_;
			Task<string> task_1 = g.StandardError.ReadToEndAsync();
			i = task_1;
			bool bool_ = g.WaitForExit(60000);
			// On timeout the process is handed to bucketGetConnectionInterface before either
			// result is read, so the blocking Result calls below do not wait on a child that is
			// still running.
			if (!bool_)
				bucketGetConnectionInterface(g);
			// Blocks until stdout is fully read. The text is discarded here, but h still holds the
			// task, so the caller can read it later; a faulted read surfaces as an
			// AggregateException.
			_ = h.Result;
			string string_ = i.Result;
			j = string_;
			// a becomes 374 when the process exited within the limit and 373 on timeout. The
			// method returns null whatever happens; the stderr text reaches the caller only
			// through j.
			int int_ = (bool_ ? 1 : 0) * 1 + 373;
			a = int_;
			return default;
		}

		private static void CaseInsensitiveHashCodeProviderThumbprint(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
		{
			// Compares the component's current ScriptCode with the text in f. An instance Equals
			// call on a null ScriptCode throws NullReferenceException. a becomes 459 when the
			// texts match and 461 when they differ.
			bool bool_ = o.ScriptCode.Equals(f);
			int int_ = (bool_ ? 0 : 1) * 2 + 459;
			a = int_;
		}

		private static string EndInvokeCalledICOMServerEntry(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
		{
			// Only sets b to 4 and returns null; a and c are left as the caller passed them.
			b = 4;
			return default;
		}

		private static void DQSUPPORTED(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			((CodeIDEBaseComponent)g).AfterSolveInstance();
			b = 0;
		}

		private static CodeIDEPythonComponent.DefineByValArrayIsTerminating getCheckExecutionRightsGetPrimaryAndSecondary(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, CodeIDEPythonComponent.getCreateICustomAttributeProvider m, CodeIDEPythonComponent n)
		{
			// Takes the first runtime in e that the predicate held by d accepts; an empty list
			// yields null. A null e makes FirstOrDefault throw ArgumentNullException.
			g = e.FirstOrDefault(d.NamespaceResolverForIntrospectionLPStruct);
			int int_;
			if (g != null)
				int_ = 0;
			else int_ = 1;
			// a becomes 573 when a matching runtime was found and 574 when none matched. The
			// return value is always default, so the match reaches the caller only through g.
			int int_1 = int_ * 1 + 573;
			a = int_1;
			return default;
		}

		private static void GetRuntimeInterfaceAsIntPtrIsAppEarlierThanWindowsPhone(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
		{
			// Only resets b to 0; the string, flag and runtime arguments are ignored.
			b = 0;
		}

		private static bool SEPPmFullSystemTime(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
		{
			// Disposes the Python object held in g so that its reference is released now rather
			// than left to finalization. b becomes 3 and the method returns false.
			g.Dispose();
			b = 3;
			return default;
		}

		private static string setApplicationBasegetStructLayoutAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
		{
			// Only sets b to 0 and returns null.
			b = 0;
			return null;
		}

		private static bool getXmlNamespaceAnsiCharMarshaler(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider g, ref System.Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
		{
			// Sets b to 3 and c to 496 and returns false; none of the reader, version or Python
			// arguments are used.
			b = 3;
			c = 496;
			return default;
		}

		private static void UrlMembershipConditionIHashElementEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
		{
			// Resolves the .NET element type for the i-th entry of the component's parameter list,
			// then creates an empty GH_Structure of that type for the call below to fill.
			r = FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.headGetIDsOfNames.GREGORIANXLITFRENCHgetFileName(ai.NodeKeyValueEnumeratorConstructorCallMessage[i].Type);
			s = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(r));
			// The ??= stores the method-selection predicate in a static field on first use, so
			// later calls reuse the same delegate. The selected IGH_DataAccess method is then
			// closed over the resolved type r.
			t = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.WindowClassEntryMemberAccess.DISPPARAMSNoUserOverride ??= CodeIDEPythonComponent.WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.InProcessServergetOEMCodePage).MakeGenericMethod(r);
			// The arguments are the input index j and the new structure. If the second parameter
			// is out or ref, Invoke writes the new value back into u[1]. That is why u[1], not s,
			// is stored in h[j].
			u = new object[] { j, s };
			_ = (bool)t.Invoke(aj, u);
			h[j] = u[1];
			// j, the input index, and i, the list position, advance together, so they stay in step
			// as long as both start equal.
			j++;
			i++;
			// a becomes 226 while entries remain and 238 after the last one. With Count 2 and i
			// starting at 0: i becomes 1 and gives 226, then i becomes 2 and gives 238.
			int int_ = (i < ai.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12 + 238;
			a = int_;
		}

		private static bool TasksuseApmPattern(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
		{
			int int_;
			// Only checks whether a lock state object f is present: a becomes 413 when f is
			// non-null and 414 when it is null.
			if (f != null)
				int_ = 0;
			else int_ = 1;
			int int_1 = int_ * 1 + 413;
			a = int_1;
			return default;
		}

		private static bool EntryPointEntryFieldIdImpersonation(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
		{
			int k_;
			// Version.TryParse needs at least major and minor parts, and it returns false for
			// null. "3.9.10" parses and gives a of 766, while "3" or null fails and gives 768. The
			// parsed value is left in e for the caller.
			if (!System.Version.TryParse(h.PythonVersion, out e))
				k_ = 1;
			else
				k_ = 0;
			int a_ = k_ * 2 + 766;
			a = a_;
			return default;
		}

		private static void NullTextReaderIsMarshalByRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
		{
			// Releases the Python object in af and sets b to 3; af itself is not cleared.
			af.Dispose();
			b = 3;
		}

		private static void ServerChannelSinkStackRecordDelayedFixup(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			// Sets b to 4 and c to 286 without using the enumerator or the tuple.
			b = 4;
			c = 286;
		}

		private static string CommandLineParametersPreviousApplicationIdentity(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			// Only sets a to 642 and returns null.
			a = 642;
			return default;
		}

		private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ConstArraySignatureAlgorithm(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			int bf_;
			// Looks up the ay-th name of at in the dictionary y. An out-of-range ay throws, and so
			// does a null name, because ContainsKey rejects null. a becomes 189 when the key is
			// missing and 188 when it is present.
			if (!y.ContainsKey(at[ay]))
				bf_ = 1;
			else
				bf_ = 0;
			int bd_ = bf_ * 1 + 188;
			a = bd_;
			return default;
		}

		private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> LocalDateTimeGetConstructor(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			// Current is meaningful only after MoveNext on aw has returned true, so this step must
			// come after a successful advance.
			ax = aw.Current;
			int bg_;
			// a becomes 171 when the static EXCEPINFOmethodName field is set and 170 when it is
			// null; the value just read into ax does not affect the choice.
			if (CodeIDEPythonComponent.lptcompgetCanRead.EXCEPINFOmethodName != null)
				bg_ = 1;
			else bg_ = 0;
			int be_ = bg_ * 1 + 170;
			a = be_;
			return default;
		}

		private static string GetSingleArrayMetadataException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			// Disposes the string enumerator o and sets b to 1.
			o.Dispose();
			b = 1;
			return default;
		}

		private static void SecureStringToCoTaskMemAnsiRevoke(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
		{
			// Uses the same bound test as the loop step above but does not advance i. With an
			// empty list and i at 0, a is 238 straight away; with entries remaining it is 226.
			int ak = (i < ai.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12 + 238;
			a = ak;
		}

		private static List<string> PInvokeMapDiscardBufferedData(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
		{
			// Disposes the list enumerator l and sets b to 2. Because l is passed by ref, the
			// caller's own enumerator is the one disposed, not a copy of the struct.
			l.Dispose();
			b = 2;
			return default;
		}

		private static void itemgetLeaseTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
		{
			// Pre-increments i before the bound test, so each call moves one entry forward. a
			// becomes 226 while entries remain and 238 once i reaches Count.
			int ak = (++i < ai.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12 + 238;
			a = ak;
		}

		private static bool SourceInterfacesetIterationCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
		{
			// Disposes r and sets b to 4.
			r.Dispose();
			b = 4;
			return default;
		}

		private static CodeIDEPythonComponent.PyRuntimeInfo setMessageFactory(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
		{
			// The helper runs on l before l is copied into j, so j receives l as it stands after
			// that call. b becomes 4 and c becomes 760.
			getMethodNameDuplicateEvidenceAction(l, s);
			j = l;
			b = 4;
			c = 760;
			return default;
		}

		private static void ContinueParsingMemberAccess(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
		{
			// Gives the component a new attributes object built with the component itself, so the
			// attributes are tied to this instance; b is reset to 0.
			d.m_attributes = new RemoveAceIsFamilyAndAssembly(d);
			b = 0;
		}

		private static bool GetOneYearLocalFromUtcShortInlineI(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
		{
			// Always returns false and resets b to 0; none of the other arguments are read.
			bool bool_ = false;
			b = 0;
			return bool_;
		}

		private static bool FileFlagsAccessRightType(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider g, ref System.Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
		{
			int w;

			// Parses the stored version string into h. On success a becomes 476; on failure,
			// including null or single-part strings such as "3", it becomes 477.
			if (System.Version.TryParse(g.PythonVersion, out h))
				w = 0;
			else
				w = 1;
			int r_ = w * 1 + 476;
			a = r_;
			return default;
		}

		private static string UnobservedTaskExceptionEventArgsAtCData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
		{
			// Only sets b to 1 and returns null.
			b = 1;
			return default;
		}

		private static void IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSSoapCheckEnabled(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
		{
			// Both i and j end up referring to the same caught exception d. a is then set to 218
			// unconditionally.
			Exception exception_ = d;
			i = exception_;
			Exception exception_1 = i;
			j = exception_1;
			a = 218;
		}

		private static void CloseScopeDaytimeDuration(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DefineByValArrayIsTerminating d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
		{
			// Only resets b to 0.
			b = 0;
		}

		private static bool TokenAccessInformationBinaryArray(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
		{
			// Disposing the lock state releases the interpreter lock taken when f was obtained.
			// Any Python work after this point would need the lock to be taken again. b becomes 2.
			f.Dispose();
			b = 2;
			return default;
		}

		private static bool ConfigurationPI(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
		{
			// Starts the result as BoundingBox.Empty, which is an invalid box, so if no box is
			// assigned later the result still reads as invalid. a becomes 399 when
			// setOpcodegetActivityOptions is set and 400 when it is null.
			l = BoundingBox.Empty;
			int nonce1_;

			if (m.setOpcodegetActivityOptions != null)
				nonce1_ = 0;
			else
				nonce1_ = 1;
			int nonce2_ = nonce1_ * 1 + 399;
			a = nonce2_;
			return default;
		}

		private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> PanicRevertAssert(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			int bf_;
			// a becomes 149 when the static StackBuilderSinkIsSecured field is set and 148 when it
			// is null.
			if (CodeIDEPythonComponent.lptcompgetCanRead.StackBuilderSinkIsSecured != null)
				bf_ = 1;
			else
				bf_ = 0;
			int bd_ = bf_ * 1 + 148;
			a = bd_;
			return default;
		}

		private static bool FromBaseStringSetSource(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
		{
			// Returns the flag held in k and resets b to 0.
			bool bool_ = k;
			b = 0;
			return bool_;
		}

		private static bool ICustomPropertyProviderBindingRedirects(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
		{
			// Asks Python.NET to convert the Python object g to a managed BoundingBox and keeps
			// the boxed result in h. The is test is false for null and for any other type: a
			// becomes 406 for a real BoundingBox and 407 otherwise.
			object object_ = g.AsManagedObject(typeof(BoundingBox));
			h = object_;
			int q_;
			if (!(h is BoundingBox))
				q_ = 1;
			else
				q_ = 0;
			int a_ = q_ * 1 + 406;
			a = a_;
			return default;
		}

		private static bool getQuotaIncludeInstalled(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
		{
			// Only checks that the Python object g exists: a becomes 427 when it is non-null and
			// 428 when it is null.
			int int_;
			if (g != null)
				int_ = 0;
			else int_ = 1;
			int a_ = int_ * 1 + 427;
			a = a_;
			return default;
		}
	}
}
