/*
 * Supplies small static step routines for the Python component. Each one does one piece of work on
 * variables the caller passes by reference, then reports where control goes next. Most routines
 * test one condition, such as a file or directory existing, a regex matching, a set insertion
 * succeeding or a field being null. They turn the result into 0 or 1, multiply it by a step width,
 * add a base and write the sum to a. Others close out a phase by disposing an enumerator, process
 * or GIL state and writing a code to b, sometimes with c, or just return a value carried in a
 * parameter. Because every parameter is shared with the caller, a routine's writes only make sense
 * in the order the caller runs them.
 */
#nullable enable
using GH_IO.Serialization;
using GhostWriter.Operations;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using GhostWriter.Engines;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
/// <summary>
/// Picks the next step from whether the file at path g exists: present gives 1*1+26 = 27, absent
/// gives 26. Every other parameter passes through untouched.
/// </summary>
private static void AccountGuestSidFileDialogPermission(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y){int msf=(System.IO.File.Exists(g)?1:0)*1+26;a=msf;}

/// <summary>
/// Always routes to step 332 and returns false; the bool result carries no information here.
/// </summary>
private static bool CrossAppDomainAssemblyParallel(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w){a=332;bool x=default;return x;}

/// <summary>
/// Advancing the list enumerator j is this step's real effect, so the caller must read j.Current
/// only after this call. The multiplier is negative, so an available item gives 655-24 = 631 and an
/// exhausted list gives 655. The returned string is null either way.
/// </summary>
private static string SafeHeapHandleCacheCommonAdminTools(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i,ref System.Collections.Generic.List<string>.Enumerator j,ref string k,ref string[] l,ref int m,ref string n,ref System.Collections.Generic.IEnumerator<string> o,ref string p,ref System.Collections.Generic.IEnumerator<string> q,ref string r,ref string s){int mcy=(j.MoveNext()?1:0)*-24+655;a=mcy;string t=default;return t;}

private static string ThisCallBitArrayEnumeratorSimple(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o){
    // GetFileName drops the directory part, so "dir/run.py" becomes "run.py". A path ending in a
    // separator yields an empty name, and a null path yields null, which IsMatch then rejects with
    // ArgumentNullException.
    string p = System.IO.Path.GetFileName(i);
    j = p;
    int s;
    // A name the regex g accepts takes step 666; a rejected name takes 671, since 1*5+666 = 671.
    if (g.IsMatch(j))
        s = 0;
    else
    {
        s = 1;
    }
    int q=s*5+666;
    a=q;
    // The useful outputs are the file name left in j and the step in a; the return value is null.
    string r=default;
    return r;
}

/// <summary>
/// Invokes the cached dynamic call site on o, passing the site itself as the first argument as the
/// DLR requires, and keeps the dynamic result in ap for later steps. The branch then checks a
/// static cached member: null routes to 110, a set value to 111.
/// </summary>
private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> GetRuntimeDirectoryLocalAuthority(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e,ref string f,ref string[] g,ref object h,ref string i,ref Python.Runtime.Py.GILState j,ref object k,ref object l,ref object m,ref System.Collections.IEnumerator n,ref object o,ref object p,ref string q,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,ref System.Text.RegularExpressions.Regex s,ref System.Collections.IEnumerator t,ref string u,ref string v,ref string w,ref System.IDisposable x,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,ref bool z,ref string[] aa,ref int ab,ref string ac,ref System.Text.RegularExpressions.Match ad,ref int ae,ref int af,ref int ag,ref int ah,ref object ai,ref string aj,ref string ak,ref bool al,ref string am,ref string an,ref System.Collections.Generic.List<string> ao,ref object ap,ref object aq,ref object ar,ref object @as,ref System.Collections.Generic.List<string> at,ref object au,ref object av,ref System.Collections.IEnumerator aw,ref object ax,ref int ay,ref string az,ref bool ba,ref string bb,CodeIDEPythonComponent bc){object bd=CodeIDEPythonComponent.NotSpecifiedIdentifier.CpobjRegisteredHandlers.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.NotSpecifiedIdentifier.CpobjRegisteredHandlers,o);ap=bd;
    int bg;
    if (CodeIDEPythonComponent.NotSpecifiedIdentifier.ModifierFirstMatchCodeGroup==null)
        bg=0;
    else
    {
        bg=1;
    }
    int be=bg*1+110;
    a=be;
    System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> bf=default;
    return bf;
}

/// <summary>
/// Disposes r and writes 4 to b instead of choosing a step in a; the false result carries no
/// information.
/// </summary>
private static bool SetActivityIdYearNumberToken(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i,ref object j,ref object k,ref object l,ref System.Collections.IEnumerator m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref string q,ref System.IDisposable r,ref int s,ref string t,ref bool u,ref string v,CodeIDEPythonComponent w){r.Dispose();b=4;bool x=default;return x;}

/// <summary>
/// Hands back the same list instance held in e, not a copy, so later changes through either
/// reference are visible through the other.
/// </summary>
private static System.Collections.Generic.List<string> ApplicationTrustEnumeratorFieldEntry(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e,ref bool f,ref string g,ref object h,ref System.Collections.Generic.IEnumerator<string> i,ref string j,ref string k,ref string l){System.Collections.Generic.List<string> m=e;b=0;return m;}

/// <summary>
/// The string from ReadOnlyArrayListsetFilter is kept in d; null or empty routes to 584, any other
/// text to 585. Arguments e and f are not used.
/// </summary>
private static void RegistryAuditRuleDefaultFilter(ref int a,ref int b,ref int c,ref string d,bool e,CodeIDEPythonComponent.PyRuntimeInfo f){string g=ReadOnlyArrayListsetFilter();d=g;int i;if (string.IsNullOrEmpty(d))i = 0;else {i = 1;}int h=i*1+584;a=h;}

/// <summary>
/// Sets the flag z to true and moves to step 87; nothing else changes and the list returned is
/// null.
/// </summary>
private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> INVOCATIONFLAGSNOINVOKEIEnumUnknown(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e,ref string f,ref string[] g,ref object h,ref string i,ref Python.Runtime.Py.GILState j,ref object k,ref object l,ref object m,ref System.Collections.IEnumerator n,ref object o,ref object p,ref string q,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,ref System.Text.RegularExpressions.Regex s,ref System.Collections.IEnumerator t,ref string u,ref string v,ref string w,ref System.IDisposable x,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,ref bool z,ref string[] aa,ref int ab,ref string ac,ref System.Text.RegularExpressions.Match ad,ref int ae,ref int af,ref int ag,ref int ah,ref object ai,ref string aj,ref string ak,ref bool al,ref string am,ref string an,ref System.Collections.Generic.List<string> ao,ref object ap,ref object aq,ref object ar,ref object @as,ref System.Collections.Generic.List<string> at,ref object au,ref object av,ref System.Collections.IEnumerator aw,ref object ax,ref int ay,ref string az,ref bool ba,ref string bb,CodeIDEPythonComponent bc){bool bd=true;z=bd;a=87;System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> be=default;return be;}

/// <summary>
/// The caught exception d is copied into both i and j, so later steps can read it from either slot;
/// control then goes to 218.
/// </summary>
private static void setReflectionEmitGetTagForElement(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e,ref object f,ref System.Runtime.CompilerServices.TaskAwaiter g,ref Python.Runtime.Py.GILState h,ref System.Exception i,ref System.Exception j,ref string k,CodeIDEPythonComponent l){System.Exception m=d;i=m;System.Exception n=i;j=n;a=218;}

/// <summary>
/// The static pyRuntimeInfo is passed together with a Windows check from RuntimeInformation. It is
/// tested only after the call returns, so the branch reflects whatever value the call leaves
/// behind: null gives 541, non-null 542.
/// </summary>
private static void FNonExtensiblePersianCalendar(ref int a,ref int b,ref int c,ref CodeIDEPythonComponent.NativeMethodsremoveProgressChanged d,ref object e,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f,CodeIDEPythonComponent g){WriteAsyncInternaldPublicOnly(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows));int i;if (pyRuntimeInfo == null)i = 0;else {i = 1;}int h=i*1+541;a=h;}

/// <summary>
/// Takes the current path from enumerator j into k, so j must already have been advanced. An
/// existing directory continues at 632, a missing one jumps to 22+632 = 654.
/// </summary>
private static string removeTracingStatusChangedEventManifestOptions(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i,ref System.Collections.Generic.List<string>.Enumerator j,ref string k,ref string[] l,ref int m,ref string n,ref System.Collections.Generic.IEnumerator<string> o,ref string p,ref System.Collections.Generic.IEnumerator<string> q,ref string r,ref string s){string t=j.Current;k = t;int w;if (System.IO.Directory.Exists(k))w = 0;else {w = 1;}int u=w*22+632;a=u;string v=default;return v;}

/// <summary>
/// Calls the Python object j with the single argument f and keeps the result in g. pythonnet calls
/// need the GIL held on the current thread; the Py.GIL step stores that state in the same-typed e.
/// </summary>
private static bool DirectoryExistsStartListening(ref int a,ref int b,ref int c,System.Exception d,ref Python.Runtime.Py.GILState e,ref Python.Runtime.PyObject f,ref Python.Runtime.PyObject g,ref bool h,CodeIDEPythonComponent i,Python.Runtime.PyObject j,Grasshopper.Kernel.IGH_PreviewArgs k){Python.Runtime.PyObject l=j . Invoke(new[] {f});
g = l;
a=425;bool m=default;return m;}

/// <summary>
/// The acquired GIL state is stored in e rather than disposed here, so the lock stays held across
/// the following steps until a step disposes that state.
/// </summary>
private static bool OffScheduledTasks(ref int a,ref int b,ref int c,System.Exception d,ref Python.Runtime.Py.GILState e,ref Python.Runtime.PyObject f,ref Python.Runtime.PyObject g,ref bool h,CodeIDEPythonComponent i,Python.Runtime.PyObject j,Grasshopper.Kernel.IGH_PreviewArgs k){Python.Runtime.Py.GILState l = Python . Runtime . Py . GIL();
e = l;a=423;bool m=default;return m;}

/// <summary>
/// Returns false and writes 0 to b while leaving d, e and f unchanged; the string g is ignored.
/// </summary>
private static bool DiscretionaryAclProtectedIMembershipCondition(ref int a,ref int b,ref int c,ref object d,ref System.Text.RegularExpressions.Match e,ref System.Version f,string g){bool h=false;b=0;return h;}

/// <summary>
/// Routes on the process state: a process that has exited gives 301, one still running gives 300.
/// </summary>
private static void getActivityOptionsVTUNKNOWN(ref int a,ref int b,ref int c,System.Exception d,System.Diagnostics.Process e){int f=(e.HasExited?1:0)*1+300;a=f;}

/// <summary>
/// Only writes 0 to b; none of the string or flag parameters are touched.
/// </summary>
private static void TKINDMAXSetCOMIUnknown(ref int a,ref int b,ref int c,ref string d,ref bool e,ref string f,CodeIDEPythonComponent g){b=0;}

/// <summary>
/// Casting to object forces a plain reference check of the tuple aa against null, independent of
/// any equality operators on the Python types. A non-null tuple routes to 266, null to 267.
/// </summary>
private static void ParsedMonthNameUCOMIPersistFile(ref int a,ref int b,ref int c,System.Exception d,ref object e,ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> f,ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> g,ref object[] h,ref int i,ref int j,ref object k,ref System.Type l,ref object m,ref System.Reflection.MethodInfo n,ref object[] o,ref System.Reflection.MethodInfo p,ref object q,ref System.Type r,ref object s,ref System.Reflection.MethodInfo t,ref object[] u,ref Python.Runtime.Py.GILState v,ref System.Collections.Generic.List<Python.Runtime.PyObject> w,ref Python.Runtime.PyDict x,ref int y,ref bool z,ref Python.Runtime.PyTuple aa,ref Python.Runtime.PyObject ab,ref Python.Runtime.PyTuple ac,ref int ad,ref int ae,ref Python.Runtime.PyObject af,ref Python.Runtime.PythonException ag,ref System.Exception ah,CodeIDEPythonComponent ai,Grasshopper.Kernel.IGH_DataAccess aj){int al;if ((object)aa != null)al = 0;else {al = 1;}int ak=al*1+266;a=ak;}

/// <summary>
/// Jumps straight to step 462 without reading or writing any other parameter.
/// </summary>
private static void ResourceManagerGetSatelliteAssemblyFailedIMoniker(ref int a,ref int b,ref int c,System.Exception d,ref string e,ref string f,ref Python.Runtime.Py.GILState g,ref object h,ref object i,ref Python.Runtime.PyModule j,ref Rhino.RhinoDoc k,ref Grasshopper.Kernel.GH_Document l,ref Python.Runtime.PyObject m,ref System.Exception n,CodeIDEPythonComponent o){a=462;}

/// <summary>
/// Yields a null dictionary and writes 0 to b; d and e are left as they were.
/// </summary>
private static System.Collections.Generic.Dictionary<string, object>? GetManysetTwoDigitYearMax(ref int a, ref int b, ref int c,ref System.Collections.Generic.Dictionary<string, object> d,ref object e){b=0;return null;}

/// <summary>
/// Delegates to the component's own instance method, passing one of its members along with the
/// preview arguments e, and returns that bool unchanged.
/// </summary>
private static bool HandleToInfoMemberInfo(ref int a,ref int b,ref int c,CodeIDEPythonComponent d,Grasshopper.Kernel.IGH_PreviewArgs e){bool f = d . getIsImpersonatingIAssemblyReferenceEntry(d . IStringablesetFirstPermissionThatFailed, e);
b=0;return f;}

/// <summary>
/// Disposes the process e through IDisposable, which releases the resources held by the Process
/// object. The returned string is null and b gets 3.
/// </summary>
private static string ZAPHashReference(ref int a,ref int b,ref int c,System.Exception d,ref System.Diagnostics.Process e,ref object f,ref System.Text.RegularExpressions.Regex g,ref System.Collections.IEnumerator h,ref string i,ref string j,ref string k,ref System.IDisposable l){((System.IDisposable)e).Dispose();b=3;string m=default;return m;}

/// <summary>
/// Derives the element type from the first list item only, so e must hold at least one element or
/// indexing throws. A Python value that converts to null falls back to typeof(object).
/// </summary>
private static void ISymbolWriterGenericExecute(ref int a,ref int b,ref int c,System.Exception d,ref System.Collections.Generic.List<Python.Runtime.PyObject> e,ref System.Collections.Generic.List<object> f,ref System.Type g,ref System.Collections.Generic.List<object> h,ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i,ref object j,ref object k,Python.Runtime.PyObject l,Grasshopper.Kernel.IGH_DataAccess m,int n){System.Type o=((object)e[0].AsManagedObject(typeof(object)))?.GetType()??typeof(object);g = o;
// A fresh list for converted values goes into h, replacing whatever h referred to before.
System.Collections.Generic.List<object> p=new System.Collections.Generic.List<object>();h = p;
// Iterates a ToList copy of e rather than e itself, so changes to e while later steps walk the
// enumerator in i leave that enumerator valid.
System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator q=System.Linq.Enumerable.ToList<Python.Runtime.PyObject>((System.Collections.Generic.IEnumerable<Python.Runtime.PyObject>)e). GetEnumerator();i = q;
a=291;}

/// <summary>
/// HashSet.Add returns false for a string already present, which screens out repeats: the first
/// "lib" seen continues at 732, a second "lib" goes to 733. Matching uses whatever comparer the set
/// h was built with.
/// </summary>
private static System.Collections.Generic.List<string> AddIdentityEnterpriseControllersSid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f,ref System.Collections.Generic.List<string> g,ref System.Collections.Generic.HashSet<string> h,ref string[] i,ref int j,ref string k,ref System.Collections.Generic.List<string>.Enumerator l,ref string m,CodeIDEPythonComponent n){string o = l.Current;
m = o;
int r;if (h . Add(m))r = 0;else {r = 1;}
int p=r*1+732;a=p;System.Collections.Generic.List<string> q=default;return q;}

/// <summary>
/// Disposing the GIL state l releases the GIL taken earlier; b receives 4 and the bool result is
/// not used.
/// </summary>
private static bool setPMDesignatorBinaryLength(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent . getDependentOSDataSourceFlags g, ref System . Version h, ref int i, ref System . Threading . Tasks . Task j, ref System . Runtime . CompilerServices . TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python . Runtime . PyModule m, ref Rhino . RhinoDoc n, ref Grasshopper . Kernel . GH_Document o, ref string p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO . Serialization . GH_IReader t){((System.IDisposable)l).Dispose();b=4;bool u=default;return u;}

/// <summary>
/// Saves the enumerator's current item into p, so o must have been advanced first. The step then
/// depends on a static member being unset (330) or set (331).
/// </summary>
private static bool ASSEMBLYFLAGSINITIALIZEDMethodAccessException(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i,ref object j,ref object k,ref object l,ref System.Collections.IEnumerator m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref string q,ref System.IDisposable r,ref int s,ref string t,ref bool u,ref string v,CodeIDEPythonComponent w){object x=o.Current;p = x;
int aa;
if (CodeIDEPythonComponent.getCompatibleFrameworksSectionIsSystem . GenerateGuidForTypegetCurrencyDecimalSeparator== null)
    aa=0;
else
{
    aa=1;
}
int y=aa*1+330;a=y;bool z=default;return z;}

/// <summary>
/// Passes the dictionary in d back as the result without copying it and writes 0 to b.
/// </summary>
private static System.Collections.Generic.Dictionary<string, object> GetOutArgAppendString(ref int a, ref int b, ref int c,ref System.Collections.Generic.Dictionary<string, object> d,ref object e){System.Collections.Generic.Dictionary<string, object> f=d;b=0;return f;}

/// <summary>
/// Reads a string member from the component instance f and returns it as is; only b is written.
/// </summary>
private static string setChannelLocalAuthority(ref int a,ref int b,ref int c,ref object d,ref string e,CodeIDEPythonComponent f){string g = f . PortableExecutableKindsReflectionRestrictedMemberAccess;
b=0;return g;}

/// <summary>
/// Sets the flag h to true and writes codes to both b and c (3 and 435); the bool returned is false
/// regardless.
/// </summary>
private static bool GetPropertiesReaderWriterLockTimedOutException(ref int a,ref int b,ref int c,System.Exception d,ref Python.Runtime.Py.GILState e,ref Python.Runtime.PyObject f,ref Python.Runtime.PyObject g,ref bool h,CodeIDEPythonComponent i,Python.Runtime.PyObject j,Grasshopper.Kernel.IGH_PreviewArgs k){bool l=true;h=l;b=3;c=435;bool m=default;return m;}

/// <summary>
/// The test runs the opposite way from its neighbours: a value j already in list e gives 1*1+712 =
/// 713, a new one gives 712.
/// </summary>
private static System.Collections.Generic.List<string> RemoveMemberVararg(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e,ref bool f,ref string g,ref object h,ref System.Collections.Generic.IEnumerator<string> i,ref string j,ref string k,ref string l){int m;if (e.Contains(j))m = 1;else {m = 0;}int n=m*1+712;a=n;System.Collections.Generic.List<string> o=default;return o;}

/// <summary>
/// Disposes the enumerator j over the PyRuntimeInfo list and writes 3 to b; no menu items or lists
/// are changed here.
/// </summary>
private static void ImportPathGetRuntimeInterfaceMap(ref int a,ref int b,ref int c,System.Exception d,ref object e,ref System.Windows.Forms.ToolStripMenuItem f,ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g,ref System.Windows.Forms.ToolStripMenuItem h,ref System.Windows.Forms.ToolStripMenuItem i,ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j,ref CodeIDEPythonComponent.PyRuntimeInfo k,ref CodeIDEPythonComponent.FUNCFLAGFUSESGETLASTERRORFileLoadException l,CodeIDEPythonComponent m,System.Windows.Forms.ToolStripDropDown n){j.Dispose();b=3;}

/// <summary>
/// ReadAllLines strips line terminators and throws if the file f is missing. The lines are then
/// rejoined into i with a single separator character.
/// </summary>
private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> ExporterEventKindTargetException(ref int a, ref int b, ref int c, System.Exception d,ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e,ref string f,ref string[] g,ref object h,ref string i,ref Python.Runtime.Py.GILState j,ref object k,ref object l,ref object m,ref System.Collections.IEnumerator n,ref object o,ref object p,ref string q,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,ref System.Text.RegularExpressions.Regex s,ref System.Collections.IEnumerator t,ref string u,ref string v,ref string w,ref System.IDisposable x,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,ref bool z,ref string[] aa,ref int ab,ref string ac,ref System.Text.RegularExpressions.Match ad,ref int ae,ref int af,ref int ag,ref int ah,ref object ai,ref string aj,ref string ak,ref bool al,ref string am,ref string an,ref System.Collections.Generic.List<string> ao,ref object ap,ref object aq,ref object ar,ref object @as,ref System.Collections.Generic.List<string> at,ref object au,ref object av,ref System.Collections.IEnumerator aw,ref object ax,ref int ay,ref string az,ref bool ba,ref string bb,CodeIDEPythonComponent bc){string[] bd=System.IO.File.ReadAllLines(f);g = bd;
// The separator lives in a one-element char array, which is also kept in h as an object.
char[] bi=new char[1];object be=bi;h = be;((char[])h)[0] = unchecked((char)(38u^44u));
string bf = string.Join(new string(bi), g);i = bf;
// The GIL is taken only after the file has been read and joined, so disk access happens without
// holding it. Its state goes into j for a later dispose.
Python.Runtime.Py.GILState bg = Python.Runtime.Py.GIL();j = bg;a=57;System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> bh=default;return bh;}

/// <summary>
/// A held GIL state routes to 213; a null one routes to 214.
/// </summary>
private static void HashElementTransformMetadatagetActivationContext(ref int a,ref int b,ref int c,System.Exception d,ref System.Threading.Tasks.Task e,ref object f,ref System.Runtime.CompilerServices.TaskAwaiter g,ref Python.Runtime.Py.GILState h,ref System.Exception i,ref System.Exception j,ref string k,CodeIDEPythonComponent l){int n;if ((object)h != null)n = 0;else {n = 1;}int m=n*1+213;a=m;}

/// <summary>
/// Fills a PyRuntimeInfo from trimmed lines of k by position: 0 PythonHome, 2 PythonLib, 3
/// PythonDllPath, 4 PythonVersion, 5 VersionDll, 6 SysPath, 7 Architecture, 8 OpenSslVersion, with
/// entry 1 skipped. k needs at least nine entries, and a null entry makes Trim throw.
/// </summary>
private static CodeIDEPythonComponent.PyRuntimeInfo LongListFullName(ref int a,ref int b,ref int c,System.Exception d,ref object e,ref System.Diagnostics.Process f,ref string g,ref string h,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i,ref CodeIDEPythonComponent.PyRuntimeInfo j,ref string[] k,ref CodeIDEPythonComponent.PyRuntimeInfo l,ref string m,ref string n,ref System.Exception o,ref string p,string q,bool r,bool s){CodeIDEPythonComponent.PyRuntimeInfo t = new CodeIDEPythonComponent.PyRuntimeInfo{PythonExe = q, PythonHome = k[0] . Trim(), PythonLib = k[2] . Trim(), PythonDllPath = k[3] . Trim(), PythonVersion = k[4] . Trim(), VersionDll = k[5] . Trim(), SysPath = k[6] . Trim(), Architecture = k[7] . Trim(), OpenSslVersion = k[8] . Trim()};
// The new record is handed back through l, not the return value. An empty PythonDllPath gives 748
// and a filled one gives 8+748 = 756.
l = t;int x;if (string.IsNullOrEmpty(l.PythonDllPath))x = 0;else {x = 1;}int u=x*8+748;a=u;CodeIDEPythonComponent.PyRuntimeInfo v=default;return v;}

/// <summary>
/// Asks the component for a result built from its getUseLegacyPathHandlingAllGroups member and
/// keeps it in d. It then copies that result's Runtime into the static pyRuntimeInfo, replacing
/// that field on every call.
/// </summary>
private static void IsNullTokenUnobservedTaskExceptionEventArgs(ref int a,ref int b,ref int c,ref CodeIDEPythonComponent.NativeMethodsremoveProgressChanged d,ref object e,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f,CodeIDEPythonComponent g){CodeIDEPythonComponent.NativeMethodsremoveProgressChanged h= g.ICustomPropertyProviderMessageEnum(g.getUseLegacyPathHandlingAllGroups);
d = h;pyRuntimeInfo = d.Runtime;
// A non-null Message routes to 537, a null one to 538.
int j;if (d.Message != null)j = 0;else {j = 1;}int i=j*1+537;a=i;}

/// <summary>
/// Calls the base class BeforeSolveInstance through an explicit cast, then branches on the static
/// pyRuntimeInfo: set gives 221, unset gives 222.
/// </summary>
private static void FrameSecurityDescriptorSuppressFinalize(ref int a, ref int b, ref int c, System.Exception d,ref System.Threading.Tasks.Task e,ref object f,ref System.Runtime.CompilerServices.TaskAwaiter g,ref Python.Runtime.Py.GILState h,ref System.Exception i,ref System.Exception j,ref string k,CodeIDEPythonComponent l){((CodeIDEBaseComponent)l).BeforeSolveInstance();
int n;if (pyRuntimeInfo != null)n = 0;else {n = 1;}int m=n*1+221;a=m;}

/// <summary>
/// Path.Combine joins PythonHome and VersionDll, so "home" and "python3.dll" give "home" plus the
/// platform separator plus "python3.dll". If VersionDll is rooted it replaces the home part, and a
/// null part throws.
/// </summary>
private static CodeIDEPythonComponent.PyRuntimeInfo ModifyAccessRuleDarkGray(ref int a,ref int b,ref int c,System.Exception d,ref object e,ref System.Diagnostics.Process f,ref string g,ref string h,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i,ref CodeIDEPythonComponent.PyRuntimeInfo j,ref string[] k,ref CodeIDEPythonComponent.PyRuntimeInfo l,ref string m,ref string n,ref System.Exception o,ref string p,string q,bool r,bool s){string t = Path.Combine(l.PythonHome, l.VersionDll);
m = t;
// An empty PythonLib leads to 750, a set one to 751.
int w;if (string.IsNullOrEmpty(l.PythonLib))w = 0;else {w = 1;}int u=w*1+750;a=u;CodeIDEPythonComponent.PyRuntimeInfo v=default;return v;}

/// <summary>
/// Builds a fresh settings object and writes it to the component, replacing the previous one rather
/// than changing it in place. j and m both refer to that same new object i.
/// </summary>
private static void UnhandledExceptionRunningContinuationList(ref int a,ref int b,ref int c,ref object d,CodeIDEPythonComponent e,CodeIDEPythonComponent.PyRuntimeInfo f){CodeIDEPythonComponent h = e;CodeIDEPythonComponent.getDependentOSDataSourceFlags i = new CodeIDEPythonComponent.getDependentOSDataSourceFlags();CodeIDEPythonComponent.getDependentOSDataSourceFlags j=i;
// A null PythonVersion is stored as an empty string built from a zero-length char array, and that
// array is also left in d.
string l = f.PythonVersion;object g;if (l==null){char[] k=new char[0];g=k;d=g;l=new string(k);}j.PythonVersion = l;
CodeIDEPythonComponent.getDependentOSDataSourceFlags m=i;
// PythonExe gets the same null-to-empty treatment, so neither copied field ends up null.
string o = f.PythonExe;if (o==null){char[] n=new char[0];g=n;d=g;o=new string(n);}m.PythonExe = o;
// The component field receives the object only after both values are filled in.
h.getUseLegacyPathHandlingAllGroups = i;
b=0;}

/// <summary>
/// Disposes enumerator e over the message level and text pairs, and writes 3 to b.
/// </summary>
private static void KeySpecTokenRestrictedUserClaimAttributes(ref int a,ref int b,ref int c,System.Exception d,ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e,ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f,CodeIDEPythonComponent g){e.Dispose();
b=3;}

/// <summary>
/// Moves straight to 654 with no test and returns null.
/// </summary>
private static string CaptureOptionsSorterObjectArray(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f,ref string g,ref object h,ref string i,ref System.Collections.Generic.List<string>.Enumerator j,ref string k,ref string[] l,ref int m,ref string n,ref System.Collections.Generic.IEnumerator<string> o,ref string p,ref System.Collections.Generic.IEnumerator<string> q,ref string r,ref string s){a=654;string t=default;return t;}

/// <summary>
/// Copies a Python object member of component m into e; a null member routes to 402, a set one to
/// 403.
/// </summary>
private static bool SetHandledImporterCallback(ref int a,ref int b,ref int c,System.Exception d,ref Python.Runtime.PyObject e,ref Python.Runtime.Py.GILState f,ref Python.Runtime.PyObject g,ref object h,ref Rhino.Geometry.BoundingBox i,ref object j,ref bool k,ref Rhino.Geometry.BoundingBox l,CodeIDEPythonComponent m){Python.Runtime.PyObject n = m.UTFEncodingSealedXConstants;
e = n;
int q;if (e==(Python.Runtime.PyObject)null)q = 0;else {q = 1;}int o=q*1+402;a=o;bool p=default;return p;}

/// <summary>
/// Returns the flag already held in u and writes 0 to b.
/// </summary>
private static bool VARFLAGFBINDABLEWritableType(ref int a,ref int b,ref int c,System.Exception d,ref string e,ref string f,ref System.Collections.Generic.HashSet<string> g,ref Python.Runtime.Py.GILState h,ref object i,ref object j,ref object k,ref object l,ref System.Collections.IEnumerator m,ref object n,ref System.Collections.IEnumerator o,ref object p,ref string q,ref System.IDisposable r,ref int s,ref string t,ref bool u,ref string v,CodeIDEPythonComponent w){bool x=u;b=0;return x;}

/// <summary>
/// The next step depends on a static member: set gives 528, unset 529. The Task returned is null.
/// </summary>
private static System.Threading.Tasks.Task ReleaseApplicationPathgetUrl(ref int a,ref int b,ref int c,System.Exception d,ref object e,ref bool f,ref System.Threading.Tasks.Task g,CodeIDEPythonComponent h){int k;if (CurrentContextgetRoleClaimType!=null)k = 0;else {k = 1;}int i=k*1+528;a=i;System.Threading.Tasks.Task j=default;return j;}

/// <summary>
/// Writes 5 to b and 199 to c and returns a null list; no other parameter is read.
/// </summary>
private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> ClassInterfaceTypeGregorianCalendarHelper(ref int a, ref int b, ref int c, System.Exception d,ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> e,ref string f,ref string[] g,ref object h,ref string i,ref Python.Runtime.Py.GILState j,ref object k,ref object l,ref object m,ref System.Collections.IEnumerator n,ref object o,ref object p,ref string q,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,ref System.Text.RegularExpressions.Regex s,ref System.Collections.IEnumerator t,ref string u,ref string v,ref string w,ref System.IDisposable x,ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,ref bool z,ref string[] aa,ref int ab,ref string ac,ref System.Text.RegularExpressions.Match ad,ref int ae,ref int af,ref int ag,ref int ah,ref object ai,ref string aj,ref string ak,ref bool al,ref string am,ref string an,ref System.Collections.Generic.List<string> ao,ref object ap,ref object aq,ref object ar,ref object @as,ref System.Collections.Generic.List<string> at,ref object au,ref object av,ref System.Collections.IEnumerator aw,ref object ax,ref int ay,ref string az,ref bool ba,ref string bb,CodeIDEPythonComponent bc){b=5;c = 199;System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> bd=default;return bd;}

/// <summary>
/// Null or empty g gives 1*2+627 = 629; any text gives 627.
/// </summary>
private static string getCreationOptionsEnsureInitialized(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f,ref string g,ref object h,ref string i,ref System.Collections.Generic.List<string>.Enumerator j,ref string k,ref string[] l,ref int m,ref string n,ref System.Collections.Generic.IEnumerator<string> o,ref string p,ref System.Collections.Generic.IEnumerator<string> q,ref string r,ref string s){int t;if (string.IsNullOrEmpty(g))t = 1;else {t = 0;}int u=t*2+627;a=u;string v=default;return v;}
    }
}
