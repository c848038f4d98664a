/*
 * Static helpers for a partial Grasshopper component class that hosts Python through Python.NET.
 * Each helper does at most one small action: trimming a name, comparing two paths by their full
 * form, checking a Python version, acquiring the interpreter lock, filtering a list, reading a
 * converted Python value or clearing cached fields. Each then writes an integer code into the ref
 * parameter a, or into b and sometimes c. Most helpers return null or a default value and hand
 * their real results back through ref parameters, so a caller must pass the same variables across
 * calls for those results to carry over. The numbers written depend on null, empty, count or
 * comparison tests.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Text.Unicode;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Python.Runtime.Codecs;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Runtime;

using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		private static List<ReplacementCulturesEmitCalli> ThrowExceptionUnregisterTrackingHandler(ref int a, ref int b, ref int c, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string,string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
			{
				// The IsTrue call site is created again on every call, while the equality site
				// below is built only when its cached field is still null.
				setPercentPositivePatternSectionID.RQueryValues = CallSite<Func<CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
				CallSite<Func<CallSite, object, bool>> isTrueSite = setPercentPositivePatternSectionID.RQueryValues;
				if (setPercentPositivePatternSectionID.InitialStageComponentFile == null)
					setPercentPositivePatternSectionID.InitialStageComponentFile = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
				// Compares aw with null through the dynamic binder. The result is an object, so
				// the IsTrue site turns it into a bool.
				object isNull = setPercentPositivePatternSectionID.InitialStageComponentFile.Target(setPercentPositivePatternSectionID.InitialStageComponentFile, aw, null);
				// When aw equals null, a gets 162 + 18 = 180. Otherwise it gets 162.
				a = 162 + (isTrueSite.Target(isTrueSite, isNull) ? 1 : 0) * 18;
				return default(List<ReplacementCulturesEmitCalli>);
			}
		private static void SubKeyCountgetRelatedActivityId(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
		{
			// The trimmed name is written back through e, so the caller also sees it without
			// surrounding whitespace.
			e = e.Trim();
			// The index of the first '.' is kept in d. For "os.path" the index is 2, so the term
			// is (1 - 1) * -1 = 0 and a is 307. For ".x" (index 0) or "numpy" (index -1) the term
			// is 1 and a is 308, so a leading dot counts the same as no dot.
			a = 307 + ((((d = e.IndexOf('.')) > 0) ? 1 : 0) + -1) * -1 * 1;
		}
		private static string SetLengthAcquire(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// Unconditionally selects 608 and returns a null string.
			a = 608;
			string n = default;
			return n;
		}
		private static bool AccountRasAndIasServersSidsetCancellationToken(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
		{
			// Versions below 3.7 give 768, and 3.7 or later give 767. For example, 3.6 gives 768
			// and 3.11 gives 767.
			a = 767 + ((bool)(e < new Version(3, 7)) ? 1 : 0) * 1;
			bool j = default;
			return j;
		}
		private static PyRuntimeInfo AddrOfPinnedObjectBinaryObjectWithMap(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
		{
			// A null o gives 756. Any non-null string, even an empty one, gives 754.
			a = 754 + (((object)o == null) ? 1 : 0) * 2;
			PyRuntimeInfo u = default;
			return u;
		}
		private static bool UTFDecoderInTypeChainFlag(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
		{
			// Ordinal comparison is case-sensitive, so "C:\Py" and "c:\py" are not equal even
			// though they can name the same folder on Windows.
			e = global::System.StringComparison.Ordinal;
			// GetFullPath resolves relative parts first, so "C:\a\..\b" and "C:\b" compare equal.
			// A null or empty path makes GetFullPath throw. The comparison result goes to f, and
			// the return value stays false.
			f = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
			b = 4;
			c = 789;
			bool j = default;
			return j;
		}
		private static bool setAsIgetApplicationUrl(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			// The Python object g is converted to a managed BoundingBox and kept in i. A
			// successful box gives 406, and anything else gives 407.
			a = 406 + (((i = g.AsManagedObject(typeof(BoundingBox))) is BoundingBox) ? 0 : 1) * 1;
			bool o = default;
			return o;
		}
		private static List<ReplacementCulturesEmitCalli> PermissionSetEnumeratorScopelessEnumAttribute(ref int a, ref int b, ref int c, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string,string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
			{
				// Always selects 76 and returns no list.
				a = 76;
				return default(List<ReplacementCulturesEmitCalli>);
			}
		private static string getActivationDatagetTargetedPatchBand(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
		{
			// Sets b to 0 and returns null without touching any other parameter.
			b = 0;
			return null;
		}
		private static bool MulEntryPointCommandLineFile(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
		{
			// A null GIL state in e gives 434. An existing one gives 433.
			a = 433 + (((object)e == null) ? 1 : 0) * 1;
			bool m = default;
			return m;
		}
		private static List<ReplacementCulturesEmitCalli> getFieldHandlesetContext(ref int a, ref int b, ref int c, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string,string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
			{
				// Gives 167 when the shared static field is already set and 166 when it is still
				// null.
				a = 166 + (((object)setPercentPositivePatternSectionID.getIsArrayGetNextTextElement != null) ? 1 : 0) * 1;
				return default(List<ReplacementCulturesEmitCalli>);
			}
		private static List<string> ReorderArgumentArrayGetPathRoot(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
		{
			// Ordinal comparison makes Distinct case-sensitive, so "Lib" and "lib" both survive.
			f = global::System.StringComparer.Ordinal;
			// Filters d with the shared predicate and then drops exact duplicates. For ["a", "A",
			// "a"], if the predicate keeps all three, the result is ["a", "A"]. A null d throws
			// from Where.
			List<string> j = d.Where(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.HaveDateIResourceWriter).Distinct(f).ToList();
			b = 0;
			return j;
		}
		private static string ResizeEntryPointEntry(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
		{
			// The pointer returned for f is stored in g. A zero pointer gives 588 + 8 = 596, and a
			// non-zero one gives 588.
			a = 588 + (((g = setAsUnknownCCMSCPASCAL(f)) == IntPtr.Zero) ? 1 : 0) * 8;
			string m = default;
			return m;
		}
		private static bool IReadOnlyCollectiontdescAlias(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref UNKNOWNsetCapacity g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
		{
			// Writes 3 into b and 496 into c. Returns false and leaves the reader u unread.
			b = 3;
			c = 496;
			bool v = default;
			return v;
		}
		private static void AddAuditRulesetCultureInfo(ref int a, ref int b, ref int c, ref GetEnvironmentVariableITypeLibExporterNotifySink d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
		{
			// A missing runtime info gives 554 + 4 = 558. An existing one gives 554.
			a = 554 + ((d.pyRuntimeInfo == null) ? 1 : 0) * 4;
		}
		private static Dictionary<string, object> ObjectDisposedExceptionBeginRead(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
		{
			// Sets b to 0 and returns a null dictionary.
			b = 0;
			return null;
		}
		private static PyRuntimeInfo setApplicationTrustArgumentNullException(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
		{
			// When flag s is false the result is 758, and when it is true the result is 757.
			a = 757 + (!s ? 1 : 0) * 1;
			PyRuntimeInfo u = default;
			return u;
		}
		private static List<string> MultiDomainHostBox(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			// Keeps only the last path segment, so "C:\py\python.exe" becomes "python.exe". The
			// Windows flag in f then picks 694 when true or 691 when false.
			g = Path.GetFileName(m);
			a = 691 + (f ? 1 : 0) * 3;
			return default(List<string>);
		}
		private static List<string> AddFieldAdjustmentRule(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			// Hands back the list accumulated in e unchanged and sets b to 0.
			b = 0;
			return e;
		}
		private static string PositionPointergetAsUi(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
		{
			// The script's folder is stored in e. A null, empty or whitespace folder gives 365,
			// and a usable folder gives 364.
			a = 364 + (string.IsNullOrWhiteSpace(e = Path.GetDirectoryName(m.GetScriptFilePath())) ? 1 : 0) * 1;
			return default(string);
		}
		private static void TimeZoneKeyNamePropertyType(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
		{
			// Clears three cached instance fields on the component, so anything that reads them
			// later sees null until they are set again.
			d.numberOfElementsWaitHandleExtensions = null;
			d.ExplicitThisDigitValues = null;
			d.mhandleStaticArrayInitTypeSize = null;
			b = 0;
		}
		private static List<string> MLangDecoderConcurrentStackFastPopFailed(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			// List.Contains uses default string equality, which is ordinal and case-sensitive. If
			// l is already in e the result is 724, and otherwise it is 723.
			a = 723 + (e.Contains(l) ? 1 : 0) * 1;
			return default(List<string>);
		}
		private static string ITaskCompletionActionInTypeCountMask(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// Sets b to 0 and returns null.
			b = 0;
			return null;
		}
		private static List<ReplacementCulturesEmitCalli> SetPublicKeyTokenPolicyStatementAttribute(ref int a, ref int b, ref int c, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string,string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
			{
				// Starts a fresh list in ap before the field check, so entries from an earlier
				// pass are not kept.
				ap = new List<string>();
				// A set static field gives 106, and a null one gives 105.
				a = 105 + (((object)setPercentPositivePatternSectionID.getBestFitMappingCMSTIMEUNITTYPE != null) ? 1 : 0) * 1;
				return default(List<ReplacementCulturesEmitCalli>);
			}
		private static void MaxBinaryLengthgetIsAbstract(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
		{
			// Only sets b to 0. The name in e and the set f are left as they are.
			b = 0;
		}
		private static List<ReplacementCulturesEmitCalli> HasLocalValuesCORESERVER(ref int a, ref int b, ref int c, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string,string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
			{
				// Reads entry az of ap into ba. An index outside the list throws
				// ArgumentOutOfRangeException before any code is written.
				ba = ap[az];
				// If z has entries the term is (1 - 1) * -1 = 0, so a is 187. If z is empty the
				// term is 1 * 2, so a is 189.
				a = 187 + ((((z.Count > 0) ? 1 : 0) + -1) * -1) * 2;
				return default(List<ReplacementCulturesEmitCalli>);
			}
		private static bool EnforceJapaneseEraYearRangesgetIsInputRedirected(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
		{
			// Reads the Python executable path from the component's own runtime info rather than
			// from parameter e. A blank path gives 522 and a set path gives 521.
			a = 521 + (string.IsNullOrWhiteSpace(d.FloorINVOCATIONFLAGSISDELEGATECTOR.PythonExe) ? 1 : 0) * 1;
			bool f = default;
			return f;
		}
		private static void IsOneWayIMapViewToIReadOnlyDictionaryAdapter(ref int a, ref int b, ref int c, ref GetEnvironmentVariableITypeLibExporterNotifySink d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
		{
			// This is the opposite test to the one in AddAuditRulesetCultureInfo: existing runtime
			// info gives 542 and missing info gives 541.
			a = 541 + ((d.pyRuntimeInfo != null) ? 1 : 0) * 1;
		}
		private static string CLAIMSECURITYATTRIBUTESINFORMATIONGivenName(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
		{
			// Writes 6 into b and 680 into c, and returns a null string.
			b = 6;
			c = 680;
			string q = default;
			return q;
		}
		private static List<string> BigEndianUnicodeGetReferencedAssemblies(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			// A new list is assigned before any checks, so e is never null after this call.
			e = new List<string>();
			// Records whether the process runs on Windows in f, so later path handling can read
			// that flag.
			f = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
			// A non-blank m gives 689, and a null, empty or whitespace m gives 688.
			a = 688 + (!string.IsNullOrWhiteSpace(m) ? 1 : 0) * 1;
			return default(List<string>);
		}
		private static void GlobalizationExtensionsIsPermissionElement(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReplacementCulturesEmitCalli> f, ref List<ReplacementCulturesEmitCalli> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
			{
				// A null GIL state in w gives 275, and an acquired one gives 274.
				a = 274 + (((object)w == null) ? 1 : 0) * 1;
			}
		private static string NoOptimizationgetDirectoryName(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			// Returns the string already held in l and sets b to 0.
			string n = l;
			b = 0;
			return n;
		}
		private static List<ReplacementCulturesEmitCalli> WindowsFqbnVersionLdelemR(ref int a, ref int b, ref int c, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string,string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
			{
				// A set static field gives 134, and a null one gives 133.
				a = 133 + (((object)setPercentPositivePatternSectionID.DeploymentFlagsMAJORVERSION != null) ? 1 : 0) * 1;
				return default(List<ReplacementCulturesEmitCalli>);
			}
		private static bool NOTIFCONVERTWARNINGIsolationInterop(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			// Writes 4 into b and returns false without converting anything.
			b = 4;
			bool o = default;
			return o;
		}
		private static void DependentOSDataFormatException(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
		{
			// Py.GIL acquires the Python global interpreter lock, and disposing the returned state
			// releases it. Storing the state in g hands that release duty to whoever holds g.
			g = Py.GIL();
			// Always selects 463 after the lock is taken.
			a = 463;
		}
		private static void ThreeLetterWindowsLanguageNameSerStack(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReplacementCulturesEmitCalli> f, ref List<ReplacementCulturesEmitCalli> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
			{
				// Passes the data access object along with index af and the Python value ag to the
				// component's instance method, before b and c are written.
				aj.MapNameToOIDChineseEra(ak, af, ag);
				b = 4;
				c = 259;
			}
		private static bool GetMinPrimeCompressed(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			// Resets m to an empty box before the check, so a stale box from an earlier call is
			// not reused.
			m = BoundingBox.Empty;
			// A null ApplicationWriteLineAsync on the component gives 400, and a set one gives
			// 399.
			a = 399 + ((n.ApplicationWriteLineAsync == null) ? 1 : 0) * 1;
			bool o = default;
			return o;
		}
	}
}
