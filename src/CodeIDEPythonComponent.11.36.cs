/*
 * Static step methods of the Python component, all taking shared working state by reference and
 * doing one small unit of work each. The work includes reading regex matches into a name-keyed
 * dictionary, trimming or rebuilding Grasshopper output parameters to match a definition list,
 * converting input data to Python objects, and waiting on an external process for its error
 * output. Others resolve Python runtime paths and unwrap nested exceptions. Most steps end by
 * writing a step number into the first ref int, chosen from one condition by a small arithmetic
 * formula. A few write the second and third ref ints instead. Typed return values are left at
 * their defaults, so results travel only through the ref parameters and component fields.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace GhostWriter
{
public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
/// <summary>
/// Advances the enumerator u one item and records the next step in a: the formula gives 124 when
/// MoveNext finds another item (1 * -4 + 128) and 128 when the sequence is exhausted (0 * -4 +
/// 128). The returned list is always null; nothing else is changed.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> TOKENPRIMARYGROUPAutoFlush(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref Object i, ref string j, ref Python.Runtime.Py.GILState k, ref Object l, ref Object m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref Object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref Object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref System.Collections.Generic.List<string> au, ref Object av, ref Object aw, ref System.Collections.IEnumerator ax, ref Object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
int be = (u.MoveNext() ? 1 : 0) * -4 + 128;
a = be;
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default(System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
return bf;
} 
/// <summary>
/// Calls ParamValuesCancellationCallbackInfo on the component with its IsGenericTypeDestroy field
/// as the out target, then sets the YearMonthPatternPOLICYGETPRIVATEINFORMATION flag and writes 0
/// to b. No step number is written to a.
/// </summary>
private static void ShortInlineIMacCodePage(ref int a, ref int b, ref int c, ref Object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z) {
z.ParamValuesCancellationCallbackInfo(out z.IsGenericTypeDestroy);
z.YearMonthPatternPOLICYGETPRIVATEINFORMATION = true;
b = 0;
} 
/// <summary>
/// Consumes the current regex match from u, which must already have been advanced by a successful
/// MoveNext, or Current is not valid.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> MarshalByRefObjectGetNumberOfFrames(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref Object i, ref string j, ref Python.Runtime.Py.GILState k, ref Object l, ref Object m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref Object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref Object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref System.Collections.Generic.List<string> au, ref Object av, ref Object aw, ref System.Collections.IEnumerator ax, ref Object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
System.Text.RegularExpressions.Match bj = (System.Text.RegularExpressions.Match)u.Current;
// Capture groups 1, 2 and 3 are copied into v, w and x before the dictionary write, so the ref
// strings still hold the last match after this step.
string be = bj.Groups[1].Value;
v = be;
string bf = bj.Groups[2].Value;
w = bf;
string bg = bj.Groups[3].Value;
x = bg;
// The dictionary indexer overwrites any earlier entry with the same group-1 key, so a repeated
// name keeps only its last pair. For example, groups "n", "t", "d" give s["n"] = ("t", "d").
s[v] = new System.ValueTuple<string, string>(w, x);
// Advances u for the next round. Another match gives 1 * -2 + 65 = 63; end of matches gives 65.
int bh = (u.MoveNext() ? 1 : 0) * -2 + 65;
a = bh;
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bi = default(System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
return bi;
} 
/// <summary>
/// Tests whether the Python object m is an instance of the Python type held in
/// FormIdnagetReflectionOnly. An instance gives step 0 * 9 + 300 = 300; anything else gives 309.
/// </summary>
private static void NumSpaceModuleVersionId(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type h, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref Object k, ref Object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o) {
int q;
if (m.IsInstance(FormIdnagetReflectionOnly)) q = 0; else {
q = 1;
}
int p = q * 9 + 300;
a = p;
} 
/// <summary>
/// Branches on whether the static field ContextAttributesShortestDayNames has been assigned: null
/// gives step 113 and a non-null value gives 114. The returned list is always null.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getTypeLibrarycPropertiesToTest(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref Object i, ref string j, ref Python.Runtime.Py.GILState k, ref Object l, ref Object m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref Object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref Object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref System.Collections.Generic.List<string> au, ref Object av, ref Object aw, ref System.Collections.IEnumerator ax, ref Object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
int bg;
if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.ContextAttributesShortestDayNames == null) bg = 0; else {
bg = 1;
}
int be = bg * 1 + 113;
a = be;
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default(System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
return bf;
} 
/// <summary>
/// Checks the SysPath of the shared pyRuntimeInfo. A null or empty path gives step 343 and any text
/// gives 342. pyRuntimeInfo must be non-null here, or the property read throws.
/// </summary>
private static void TypeBuilderEvidenceType(ref int a, ref int b, ref int c, ref Object d, ref string e, ref CodeIDEPythonComponent.SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h) {
int i = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342;
a = i;
} 
/// <summary>
/// Removes the last output parameter, passing true as the second argument, then compares the
/// remaining output count with the definition list e.
/// </summary>
private static void IInternalMessageSoapType(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref Object q, CodeIDEPythonComponent r) {
// The output list must hold at least one parameter here, since index Count - 1 is -1 on an empty
// list and the indexer throws.
r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
// While outputs still outnumber definitions, the step becomes 1 * -2 + 194 = 192; once they are
// equal or fewer it is 194. Repeating this trims surplus outputs one at a time from the end.
int s = (r.Params.Output.Count > e.Count ? 1 : 0) * -2 + 194;
a = s;
} 
/// <summary>
/// Unconditionally records step 160 and returns a null list.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ArraySingleStringRandom(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref Object i, ref string j, ref Python.Runtime.Py.GILState k, ref Object l, ref Object m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref Object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref Object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref System.Collections.Generic.List<string> au, ref Object av, ref Object aw, ref System.Collections.IEnumerator ax, ref Object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
a = 160;
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> be = default(System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
return be;
} 
/// <summary>
/// Collects the error text of the started process h. It waits up to 60 seconds for exit and records
/// whether the process finished in time.
/// </summary>
private static string PoprefpopipopiwIDLFlags(ref int a, ref int b, ref int c, ref Object d, ref string e, ref Process f, ref Process h, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) {
// Both stream reads start before WaitForExit so the two pipes are drained while the child runs.
// Waiting first could stall a child that fills a pipe buffer nobody is reading.
System.Threading.Tasks.Task<string> n = h.StandardOutput.ReadToEndAsync();
i = n;
System.Threading.Tasks.Task<string> o = h.StandardError.ReadToEndAsync();
j = o;
// WaitForExit takes milliseconds, so 60000 is a 60 second limit. On timeout,
// getElementCountFileFlags is called with the process.
bool s = h.WaitForExit(60000);
if (!s) getElementCountFileFlags(h);
// Blocking on the standard output task keeps its read finished, but the text itself is discarded;
// only standard error is kept in k.
System.Object _just = i.Result;
string p = j.Result;
k = p;
// An exit within the limit gives step 622, a timeout gives 621. The returned string is always
// null.
int q = (s ? 1 : 0) * 1 + 621;
a = q;
string r = default(string);
return r;
} 
/// <summary>
/// Only writes 5 to b and returns null; every other argument is left as it was.
/// </summary>
private static string UnrestrictedCallContextRemotingData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string h, ref Object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) {
b = 5;
string u = default(string);
return u;
} 
/// <summary>
/// Stores the path held in n as PythonDllPath on the runtime info l, then branches on the flag s:
/// true gives step 521 and false gives 520. The returned value is the default, not l.
/// </summary>
private static CodeIDEPythonComponent.PyRuntimeInfo getUserMessageComCompatibleVersionAttribute(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref Process f, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s) {
l.PythonDllPath = n;
int t = (s ? 1 : 0) * 1 + 520;
a = t;
CodeIDEPythonComponent.PyRuntimeInfo u = default(CodeIDEPythonComponent.PyRuntimeInfo);
return u;
} 
/// <summary>
/// Only writes 4 to b and returns a null list.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> IsMetricDelegateBindingFlags(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref Object i, ref string j, ref Python.Runtime.Py.GILState k, ref Object l, ref Object m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref Object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref Object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref System.Collections.Generic.List<string> au, ref Object av, ref Object aw, ref System.Collections.IEnumerator ax, ref Object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
b = 4;
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> be = default(System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
return be;
} 
/// <summary>
/// Reads the input at index k into l and records whether the value arrived as Grasshopper goo.
/// </summary>
private static void SetCreationTimeUtcSecurityException(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref Object l, ref System.Type m, ref Object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref Object r, ref System.Type s, ref Object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
// l is cleared first so a value from an earlier index cannot carry over into this read.
object al = null;
l = al;
ak.GetData<object>(k, ref l);
int an;
// A value implementing IGH_Goo gives step 241; any other value, including null, gives 242.
if (l is Grasshopper.Kernel.Types.IGH_Goo) an = 0; else {
an = 1;
}
int am = an * 1 + 241;
a = am;
} 
/// <summary>
/// Returns the string held in l unchanged and writes 0 to b. The other parameters are not read.
/// </summary>
private static string BuiltInPermissionIndexCharSetAnsi(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref System.IntPtr h, ref string i, ref string j, ref Object k, ref string l) {
string m = l;
b = 0;
return m;
} 
/// <summary>
/// Compares the exact runtime type of input parameter f with the resolved type i. A subclass counts
/// as different, so a mismatch gives step 198 and an identical type gives 199.
/// </summary>
private static void INVOKEKINDTrademark(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref Object q, CodeIDEPythonComponent r) {
int t;
if (((System.Object)r.Params.Input[f]).GetType() != i) t = 0; else {
t = 1;
}
int s = t * 1 + 198;
a = s;
} 
/// <summary>
/// Passes the set h and the string u to REDocumentgetSave, then advances the enumerator n.
/// </summary>
private static bool getCultureMinorRevision(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> h, ref Python.Runtime.Py.GILState i, ref Object j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref System.Collections.IEnumerator p, ref Object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
REDocumentgetSave(h, u);
// Another item gives 1 * -27 + 597 = 570; exhaustion gives 597. The returned bool is always false.
int y = (n.MoveNext() ? 1 : 0) * -27 + 597;
a = y;
bool z = default(bool);
return z;
} 
/// <summary>
/// Unwraps one level of the exception chain per call by replacing k with its inner exception.
/// </summary>
private static void DXMNIChannelDataStore(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref Object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m) {
// k must have a non-null inner exception here. Otherwise k becomes null and the following
// InnerException read throws a NullReferenceException.
var n = k.InnerException;
k = n;
int p;
// If the new k has no inner exception, the innermost one has been reached and the step is 231. If
// another level remains it is 1 * -2 + 231 = 229. For example, an outer exception wrapping A
// wrapping B reaches B after two calls.
if (k.InnerException == null) p = 0; else {
p = 1;
}
int o = p * -2 + 231;
a = o;
} 
/// <summary>
/// Replaces the output parameter at index l with a fresh one built from definition m, keeping its
/// position in the output list.
/// </summary>
private static void DatePOLICYNOTIFICATION(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref Object q, CodeIDEPythonComponent r) {
r.Params.UnregisterOutputParameter(r.Params.Output[l], true);
// The parameter type n must have a public parameterless constructor, because
// Activator.CreateInstance is called without arguments.
Grasshopper.Kernel.IGH_Param s = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(n);
o = s;
((Grasshopper.Kernel.IGH_InstanceDescription)(o)).Name = r.AsyncTaskCachesetOffsetHigh[m].Name;
((Grasshopper.Kernel.IGH_InstanceDescription)(o)).NickName = r.AsyncTaskCachesetOffsetHigh[m].Name;
((Grasshopper.Kernel.IGH_InstanceDescription)(o)).Description = r.AsyncTaskCachesetOffsetHigh[m].Description;
o.Access = r.AsyncTaskCachesetOffsetHigh[m].Access;
// Registering at index l puts the new parameter back where the old one was, so later outputs keep
// their order.
r.Params.RegisterOutputParam(o, l);
a = 211;
} 
/// <summary>
/// Copies the runtime info l into j, writes 4 to b and 525 to c, and returns a default value. The
/// result travels back through j, not the return value.
/// </summary>
private static CodeIDEPythonComponent.PyRuntimeInfo MinimumTokenOrigin(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref Process f, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s) {
CodeIDEPythonComponent.PyRuntimeInfo t = l;
j = t;
b = 4;
c = 525;
CodeIDEPythonComponent.PyRuntimeInfo u = default(CodeIDEPythonComponent.PyRuntimeInfo);
return u;
} 
/// <summary>
/// Asks Grasshopper to expire the component's solution with true as the argument, then writes 0 to
/// b.
/// </summary>
private static void MEMORYBASICINFORMATIONFreeHString(ref int a, ref int b, ref int c, CodeIDEPythonComponent d) {
d.ExpireSolution(true);
b = 0;
} 
/// <summary>
/// Appends one Python argument to x for input index z. When aa is set, the value i[z] is converted
/// with ToPython; otherwise Python None is added. Either way exactly one item is added, so list
/// position z lines up with input z. Records step 258.
/// </summary>
private static void EnvironmentPermissionAccessLunisolarCalendar(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref Object l, ref System.Type m, ref Object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref Object r, ref System.Type s, ref Object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
x.Add(aa ? Python.Runtime.ConverterExtension.ToPython(i[z]) : Python.Runtime.PyObject.None);
a = 258;
} 
/// <summary>
/// Copies the runtime info s into u, writes 3 to b and 504 to c, and returns a default value.
/// Callers receive the info through u.
/// </summary>
private static CodeIDEPythonComponent.PyRuntimeInfo IdWindowsSubAuthority(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string h, ref Object i, ref string[] j, ref int k, ref string l, ref string m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.List<string> o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w) {
CodeIDEPythonComponent.PyRuntimeInfo x = s;
u = x;
b = 3;
c = 504;
CodeIDEPythonComponent.PyRuntimeInfo y = default(CodeIDEPythonComponent.PyRuntimeInfo);
return y;
} 
/// <summary>
/// Writes 3 to b and 444 to c and returns null; the process, regex and enumerator arguments are
/// untouched.
/// </summary>
private static string NoReturnValueGREGORIANXLITENGLISH(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref Object f, ref System.Text.RegularExpressions.Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p) {
b = 3;
c = 444;
string q = default(string);
return q;
} 
/// <summary>
/// Checks whether the directory at path e exists. An existing directory gives step 614; a missing
/// directory, or a null or empty path, gives 613.
/// </summary>
private static string VTUNKNOWNSwitch(ref int a, ref int b, ref int c, ref Object d, ref string e, ref Process f, ref Process h, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) {
int n = (System.IO.Directory.Exists(e) ? 1 : 0) * 1 + 613;
a = n;
string o = default(string);
return o;
} 
/// <summary>
/// Checks the PythonExe of the shared pyRuntimeInfo. A null, empty or whitespace value gives step
/// 610; any other text gives 611.
/// </summary>
private static string DeviceWellKnownClientTypeEntry(ref int a, ref int b, ref int c, ref Object d, ref string e, ref Process f, ref Process h, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) {
int p;
if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) p = 0; else {
p = 1;
}
int n = p * 1 + 610;
a = n;
string o = default(string);
return o;
} 
private static void SilverlightSetConfigurationBytes(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref Object q, CodeIDEPythonComponent r) {
// Resolves a CLR type from the Type field of definition h through CurrentAssemblygetBuild and
// keeps it in i for the type comparison at input f.
System.Type s = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.CurrentAssemblygetBuild(r.AsyncTaskCachesetOffsetHigh[h].Type);
i = s;
// With an existing input at index f, the formula is (1 - 1) * -1 * 3 + 197 = 197. When f has
// reached Input.Count it is (0 - 1) * -1 * 3 + 197 = 200.
int t = ((f < r.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 197;
a = t;
} 
/// <summary>
/// Looks up the name au[az] in the dictionary z. az must be a valid index into au or the list
/// indexer throws. A known name gives step 176 and an unknown one gives 177.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getArgumentCountINVOCATIONFLAGSISCTOR(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref Object i, ref string j, ref Python.Runtime.Py.GILState k, ref Object l, ref Object m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref Object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref Object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref System.Collections.Generic.List<string> au, ref Object av, ref Object aw, ref System.Collections.IEnumerator ax, ref Object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
int bg;
if (z.ContainsKey(au[az])) bg = 0; else {
bg = 1;
}
int be = bg * 1 + 176;
a = be;
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf = default(System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
return bf;
} 
/// <summary>
/// Disposes the PyObject list enumerator j, ending that iteration, and writes 1 to b.
/// </summary>
private static void FileHashValueSizeFUNCFLAGFDISPLAYBIND(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type h, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref Object k, ref Object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o) {
j.Dispose();
b = 1;
} 
/// <summary>
/// Stores a zero-length char array in d and sets rhinoPyPath to a zero-length string built from it.
/// It then branches on whether pyRuntimeInfo exists: null gives step 325, and a non-null value
/// gives 1 * 12 + 325 = 337.
/// </summary>
private static void SafeAccessTokenHandleSwallowUnhandledExceptions(ref int a, ref int b, ref int c, ref Object d, ref string e, ref CodeIDEPythonComponent.SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h) {
char[] k = new System.Char[0];
object i = k;
d = i;
rhinoPyPath = new System.String(k);
int m;
if (pyRuntimeInfo == null) m = 0; else {
m = 1;
}
int j = m * 12 + 325;
a = j;
} 
/// <summary>
/// Takes the current item of n into o; n must already have been advanced. Then branches on the
/// static field AmountTooLargeSecureStringToBSTR: null gives step 571, non-null 572.
/// </summary>
private static bool SeparatorTokenMaskComposeWith(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> h, ref Python.Runtime.Py.GILState i, ref Object j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref System.Collections.IEnumerator p, ref Object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
object y = n.Current;
o = y;
int ab;
if (CodeIDEPythonComponent.PARSEDISPLAYNAMEBgeS.AmountTooLargeSecureStringToBSTR == null) ab = 0; else {
ab = 1;
}
int z = ab * 1 + 571;
a = z;
bool aa = default(bool);
return aa;
} 
/// <summary>
/// Tests whether index h is still inside the definition list. In range gives 1 * -9 + 204 = 195; h
/// at or past Count gives 204.
/// </summary>
private static void DQOverlapped(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref Object q, CodeIDEPythonComponent r) {
int s = (h < r.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0) * -9 + 204;
a = s;
} 
/// <summary>
/// A null, empty or whitespace e gives step 558; any other text gives 557.
/// </summary>
private static void CDSCollectionETWBCLProviderWindowApplication(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f) {
int h = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 557;
a = h;
} 
/// <summary>
/// A non-null enumerator j gives step 686 and a null one gives 687. The returned bool is always
/// false.
/// </summary>
private static bool ArgumentOutOfRangeSmallCapacityJulianEra(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Object f, ref System.Collections.Generic.HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
int q;
if (j != null) q = 0; else {
q = 1;
}
int o = q * 1 + 686;
a = o;
bool p = default(bool);
return p;
} 
/// <summary>
/// Unconditionally records step 596 and returns false.
/// </summary>
private static bool JmpAssemblyVersionAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> h, ref Python.Runtime.Py.GILState i, ref Object j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref System.Collections.IEnumerator p, ref Object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {
a = 596;
bool y = default(bool);
return y;
} 
}
}
