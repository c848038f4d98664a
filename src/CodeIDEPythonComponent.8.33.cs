/*
 * Holds single-step static helpers for the Python script component. Each helper gets the
 * component's working variables by reference, does one small action and writes its outcome back
 * through those references. The actions include reading the script file path and Python executable
 * path, matching the input parameter count to a list, walking enumerators over Python runtimes,
 * strings and Python objects, converting Python values to managed objects, and writing output
 * lists through the data access object. Most helpers end by storing a fixed integer in the first
 * or second ref int, often picked by a test such as File.Exists, MoveNext, a null check or a regex
 * match. Many helpers declare the same long parameter list, so they share one set of variables.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System.Diagnostics;
using System.Text.Json;
using Python.Runtime;
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the managed Type of the parameter entry at index g by passing its Type member
        /// through SetGenericParameterAttributesNullSid, and stores the result in i. It then
        /// compares f with the live input count. With f = 2 and three inputs, a becomes 207. With f
        /// = 3 and three inputs, a becomes 210. The test reads r.Params.Input.Count at call time,
        /// so it reflects any inputs added or removed just before.
        /// </summary>
        static void MultipleUsegetAccessRuleType(ref int a, ref int b, ref int c, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r){i = getSHADateTimeOffsetMarshaler.IsMethodSpecGetTypeFromCLSID.SetGenericParameterAttributesNullSid(r.IsCanceledMachine[g].Type); a = f < r.Params.Input.Count ? 207 : 210;}
		/// <summary>
		/// Copies the executable path of the current pyRuntimeInfo into the static pyExePath, so
		/// every instance sees the new value. It clears b. No other argument is read or written.
		/// </summary>
		static void CommonProgramFilesXMLangCodePageEncoding(ref int a, ref int b, ref int c, ref LeftToRightIsolateStateMachineAttribute d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g){pyExePath = pyRuntimeInfo.PythonExe; b = 0;}
		/// <summary>
		/// Filters d with a predicate that is cached on first use through ??=, so later calls reuse
		/// the same delegate instance. It then removes duplicates with an ordinal comparer, which
		/// is case-sensitive, so "Foo" and "foo" both survive. The comparer is also handed back
		/// through f. A null d makes Where throw ArgumentNullException.
		/// </summary>
		static List<string> getPercentPositivePatternFromUnixTimeSeconds(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g){StringComparer ordinalComparer = StringComparer.Ordinal; f = ordinalComparer; List<string> distinctItems = d.Where(IClosableRSAPKCSKeyExchangeDeformatter.EnumHelperMbcsString ??= IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.ObjectIDGeneratorGetTime).Distinct(f).ToList(); b = 0; return distinctItems;}
		/// <summary>
		/// Writes the already-converted managed list i to output index o and clears b. The list is
		/// passed as built, so any item that failed conversion earlier is simply absent.
		/// </summary>
		static void TNtIsStopped(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o){n.SetDataList(o, i); b = 0;}
		/// <summary>
		/// Returns false and clears b, leaving every other ref argument unchanged.
		/// </summary>
		static bool IObjectHandleAclRevision(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x){bool result = false; b = 0; return result;}
		/// <summary>
		/// Starts the enumeration of the runtime list g. List&lt;T&gt;.Enumerator is a struct, so
		/// only the copy stored in k through the ref matters. Advancing that ref, as the MoveNext
		/// helper for this list does, moves the enumeration on; advancing a local copy would not. a
		/// is set to 44 unconditionally.
		/// </summary>
		static void IsNestedAssemblygetWaitHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref IsByValueNonGenericToGenericEnumerator m, CodeIDEPythonComponent n, ToolStripDropDown o){List<PyRuntimeInfo>.Enumerator runtimeEnumerator = g.GetEnumerator(); k = runtimeEnumerator; a = 44;}
		/// <summary>
		/// Takes only the part of path j after the last directory separator, so "C:\py\python.exe"
		/// yields "python.exe". Matching regex g against that name rather than the full path keeps
		/// folder names from affecting the test: a becomes 631 on a match and 636 otherwise. The
		/// return value is always null; the name comes back through k.
		/// </summary>
		static string setDigestAlgorithmBlocking(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p){string fileName = Path.GetFileName(j); k = fileName; a = g.IsMatch(k) ? 631 : 636; return default;}
		/// <summary>
		/// The non-generic IEnumerator u need not implement IDisposable, so the as-cast can produce
		/// null. a records which case applies (77 when disposable, 78 when not). The dispose helper
		/// for y depends on being reached only in the non-null case.
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> HeaderDXYN(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){y = u as IDisposable; a = y is not null ? 77 : 78; return default;}
		/// <summary>
		/// Starts a fresh, empty result list in e and gets the script path from GetScriptFilePath
		/// into f. a is 54 when that file exists and 53 when it does not. File.Exists returns false
		/// rather than throwing for a null or malformed path, so a missing path takes the 53
		/// branch.
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> SoapDayINVOKEKIND(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){e = new List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>(); f = bd.GetScriptFilePath(); a = File.Exists(f) ? 54 : 53; return default;}
		/// <summary>
		/// Chooses between 260 and 251 for a based on the IsOutput flag of the parameter entry at
		/// index j. An output entry gives 260.
		/// </summary>
		static void GetHeadersgetElementCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak){a = aj.IsCanceledMachine[j].IsOutput ? 260 : 251;}
		/// <summary>
		/// Sets a to 137 and returns null; it touches nothing else.
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> setAMDesignatorZeroFreeGlobalAllocAnsi(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){a = 137; return default;}
		/// <summary>
		/// Disposes the generic string enumerator j and sets b to 3. The enumerator must not be
		/// used after this call.
		/// </summary>
		static List<string> AssemblyIdentityIReference(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m){j.Dispose(); b = 3; return default;}
		/// <summary>
		/// Calls the Target delegate held in AccountComputersSidgetDecoderFallback, passing that
		/// holder first and then l and p, and stores the result in q. a then records whether
		/// getDefinedTypesDataCollectionStop is still null (70) or already set (71).
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> RequestingAssemblyIsPermissionElement(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){object result = MonitoringSurvivedMemorySizeCOMServerThreadingModel.AccountComputersSidgetDecoderFallback.Target(MonitoringSurvivedMemorySizeCOMServerThreadingModel.AccountComputersSidgetDecoderFallback, l, p); q = result; a = MonitoringSurvivedMemorySizeCOMServerThreadingModel.getDefinedTypesDataCollectionStop is null ? 70 : 71; return default;}
		/// <summary>
		/// Sets b to 4 and c to 381 and returns false; the remaining arguments are left as they
		/// are.
		/// </summary>
		static bool getCurrentLeaseTimeAssemblyProductAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x){b = 4; c = 381; return default;}
		/// <summary>
		/// Sets a to 698 and returns null.
		/// </summary>
		static List<string> GetGenerationSpecialFolderOption(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o){a = 698; return default;}
		/// <summary>
		/// Removes the last input parameter, so the input list must not be empty, or indexing at
		/// Count - 1 fails. After the removal, a is 199 while inputs still outnumber d and 201 once
		/// they do not. With 5 inputs and 3 entries in d, one call leaves 4 and gives 199, and the
		/// next leaves 3 and gives 201.
		/// </summary>
		static void MagicNumberCertificate(ref int a, ref int b, ref int c, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r){r.Params.UnregisterInputParameter(r.Params.Input[r.Params.Input.Count - 1], true); a = r.Params.Input.Count > d.Count ? 199 : 201;}
		/// <summary>
		/// Treats a null string and an empty string the same: both send a to 594, and any other
		/// value in g gives 592.
		/// </summary>
		static string ISectionWithReferenceIdentityKeyEnumFields(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t){a = string.IsNullOrEmpty(g) ? 594 : 592; return default;}
		/// <summary>
		/// Writes a new empty list to output index o instead of leaving the output untouched, so
		/// downstream components receive an empty list. f keeps a reference to that list, and b is
		/// cleared.
		/// </summary>
		static void getModuleHandleAny(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o){f = new List<object>(); n.SetDataList(o, f); b = 0;}
		/// <summary>
		/// Disposes the List&lt;string&gt; enumerator held in k through the ref, so the disposal
		/// affects the stored struct rather than a copy. b is set to 3.
		/// </summary>
		static string setValueAddString(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t){k.Dispose(); b = 3; return default;}
		/// <summary>
		/// Sets b to 1 and c to 617 and returns null.
		/// </summary>
		static string GetDeploymentComponentManifestIComparer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t){b = 1; c = 617; return default;}
		/// <summary>
		/// Sets b to 4 and returns null, leaving the result list e as it stands.
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XMLUtilCreateFromBinaryForm(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){b = 4; return default;}
		/// <summary>
		/// Looks only at whether ArgumentImplementIComparableEndChildrenCallback on
		/// GetMinPrimeSiteMembershipCondition has been assigned: a is 362 when it is null and 363
		/// otherwise.
		/// </summary>
		static bool FlattenSpinCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x){a = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.ArgumentImplementIComparableEndChildrenCallback is null ? 362 : 363; return default;}
		/// <summary>
		/// Hands back the string already held in l and clears b. Nothing is computed here.
		/// </summary>
		static string setQuotaPercentGroupSizes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m){string result = l; b = 0; return result;}
		/// <summary>
		/// Caches n.Current in o, so the enumerator must already be positioned on an element by a
		/// MoveNext that returned true. a is 347 when grfModeSTORECATEGORY is null and 348
		/// otherwise.
		/// </summary>
		static bool GetMinPrimeAsyncWorkItem(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x){object current = n.Current; o = current; a = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.grfModeSTORECATEGORY is null ? 347 : 348; return default;}
		/// <summary>
		/// Advances the non-generic enumerator o: a is 61 when another element is available and 190
		/// when the sequence is finished.
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> SetMethodBodyResourceManagerLookupStarted(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){a = o.MoveNext() ? 61 : 190; return default;}
		/// <summary>
		/// Tests whether the file named in l exists, giving 29 when it does and 28 when it does
		/// not. A null or empty l counts as missing rather than throwing.
		/// </summary>
		static void StdCallFReplaceable(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa){a = File.Exists(l) ? 29 : 28;}
		/// <summary>
		/// Advances the runtime enumerator through the ref so the stored struct moves forward. a is
		/// 45 while runtimes remain and 47 when the list is exhausted.
		/// </summary>
		static void setTreatControlCAsInputRC(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref IsByValueNonGenericToGenericEnumerator m, CodeIDEPythonComponent n, ToolStripDropDown o){a = k.MoveNext() ? 45 : 47;}
		/// <summary>
		/// Converts the current Python object to type g, appends it to i, and then advances. The
		/// order means j must already sit on an element. With three objects, the calls give 316,
		/// 316 and then 318, and i ends with three items. A failed conversion throws before the
		/// append, so i keeps only the items converted so far.
		/// </summary>
		static void idldescTypeEventWaitHandleRights(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o){object value = j.Current.AsManagedObject(g); k = value; i.Add(k); a = j.MoveNext() ? 316 : 318;}
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> ATTPresenceCheckTypeSecurity(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){object result = MonitoringSurvivedMemorySizeCOMServerThreadingModel.BlockingWindowsRuntimeImportAttribute.Target(MonitoringSurvivedMemorySizeCOMServerThreadingModel.BlockingWindowsRuntimeImportAttribute, aq); @as = result; a = MonitoringSurvivedMemorySizeCOMServerThreadingModel.setPathDiscoveryCommonNumberSeparator is null ? 128 : 129; return default;}
		/// <summary>
		/// Reads the current candidate string into i and passes it to
		/// ICategoryMembershipDataEntryvalue with flag e and false. That call returns a runtime
		/// description and an extra string through j. a is 527 when a description came back and 529
		/// when it is null, so unusable candidates can be told apart from usable ones.
		/// </summary>
		static List<CodeIDEPythonComponent.PyRuntimeInfo> CallElementhaveWrittenPreamble(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m){string n = g.Current; i = n; PyRuntimeInfo p = m.ICategoryMembershipDataEntryvalue(i, e, out j, false); k = p; a = k is not null ? 527 : 529; return default;}
		/// <summary>
		/// Disposes y and sets b to 4. y must be non-null here, which holds only when the earlier
		/// IDisposable cast succeeded.
		/// </summary>
		static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> UseExistingGetManifestResourceInfo(ref int a, ref int b, ref int c, Exception d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){y.Dispose(); b = 4; return default;}
		/// <summary>
		/// Branches on the component's AssemblyFlagsTKINDALIAS flag: a is 37 when it is true and 36
		/// when it is false.
		/// </summary>
		static void ExitCodeGetDomainID(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e){a = e.AssemblyFlagsTKINDALIAS ? 37 : 36;}
    }
}
