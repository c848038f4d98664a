/*
 * Helper steps for a Python-focused Grasshopper component that locates a Python runtime, records
 * its version and executable, runs external processes, reads values through cached dynamic call
 * sites, and runs work under the Python GIL. Each helper reports its outcome by writing a numeric
 * code into the ref integers a, b or c. Most helpers then return only a default value, so those
 * codes, not the return values, carry the result. Many codes come from the pattern
 * condition-times-step-plus-base, so one branch yields the base and the other an offset from it.
 * Working values travel between steps through the long ref parameter lists, and shared state lives
 * in static cached CallSite fields and in a field on the component instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Special;
using GH_IO.Serialization;
using GhostWriter.getSHADateTimeOffsetMarshaler;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    #region CodeIDEPythonComponent - Python-focused component

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

/// <summary>
/// Sets the code in a to 339 and returns false, leaving every other ref argument as it was.
/// </summary>
private static bool wMinorVerNumGetContainingTypeLib(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {a = 339;
return default; }

private static PyRuntimeInfo InternalEncoderBestFitFallbackBuffersetYearMonthPattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t){
            // Builds the library path from the runtime info's PythonLib folder and VersionDll
            // name, then hands it back through o.
            string u = Path.Combine(m.PythonLib, m.VersionDll);
            o = u;
            // The existence test is on the path already held in n, not the one just combined. For
            // example, if n exists the code is 0 + 717 = 717, and if it is missing the code is 1 +
            // 717 = 718.
            a = ((System.IO.File.Exists(n) ? 0 : 1) * 1) + 717;
            return default; }

/// <summary>
/// Invokes the cached getDomainManagerIMessageCtrl call site on av and keeps the dynamic result in
/// aw for the following steps.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> SiteServerAuthorityGetXmlTypeForInteropType(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){object be = CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.getDomainManagerIMessageCtrl.Target(CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.getDomainManagerIMessageCtrl, av);
            aw = be;
            // Branches on whether the cached EnableEditAndContinueUserMessage call site already
            // exists: null gives 158 and non-null gives 159.
            a = ((CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.EnableEditAndContinueUserMessage == null ? 0 : 1) * 1) + 158;
            return default; }

/// <summary>
/// Copies the runtime's version and executable path into a new FilterTasksFromWorkItemsdroot and
/// stores it on the component, replacing null strings with empty ones.
/// </summary>
private static void TrimEndPropGet(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, PyRuntimeInfo f){CodeIDEPythonComponent i = e;
            CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot j = new CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot();
            CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot k = j;
            object g;
            string m = f.PythonVersion;
            // A null PythonVersion becomes an empty string built from a zero-length char array, so
            // the stored object never holds null here. The array is also exposed through d.
            if (m == null)
            {
                char[] l = new char[0];
                g = l;
                d = g;
                m = new string(l);
            }
            // Sets the value on the same instance held by j. k and n are only extra references to
            // it, so these writes are visible through the component field set below.
            k.PythonVersion = m;
            CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot n = j;
            string p = f.PythonExe;
            if (p == null)
            {
                char[] o = new char[0];
                g = o;
                d = g;
                p = new string(o);
            }
            n.PythonExe = p;
            // The component field is replaced with the fresh object only after both properties are
            // filled. Readers of the field therefore never see a half-populated instance from this
            // method.
            i.WinRTClassActivatorKeyNotFoundException = j;
            b = 0; }

/// <summary>
/// Advances the enumerator in u. A further element gives 1 * -4 + 138 = 134, and an exhausted
/// sequence gives 138, so the two outcomes lead to different next steps.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> FallbackBufferBufferedStream(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){a = (((u.MoveNext() ? 1 : 0) * -4) + 138);
            return default; }

/// <summary>
/// A null process gives 1 * 2 + 323 = 325, and a live process gives 323.
/// </summary>
private static void NewSlotUnload(ref int a, ref int b, ref int c, Exception d, Process e){a = (((e == null ? 1 : 0) * 2) + 323);}

/// <summary>
/// Only sets b to 3 and returns null. The string list, enumerators and other refs are left
/// untouched.
/// </summary>
private static string NormalizegetFailureKind(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { b = 3;
return default; }

/// <summary>
/// Chooses 536 when d.AgePendingBuffersResultsDuplicate is null and 537 otherwise. The runtime-info
/// list and interpolation handlers are not read here.
/// </summary>
private static LeftToRightIsolateStateMachineAttribute AppDomainInitializerInfoCookiePath(ref int a, ref int b, ref int c, ref NoBufferingMachineAccount d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot n, CodeIDEPythonComponent o){a = (((d.AgePendingBuffersResultsDuplicate == null ? 0 : 1) * 1) + 536);
            return default; }

/// <summary>
/// Creates a new dynamic conversion site to IEnumerable on every call, unlike the member-access
/// site below, which is created only once and cached.
/// </summary>
private static bool ThreadPoolDequeueWorkSameDomain(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x){CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.LogLevelCommonVideos = CallSite<Func<CallSite, object, System.Collections.IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(System.Collections.IEnumerable), typeof(CodeIDEPythonComponent)));
            Func<CallSite, object, System.Collections.IEnumerable> ab = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.LogLevelCommonVideos.Target;
            CallSite<Func<CallSite, object, System.Collections.IEnumerable>> ac = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.LogLevelCommonVideos;
            object y;
            // The member-access call site is built lazily, so the first caller pays the binder
            // cost and later calls reuse the cached site.
            if (CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry == null)
            {
                CSharpBinderFlags ad = CSharpBinderFlags.None;
                // The member name is assembled from five XOR-combined character codes. The same
                // array is also exposed through j.
                char[] ae = new char[5];
                y = ae;
                j = y;
                ((char[])j)[0] = (char)(184 ^ 214);
                ((char[])j)[1] = (char)(188 ^ 221);
                ((char[])j)[2] = (char)(103 ^ 10);
                ((char[])j)[3] = (char)(130 ^ 231);
                ((char[])j)[4] = (char)(122 ^ 9);
                CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(ad, new string(ae), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // Reads the dynamic member from o, converts the value to IEnumerable and starts
            // enumerating it. The enumerator goes out through p so a later step can advance it.
            IEnumerator z = ab(ac, CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry.Target(CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry, o)).GetEnumerator();
            p = z;
            a = 352;
            return default; }

/// <summary>
/// An empty or null PythonDllPath gives 739, and any other value gives 738. The Version refs and g
/// are not read here.
/// </summary>
private static bool CreateDomainStartingMigrated(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i) {a = (((string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * 1) + 738);
return default; }

private static PyRuntimeInfo MDMngdHiddenLengthArrayMarshaler(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t){
            // Hands the runtime info in m back through k, then sets the codes b = 6 and c = 725.
            PyRuntimeInfo u = m;
            k = u;
            b = 6;
            c = 725;
            return default; }

/// <summary>
/// Checks only whether the Python dictionary y is null, giving 295 when it is missing and 294 when
/// it exists. The many other refs are untouched.
/// </summary>
private static void DynamicILGeneratorSurrogateKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<UCOMIReflectMemberAccessMask> f, ref List<UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak){a = (((y is null ? 1 : 0) * 1) + 294);}

/// <summary>
/// Blocks on task k through its awaiter. GetResult rethrows the task's own exception rather than
/// wrapping it, so a failed task stops this step before the GIL is taken.
/// </summary>
private static bool BigEndianUnicodesetLeaseTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s) { System.Runtime.CompilerServices.TaskAwaiter t = k.GetAwaiter();
            l = t;
            l.GetResult();
            // Acquires the Python GIL only after the task has finished. The returned state goes to
            // m, and the GIL stays held until that state is disposed.
            Py.GILState u = Py.GIL();
            m = u;
            a = 453;
            return default; }

/// <summary>
/// Loop step: increments the index af before comparing it with the bound ae.
/// </summary>
private static void GuidArrayFileDialogPermissionAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<UCOMIReflectMemberAccessMask> f, ref List<UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak){af = af + 1;
            // For example, with ae = 3 and af moving from 1 to 2, the index is still below the
            // bound, so 1 * -7 + 285 = 278 continues the loop. Reaching 3 gives 285, which ends
            // it.
            a = (((af < ae ? 1 : 0) * -7) + 285);}

/// <summary>
/// Compares the exact runtime type of the input parameter at index f with i, so a subclass does not
/// match. A match gives 209, and anything else gives 208.
/// </summary>
private static void NameInfosetKey(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r){a = ((((((object)r.Params.Input[f]).GetType() != i ? 0 : 1) * 1) + 208));}

/// <summary>
/// Disposes the process in e and sets b to 2. The Regex, enumerator and string refs are not used.
/// </summary>
private static string getCommandLogicalGetData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m){e.Dispose();
            b = 2;
            return default; }

/// <summary>
/// Reading ExitCode requires the process to have exited, otherwise it throws. Exit code 0 gives
/// 400, and any other code gives 399.
/// </summary>
private static string EnumeratorEnsuresOnThrow(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m){a = ((((g.ExitCode != 0 ? 0 : 1) * 1) + 399));
            return default; }

/// <summary>
/// Applies the cached AssemblyReferenceEntryFieldIdUrtSystem call site to p and stores the dynamic
/// result in aq.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> RemoveAuditEvidenceTypeGenerated(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){object be = CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.AssemblyReferenceEntryFieldIdUrtSystem.Target(CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.AssemblyReferenceEntryFieldIdUrtSystem, p);
            aq = be;
            // A null FieldTypeIBindableIterator site gives 108, and an existing site gives 109.
            a = ((CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.FieldTypeIBindableIterator == null ? 0 : 1) * 1) + 108;
            return default; }

/// <summary>
/// Sets b = 6 and c = 461 and returns false, without touching the task, GIL or document refs.
/// </summary>
private static bool getPartialTrustVisibleAssembliesNativeObjectSecurity(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s) { b = 6;
            c = 461;
            return default; }

/// <summary>
/// Unconditionally sets a to 170 and returns null.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> SetterSid(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a = 170;
            return default; }

/// <summary>
/// m is a List&lt;string&gt;.Enumerator, a struct, so it is passed by ref so that MoveNext advances
/// the caller's copy. Another item gives 1 * -3 + 699 = 696, and the end of the list gives 699.
/// </summary>
private static List<string> EntryPointCounterSection(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o){a = ((((m.MoveNext() ? 1 : 0) * -3) + 699));
            return default; }

/// <summary>
/// Picks 111 when the cached DaylightTimegetValues site is null and 112 when it exists.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> SetSourceSuspend(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){a = (((CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.DaylightTimegetValues == null ? 0 : 1) * 1) + 111);
            return default; }

/// <summary>
/// Tests the IsFaulted flag of RegisteredWaitHandlerandom, not the task passed in g. A faulted task
/// gives 494, and otherwise the code is 495.
/// </summary>
private static Task sourceBytesToCopySecureStringToCoTaskMemAnsi(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i){a = (((RegisteredWaitHandlerandom.IsFaulted ? 0 : 1) * 1) + 494);
            return default; }

/// <summary>
/// Sets b to 0 and returns false. The Match, Version and string arguments are not read.
/// </summary>
private static bool StringIdsSizeProviderDefined(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g){b = 0;
return default; }

/// <summary>
/// The indexer adds the key f or overwrites an existing entry with d, so repeated keys keep the
/// last value. A null key throws.
/// </summary>
private static void getFaultStringIDeferredDisposable(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f){e[f] = d;
            b = 0; }

/// <summary>
/// Only sets b to 0. The string and bool refs keep their incoming values.
/// </summary>
private static void BindReferenceToAssemblyIdentityCAPTCASearcher(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g){b = 0;}

/// <summary>
/// A null FaultedEventId site gives 65, and an existing site gives 66.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSstartIndex(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){a = (((CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.FaultedEventId == null ? 0 : 1) * 1) + 65);
            return default; }

/// <summary>
/// A null opGreaterThanPKCSMaskGenerationMethod site gives 93, and an existing site gives 94.
/// </summary>
private static List<UCOMIReflectMemberAccessMask> ApplicationTrustEndNoGCRegionStatus(ref int a, ref int b, ref int c, Exception d, ref List<UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){a = (((CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.opGreaterThanPKCSMaskGenerationMethod == null ? 0 : 1) * 1) + 93);
            return default; }
    }
    #endregion CodeIDEPythonComponent - Python-focused component

}
