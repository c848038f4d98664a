/*
 * Static helpers of the Grasshopper Python component. Each one does a small piece of work on
 * variables the caller passes by reference, such as a null or bounds test, a clipboard copy, a
 * Dispose call or an enumerator advance, and then writes its outcome into the integers `a`, `b`
 * and `c`. Where a helper branches, the test yields 0 or 1, which is scaled and offset into a
 * number written to `a`, so the branch taken can be read back from that number. Because the state
 * lives in ref parameters instead of fields, anything written here persists in the caller's locals
 * after the call, including enumerator structs, disposable handles, parsed versions and paths.
 * Most return values are defaults, and a few hand back a passed-in reference unchanged.
 */
using System;
using System.IO;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System.Text.Json;
using Rhino;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Linq;
using System.IO.Compression;
using Python.Runtime;
using GhostWriter;
using System.Reflection;
using System.Collections.Immutable;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace GhostWriter
{
public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{

    /// <summary>
    /// Builds the full runtime library path by joining `l.PythonHome` and `l.VersionDll`, and
    /// stores it in `m`. It then writes 513 to `a` when `l.PythonLib` is null or empty and 514
    /// otherwise. The returned PyRuntimeInfo is always the default value.
    /// </summary>
    private static PyRuntimeInfo ExceptionInArraygetFaultActor(ref int a,ref int b,ref int c,Exception d,ref object e,ref System.Diagnostics.Process f,ref string h,ref string i,ref PyRuntimeInfo j,ref string[] k,ref PyRuntimeInfo l,ref string m,ref string n,ref string o,ref System.Exception p,ref string q,string r,bool s){
// Path.Combine throws if either part is null. If `l.VersionDll` is a rooted path, the result is
// that part alone and `l.PythonHome` is dropped.
string t=Path.Combine(l.PythonHome,l.VersionDll);m=t;int w;if(String.IsNullOrEmpty(l.PythonLib))w=0;else{w=1;}int u=w*1+513;a=u;PyRuntimeInfo v=default;
return v;}
/// <summary>
/// Tests one static member of `getAsyncWaitHandleAcquire` for null. A null value gives 0*1+154 =
/// 154 in `a`, and any other value gives 155. The list returned is null.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ExtraInfoStageComponentFile(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){
   int bh;if(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.DefaultMemberAttributeManifestHash==null)bh=0;else{bh=1;}
 int bi=bh*1+154;a=bi;List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bj=default;return bj;}
/// <summary>
/// Advances the List&lt;string&gt; enumerator `k`. It is a struct, so passing it by ref is what
/// makes the advance visible to the caller; with a by-value copy the caller's enumerator would
/// never move. A further element gives 1*-24+419 = 395 in `a`, and an exhausted enumerator gives
/// 419.
/// </summary>
private static string SafeTypeNameParserHandlegetUseUserOverride(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref string f,ref string h,ref object i,ref string j,ref System.Collections.Generic.List<string>.Enumerator k,ref string l,ref string[] m,ref int n,ref string o,ref IEnumerator<string> p,ref string q,ref IEnumerator<string> r,ref string s,ref string t){
int u=(k.MoveNext()?1:0)*-24+419;a=u;string v=default;return v;}
/// <summary>
/// Writes the fixed 411 to `a` without any test and returns null.
/// </summary>
private static string LessThanEnableEvents(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref string f,ref string h,ref object i,ref string j,ref System.Collections.Generic.List<string>.Enumerator k,ref string l,ref string[] m,ref int n,ref string o,ref IEnumerator<string> p,ref string q,ref IEnumerator<string> r,ref string s,ref string t){
a=411;string u=default;return u;}
/// <summary>
/// Stores the result of LayoutMaskCORINFOEHCLAUSE in `e`, resets `f` to 0, writes 361 to `a` and
/// returns null. The other ref arguments are left as passed.
/// </summary>
private static string NotifyGetLocalValue(ref int a,ref int b,ref int c,Exception d,ref uint e,ref uint f,ref IntPtr h,ref string i,ref string j,ref object k,ref string l){
uint m=LayoutMaskCORINFOEHCLAUSE();e=m;uint n=0u;f=n;a=361;string o=default;return o;}
/// <summary>
/// Writes 4 to `b` and 308 to `c`, and nothing else. `a` and every other argument keep the values
/// the caller passed.
/// </summary>
private static void RSAAccountEnterpriseAdminsSid(ref int a,ref int b,ref int c,Exception d,ref List<PyObject> e,ref List<object> f,ref System.Type h,ref List<object> i,ref List<PyObject>.Enumerator j,ref object k,ref object l,PyObject m,IGH_DataAccess n,int o){
b=4;c=308;}
/// <summary>
/// Sets only `b` to 0. The task, awaiter, GIL state and exception arguments are not read.
/// </summary>
private static void ZonegetAccessControlType(ref int a,ref int b,ref int c,Exception d,ref System.Threading.Tasks.Task e,ref object f,ref System.Runtime.CompilerServices.TaskAwaiter h,ref Python.Runtime.Py.GILState i,ref System.Exception j,ref System.Exception k,ref string l,CodeIDEPythonComponent m){
{b=0;}}
/// <summary>
/// Calls DESCKINDIMPLICITAPPOBJMemberTypes with `s`, which must assign `t` through its out
/// parameter whatever it returns. A true result gives 497 in `a`, and false gives 496.
/// </summary>
private static PyRuntimeInfo SetSynchronizationContextFormatInt(ref int a,ref int b,ref int c,Exception d,ref bool e,ref List<string> f,ref string h,ref object i,ref string[] j,ref int k,ref string l,ref string m,ref List<string> n,ref List<string> o,ref IEnumerator<string> p,ref string q,ref string r,ref PyRuntimeInfo s,ref string t,ref PyRuntimeInfo u,string v,CodeIDEPythonComponent w){
int x=(DESCKINDIMPLICITAPPOBJMemberTypes(s,out t)?1:0)*1+496;a=x;PyRuntimeInfo y=default;return y;}
/// <summary>
/// Puts the component's ScriptCode on the Windows clipboard and sets `b` to 0. Clipboard.SetText
/// throws on a null or empty string and needs an STA thread, such as the WinForms UI thread.
/// </summary>
private static void OriginalIssuerEqualsIssuerNullAuthority(ref int a,ref int b,ref int c,CodeIDEPythonComponent d){Clipboard.SetText(d.ScriptCode);b=0;}
/// <summary>
/// Branches on IsEmbedded of the `pyRuntimeInfo` member. An embedded runtime gives 0*1+347 = 347 in
/// `a`, and otherwise `a` gets 348.
/// </summary>
private static void IServerFormatterSinkProviderFindReferenceInContext(ref int a,ref int b,ref int c,ref object d,ref string e,ref SponsorshipTimeoutSEPYearSuff f,CodeIDEPythonComponent h){int j;if(pyRuntimeInfo.IsEmbedded)j=0;else{j=1;}int i=j*1+347;a=i;}

/// <summary>
/// Disposes `y` with no null check, so the caller must pass a non-null handle. It then sets `b` to
/// 4 and returns null.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> VTUIScopeTree(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){
{
{y.Dispose();b=4;}
{List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf=default;
return bf;}}}

/// <summary>
/// Checks pythonnet's PythonEngine.IsInitialized. An initialized engine gives 1*6+338 = 344 in `a`,
/// and an uninitialized one gives 338.
/// </summary>
private static void RemotingTraceScheduledConcurrent(ref int a,ref int b,ref int c,ref object d,ref string e,ref SponsorshipTimeoutSEPYearSuff f,CodeIDEPythonComponent h){int i=(Python.Runtime.PythonEngine.IsInitialized?1:0)*6+338;a=i;}
/// <summary>
/// Stores `d` into the component's IsGenericTypeDestroy before calling BodyNameAddOID, then keeps
/// that call's string in `f`. An ordinal comparison against
/// DeferredDisposableLifetimeIntrospectiveSortUtilities writes 644 to `a` on a match and 645
/// otherwise. Strings that differ only in case count as different, and two nulls count as equal.
/// </summary>
private static void IsDefaultAttributePreAllocatedOverlapped(ref int a,ref int b,ref int c,ref string d,ref bool e,ref string f,CodeIDEPythonComponent h){h.IsGenericTypeDestroy=d;string i=h.BodyNameAddOID();f=i;int j;if(string.Equals(f,h.DeferredDisposableLifetimeIntrospectiveSortUtilities,StringComparison.Ordinal))j=0;else{j=1;}int k=j*1+644;a=k;}
/// <summary>
/// Returns the same dictionary instance `d` that was passed in and sets `b` to 0.
/// </summary>
private static Dictionary<string,object> InternalCodePageDataItemFoundYMDPatternFlag(ref int a,ref int b,ref int c,ref Dictionary<string,object> d,ref object e){var  f=d;b=0;return f;}

/// <summary>
/// Bounds test of index `j` against the count of AsyncTaskCachesetOffsetHigh on `aj`. When `j` is
/// below the count, `a` gets 1*-12+250 = 238. When `j` is equal to or above it, `a` gets 250; for
/// example, j = 3 with three items gives 250.
/// </summary>
private static void MLangDecoderThreadPriority(ref int a,ref int b,ref int c,Exception d,ref object e,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h,ref object[] i,ref int j,ref int k,ref object l,ref System.Type m,ref object n,ref MethodInfo o,ref object[] p,ref System.Reflection.MethodInfo q,ref object r,ref System.Type s,ref object t,ref MethodInfo u,ref object[] v,ref Python.Runtime.Py.GILState w,ref List<Python.Runtime.PyObject> x,ref Python.Runtime.PyDict y,ref int z,ref bool aa,ref Python.Runtime.PyTuple ab,ref Python.Runtime.PyObject ac,ref Python.Runtime.PyTuple ad,ref int ae,ref int af,ref Python.Runtime.PyObject ag,ref Python.Runtime.PythonException ah,ref System.Exception ai,CodeIDEPythonComponent aj,IGH_DataAccess ak){
int al=(j<(aj.AsyncTaskCachesetOffsetHigh.Count)?1:0)*-12+250;a=al;}
/// <summary>
/// Advances the IEnumerator&lt;string&gt; `p`. A further element gives 1*-12+412 = 400 in `a`, and
/// an exhausted enumerator gives 412.
/// </summary>
private static string TimeZoneUsedAccessToken(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref string f,ref string h,ref object i,ref string j,ref System.Collections.Generic.List<string>.Enumerator k,ref string l,ref string[] m,ref int n,ref string o,ref IEnumerator<string> p,ref string q,ref IEnumerator<string> r,ref string s,ref string t){
int u=(p.MoveNext()?1:0)*-12+412;a=u;string v=default;return v;}

/// <summary>
/// Casting the GIL state `j` to object makes the null check a plain reference comparison that skips
/// any overloaded operator. A non-null state gives 668 in `a`, and a null one gives 669. The
/// returned bool is always false.
/// </summary>
private static bool FallbackBufferAsin(ref int a,ref int b,ref int c,Exception d,ref int e,ref object f,ref System.Threading.Tasks.Task h,ref System.Runtime.CompilerServices.TaskAwaiter i,ref Python.Runtime.Py.GILState j,ref Rhino.RhinoDoc k,ref GH_Document l,ref Python.Runtime.PyObject m,ref System.Exception n,GH_IReader o,CodeIDEPythonComponent p){int s;if((object)j!=null){s=0;}else{s=1;}
int q=s*1+668;a=q;bool r=default;return r;}

/// <summary>
/// Passes `f` to EventArgsHashElementDigestMethod and keeps the resulting pointer in `h`. A
/// non-zero pointer gives 352 in `a`, and IntPtr.Zero gives 1*8+352 = 360.
/// </summary>
private static string GetLastAccessTimegetBlockLongPaths(ref int a,ref int b,ref int c,Exception d,ref uint e,ref uint f,ref IntPtr h,ref string i,ref string j,ref object k,ref string l){
IntPtr prefix=EventArgsHashElementDigestMethod(f);h=prefix;int n;if(h!=(IntPtr.Zero))
n=0;else
{n=1;}
int m=n*8+352;a=m;string q=default;return q;}
/// <summary>
/// Copies the non-generic enumerator's Current into `p` without calling MoveNext, so `o` must
/// already sit on a valid element or Current may throw. A null IsDigitSecurityContextDisableFlow
/// then gives 52 in `a`, and any other value gives 53.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ConvertTypeLibToAssemblyGetThisPtr(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){
p=o.Current;int bh;if(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.IsDigitSecurityContextDisableFlow==null)bh=0;else{bh=1;}
int be=bh*1+52;a=be;List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf=default;
return bf;}
/// <summary>
/// Returns the list `e` as passed and sets `b` to 0.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getSupportsDaylightSavingTimeUnspecifiedTypeSize(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){
{var mscorlib=e;b=0;return mscorlib;}}
/// <summary>
/// Branches only on the flag `e`: true gives 642 in `a`, and false gives 643. The string arguments
/// are not touched.
/// </summary>
private static void IPropertyValueNotYetChecked(ref int a,ref int b,ref int c,ref string d,ref bool e,ref string f,CodeIDEPythonComponent h){int j;if(e)j=0;else{j=1;}int i=j*1+642;a=i;}

/// <summary>
/// Tries to cast the enumerator `n` to IDisposable and keeps the result in `s`. A disposable
/// enumerator gives 599 in `a`, and any other gives 600, so `s` is null exactly when 600 is
/// written.
/// </summary>
private static bool DescriptionMetadataEntryFieldIdCurrentAppDomain(ref int a,ref int b,ref int c,Exception d,ref string e,ref string f,ref System.Collections.Generic.HashSet<string> h,ref Python.Runtime.Py.GILState i,ref object j,ref object k,ref object l,ref object m,ref System.Collections.IEnumerator n,ref object o,ref System.Collections.IEnumerator p,ref object q,ref string r,ref System.IDisposable s,ref int t,ref string u,ref bool v,ref string w,CodeIDEPythonComponent x){
{System.IDisposable y=n as  System.IDisposable;s=y;int ab;if(s!=null)ab=0;else{ab=1;}
int z=ab*1+599;a=z;bool aa=default;
return aa;}}
/// <summary>
/// Writes 3 to `b` and nothing else.
/// </summary>
private static void DecryptValuegetLargestWindowWidth(ref int a,ref int b,ref int c,Exception d,ref object e,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h,ref object[] i,ref int j,ref int k,ref object l,ref System.Type m,ref object n,ref MethodInfo o,ref object[] p,ref System.Reflection.MethodInfo q,ref object r,ref System.Type s,ref object t,ref MethodInfo u,ref object[] v,ref Python.Runtime.Py.GILState w,ref List<Python.Runtime.PyObject> x,ref Python.Runtime.PyDict y,ref int z,ref bool aa,ref Python.Runtime.PyTuple ab,ref Python.Runtime.PyObject ac,ref Python.Runtime.PyTuple ad,ref int ae,ref int af,ref Python.Runtime.PyObject ag,ref Python.Runtime.PythonException ah,ref System.Exception ai,CodeIDEPythonComponent aj,IGH_DataAccess ak){
b=3;}

/// <summary>
/// Sets `b` to 4 and returns null without reading any other argument.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> addDomainUnloadSponsorshipTimeout(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){
{b=4;
{List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> be=default;
return be;}}}
/// <summary>
/// Returns the task `h` itself, without awaiting it, and sets `b` to 0.
/// </summary>
private static System.Threading.Tasks.Task ReturnValueNameAttributeFormattableString(ref int a,ref int b,ref int c,Exception d,ref object e,ref bool f,ref System.Threading.Tasks.Task h,CodeIDEPythonComponent i){{var j=h;b=0;return j;}}

/// <summary>
/// Picks the candidate directory j[k] into `l`, which throws when `j` is null or `k` is outside the
/// array. An existing directory gives 485 in `a`. A missing, empty, null or inaccessible path makes
/// Directory.Exists return false and gives 486.
/// </summary>
private static PyRuntimeInfo FusionAnyWritersSince(ref int a,ref int b,ref int c,Exception d,ref bool e,ref List<string> f,ref string h,ref object i,ref string[] j,ref int k,ref string l,ref string m,ref List<string> n,ref List<string> o,ref IEnumerator<string> p,ref string q,ref string r,ref PyRuntimeInfo s,ref string t,ref PyRuntimeInfo u,string v,CodeIDEPythonComponent w){
string x=j[k];l=x;int aa;if(System.IO.Directory.Exists(l))aa=0;else{aa=1;}
int y=aa*1+485;a=y;PyRuntimeInfo z=default;return z;}

/// <summary>
/// A null setListSeparatorIDeploymentMetadataEntry on `getAsyncWaitHandleAcquire` gives 136 in `a`,
/// and any other value gives 137. The list returned is null.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getIsNestedFamORAssemActivatedClientTypeEntry(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){
int bg;if(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.setListSeparatorIDeploymentMetadataEntry==null)bg=0;else{bg=1;}
int be=bg*1+136;a=be;List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf=default;
return bf;}

/// <summary>
/// Compares the component's input parameter count with the length of list `d`, which must not be
/// null. More inputs than entries gives 1*-2+191 = 189 in `a`, and otherwise `a` gets 191; for
/// example, 3 inputs and 3 entries give 191.
/// </summary>
private static void KeyInfoIUnrestrictedPermission(ref int a,ref int b,ref int c,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref int f,ref int h,ref System.Type i,ref IGH_Param j,ref IGH_Param k,ref int l,ref int m,ref System.Type n,ref IGH_Param o,ref IGH_Param p,ref object q,CodeIDEPythonComponent r){int s=(r.Params.Input.Count>d.Count?1:0)*-2+191;a=s;}
/// <summary>
/// Writes the fixed 168 to `a` and returns null.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getUrlRuntimeAssembly(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){{
a=168;List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> be=default;
return be;}}
/// <summary>
/// Reads ax.Current into `ay`, which again assumes `ax` has already been advanced. It then writes
/// 158 to `a` when UnicodeDataHeadersetSharedState is null and 159 otherwise.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getMemberAccessCountersignature(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){{
ay=ax.Current;int bh;if(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.UnicodeDataHeadersetSharedState==null)bh=0;else{bh=1;}
int be=bh*1+158;a=be;List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> bf=default;
return bf;}}
/// <summary>
/// Writes the fixed 179 to `a` and returns null without reading any argument.
/// </summary>
private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> SorterGenericArrayVTCY(ref int a,ref int b,ref int c,Exception d,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e,ref string f,ref string[] h,ref object i,ref string j,ref Python.Runtime.Py.GILState k,ref object l,ref object m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref object q,ref string r,ref Dictionary<string,(string, string)> s,ref Regex t,ref System.Collections.IEnumerator u,ref string v,ref string w,ref string x,ref System.IDisposable y,ref Dictionary<string,(string, string)> z,ref bool aa,ref string[] ab,ref int ac,ref string ad,ref System.Text.RegularExpressions.Match ae,ref int af,ref int ag,ref int ah,ref int ai,ref object aj,ref string ak,ref string al,ref bool am,ref string an,ref string ao,ref List<string> ap,ref object aq,ref object ar,ref object @as,ref object at,ref List<string> au,ref object av,ref object aw,ref System.Collections.IEnumerator ax,ref object ay,ref int az,ref string ba,ref bool bb,ref string bc,CodeIDEPythonComponent bd){a=179;
List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> be=default;
return be;}

/// <summary>
/// Parses the runtime's PythonVersion into `e`. Version.TryParse needs two to four numeric parts,
/// so "3.11.4" succeeds and gives 531 in `a`. "3" or null fails, leaves `e` null and gives 1*2+531
/// = 533. The returned bool is always false.
/// </summary>
private static bool IRemotingTypeInfoTypeDependencyAttribute(ref int a,ref int b,ref int c,ref object d,ref Version e,ref Version f,ref string h,PyRuntimeInfo i){int l;if(Version.TryParse(i.PythonVersion,out e))l=0;else{l=1;}int j=l*2+531;a=j;bool k=default;return k;}

/// <summary>
/// Disposes `p` with no null check, so the caller must pass a non-null handle. It then sets `b` to
/// 4 and returns null.
/// </summary>
private static string getAttributesArabicNumber(ref int a,ref int b,ref int c,Exception d,ref System.Diagnostics.Process e,ref object f,ref System.Text.RegularExpressions.Regex h,ref System.Collections.IEnumerator i,ref string j,ref string k,ref string l,ref string m,ref string n,ref string o,ref System.IDisposable p){
{p.Dispose();b=4;
{string q=default;
return q;}}}
/// <summary>
/// Sets `b` to 0 and returns null. The process, regex and enumerator arguments are not read.
/// </summary>
private static string OutArgsgetCer(ref int a,ref int b,ref int c,Exception d,ref System.Diagnostics.Process e,ref object f,ref System.Text.RegularExpressions.Regex h,ref System.Collections.IEnumerator i,ref string j,ref string k,ref string l,ref System.IDisposable m){{{b=0;return null;}}}
}
}
