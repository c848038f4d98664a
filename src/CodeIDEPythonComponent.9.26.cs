/*
 * Static helpers for a Grasshopper component that runs Python through Python.Runtime. Each helper
 * takes its caller's working locals by reference, performs one short step and then writes integer
 * codes into a, or into b and c, for the caller to act on. The steps include choosing a Python
 * runtime from a list, taking or releasing the GIL, turning Python results into Grasshopper output
 * lists, and splitting and de-duplicating search paths. Most helpers return a default value, so
 * real results leave through the ref parameters, and the caller must pass the same variables on
 * every call. Many codes turn a condition into 0 or 1, then scale and offset it, so each such
 * helper chooses between two fixed numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Projects each runtime in e into a pair carrying a Version key, keeps the pairs that pass
        /// d.SwapMethodBodyGetFileSystemEntries, and sorts them by that key in ascending order. It
        /// then maps the first pair back to its runtime, which is the passing entry with the lowest
        /// Version, and stores it in j. The projection, key and back-mapping delegates are cached
        /// in static fields through ??=, so they are built once and reused. If e is empty or
        /// nothing passes, j becomes null and a is 602; otherwise a is 601.
        /// </summary>
        private static getLeaseManagerPollTimeUIFamilyCodePage getIsConstructorCrossAppDomainData(ref int a, ref int b, ref int c, ref CastgetAlgorithm d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, AggregateDictionaryPOLICYGETPRIVATEINFORMATION l, CodeIDEPythonComponent m) {var n=e.Select((IncreaseBasePrioritySynchronization.MemberTypesetExternalProcessMgmt ??= new Func<PyRuntimeInfo, PropertiesToSetPrivate.LdarggetReturnXmlElementName.getCurrencyEnglishNameProfileSingleProcess<PyRuntimeInfo,System.Version>>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.SparselyPopulatedArrayStandard))).Where(d.SwapMethodBodyGetFileSystemEntries).OrderBy((IncreaseBasePrioritySynchronization.ByteArrayWaitUntilCountOrTimeoutAsyncd ??= new Func<PropertiesToSetPrivate.LdarggetReturnXmlElementName.getCurrencyEnglishNameProfileSingleProcess<PyRuntimeInfo,System.Version>, System.Version>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.GetMethodInfoUnmanagedMemoryStreamWrapper))).Select((IncreaseBasePrioritySynchronization.exceptionQWaitHandle ??= new Func<PropertiesToSetPrivate.LdarggetReturnXmlElementName.getCurrencyEnglishNameProfileSingleProcess<PyRuntimeInfo,System.Version>, PyRuntimeInfo>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.setRestrictedMemberAccessUnmarshal))).FirstOrDefault();j=n;a=(j==null?1:0)*1+601;return default(getLeaseManagerPollTimeUIFamilyCodePage);}
/// <summary>
/// Casts the enumerator ax to IDisposable and keeps the result in y so that a later step can
/// dispose it. An enumerator that does not implement IDisposable gives a null y and a = 174;
/// otherwise a = 173.
/// </summary>
private static List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ArgumentOutOfRangeCountComponent(ref int a, ref int b, ref int c, Exception d, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string,(string,string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string,(string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {y=(ax as IDisposable);a=(y==null?1:0)*1+173;return default(List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);}
/// <summary>
/// Writes the fixed codes b = 7 and c = 641 and has no other effect; the null return is not a
/// result.
/// </summary>
private static string GetMinThreadsSoapNcName(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m){b=7;c=641;return null;}
/// <summary>
/// Tests whether the Python engine has already been initialized: a is 338 when
/// PythonEngine.IsInitialized is true and 337 when it is false.
/// </summary>
private static bool getBindingRedirectsEnable(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {int y=(PythonEngine.IsInitialized?1:0)*1+337;a=y;return default(bool);}
/// <summary>
/// Follows the same pattern as ArgumentOutOfRangeCountComponent but with the enumerator u: a null
/// cast gives a = 78, any other value gives a = 77.
/// </summary>
private static List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> OpenBaseKeyGetOrderablePartitions(ref int a, ref int b, ref int c, Exception d, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string,(string,string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string,(string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd){y=(u as IDisposable);a=(y==null?1:0)*1+77;return default(List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);}
/// <summary>
/// Publishes the converted managed objects collected in i as the list for output index o. i must be
/// complete by this point, because it is written to the data access object here.
/// </summary>
private static void EmptySetLASTCALENDAR(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) {n.SetDataList(o, i);b=0;}
/// <summary>
/// Releases the GIL held by the GILState i, the kind of state that LongPathHelperFileHashValue
/// obtains from Py.GIL(). Each acquisition needs exactly one such release, or other threads stay
/// blocked from Python; after it, b = 4.
/// </summary>
private static bool TypeLibVarAttributeAllowEventSourceOverride(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {i.Dispose();b=4;return false;}
/// <summary>
/// Releases the GIL state g in the same way as TypeLibVarAttributeAllowEventSourceOverride, then
/// writes b = 4.
/// </summary>
private static void GetPropertygetNamespaceName(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) {g.Dispose();b=4;}
/// <summary>
/// Disposes the List&lt;PyObject&gt; enumerator j once iteration is over, then writes b = 1.
/// </summary>
private static void setPercentGroupSeparatorEphemeralKeySet(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) {j.Dispose();b=1;}
/// <summary>
/// Filters the paths in d with a cached predicate, then removes duplicates with OrdinalIgnoreCase,
/// so entries that differ only in letter case count as one. Distinct keeps the first occurrence in
/// its original position; for example, ["C:\Lib", "c:\lib", "D:\X"] becomes ["C:\Lib", "D:\X"]. The
/// comparer is also stored in f so that the caller can use the same one, and this is one of the few
/// helpers that returns a real list.
/// </summary>
private static List<string> setFormatmculture(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g) {StringComparer i=StringComparer.OrdinalIgnoreCase;f=i;List<string>l=(d).Where((IncreaseBasePrioritySynchronization.IntrospectiveSortUtilitiesgetIsFamily ??= new Func<string, bool>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.UnmanagedMemoryStreamWrapperToByteArray))).Distinct(f).ToList();b=0;return l;}
/// <summary>
/// Checks the static pyRuntimeInfo member: a is 5 when it is set and 4 when it is null. d and e are
/// left unchanged.
/// </summary>
private static Dictionary<string, object> SetLastWriteTimeUtcFirstPermissionThatFailed(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e) {a=(pyRuntimeInfo!=null?1:0)*1+4;return default(Dictionary<string, object>);}
/// <summary>
/// For parameter slot z, records in aa whether an input value was collected in i, and sets a by
/// whether the parameter description f[z] is optional. Both i and f are indexed by z, so z must be
/// a valid index into both, or an exception is thrown.
/// </summary>
private static void SafeHashHandlePreferredBit(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
             { System.Boolean @is=(i[z] != null); aa=@is;
                // The optional flag decides the code: an optional parameter gives a = 268, a
                // required one gives 267.
                a=(f[z].IsOptional?1:0)*1+267;}
/// <summary>
/// Writes b = 0 and returns false without reading the runtime e.
/// </summary>
private static bool InvokeMembervmTpInitialized(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e) {b=0;return false;}
/// <summary>
/// Writes b = 0 and returns false; the bounding box and Python object references are left as they
/// were.
/// </summary>
private static bool TokenMandatoryPolicyReRegisterForFinalize(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n){b=0;return false;}
/// <summary>
/// Disposes the Process held in e, releasing its handle, then writes b = 6. e must not be used
/// again afterwards.
/// </summary>
private static string NoGCRegionRemotingException(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m){e.Dispose();b=6;return null;}
/// <summary>
/// Writes only b = 4 and does not release the GIL state g, unlike GetPropertygetNamespaceName.
/// </summary>
private static void WriterSeqNumAddChild(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { b=4;}
/// <summary>
/// Writes the fixed pair b = 3, c = 377 and returns false.
/// </summary>
private static bool ParentFieldRandomAccess(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) {b=3;c=377;return false;}
/// <summary>
/// Reads the current string from the enumerator j into k, so j must already sit on an element. It
/// then asks i to test e against k. A true result gives a = 527, because the flag is multiplied by
/// 2, and a false result gives 525.
/// </summary>
private static bool BindReferenceToAssemblyManifestCreateActContextFromCategoryInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { k=j.Current; a=(i.GetInteropTypeFromXmlTypeDllImportSearchPath(e, k)?1:0)*2+525; return false;}
/// <summary>
/// Sets a by whether a static member on InvalidFilterCriteriaExceptiongetCondition is non-null: 157
/// if it is set, 156 if it is null.
/// </summary>
private static List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> IsUnrestrictedTypeLibFuncFlags(ref int a, ref int b, ref int c, Exception d, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string,(string,string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string,(string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { a=(InvalidFilterCriteriaExceptiongetCondition.getResourceLocationStringToBSTR !=null?1:0)*1+156; return default(List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);}
/// <summary>
/// Writes a = 735 and returns null; e and the other references are not touched.
/// </summary>
private static List<string> getHasEmbeddedSourceVtableLayoutMask(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
            { a=735;
                // The null return carries no data; callers read a instead.
                return null;}
/// <summary>
/// Writes b = 3 and returns a null Task, so callers must not await the return value.
/// </summary>
private static Task ComposedOfNoPublicMembersgetSourceLength(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i) { b=3;return null;}
/// <summary>
/// Starts a fresh empty list in ap before the next step fills it, then sets a = 104 or 103 by
/// whether a static member on InvalidFilterCriteriaExceptiongetCondition is set.
/// </summary>
private static List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> GetApplicationManifestBytesgetServerIdentityObject(ref int a, ref int b, ref int c, Exception d, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string,(string,string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string,(string,string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {ap=new List<string>(); a=(InvalidFilterCriteriaExceptiongetCondition.GetDynamicILInfoLdloc!=null?1:0)*1+103; return default(List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);}
/// <summary>
/// Converts the current Python object to the managed type g and appends it to i, then advances j.
/// The read comes before MoveNext, so the enumerator must already be positioned on an element when
/// this helper is entered. Worked codes: more items give 1 * -2 + 318 = 316, and the end of the
/// list gives 318.
/// </summary>
private static void GetMonthsInYearFormatBadDateTimeCalendar(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) {k=j.Current.AsManagedObject(g);i.Add(k);a=(j.MoveNext()?1:0)*-2+318;}
/// <summary>
/// Writes the fixed pair b = 4, c = 506 and returns false.
/// </summary>
private static bool SchedulerPairCharSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) {b=4;c=506;return false;}
/// <summary>
/// Prepares a path split: f is cut at Path.PathSeparator (';' on Windows), g starts empty, and i is
/// a case-sensitive ordinal set for de-duplication, with the index k reset to 0. An empty f yields
/// one empty entry, and a null f throws. Unlike setFormatmculture, "A" and "a" stay distinct here.
/// It then writes a = 759.
/// </summary>
private static List<string> getSiteRenewal(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) {StringComparer u=StringComparer.Ordinal;g=new List<string>();i=new HashSet<string>(u);j=f.Split(Path.PathSeparator);k=0;a=759;return default(List<string>);}
/// <summary>
/// Maps whether DisposeFlush holds any items onto two codes. With Count &gt; 0 the result is (1 -
/// 1) * -1 * 2 + 35 = 35; with Count = 0 it is (0 - 1) * -1 * 2 + 35 = 37.
/// </summary>
private static void CryptoKeyAuditRulegetPathDiscovery(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e) { a=((e.DisposeFlush.Count>0?1:0)-1)*-1*2+35; }
/// <summary>
/// Takes the extension of the current entry k, including its leading dot such as ".py", or an empty
/// string if it has none. a is 527 if the set g contains that extension and 526 otherwise; matching
/// follows whatever comparer g was built with.
/// </summary>
private static bool IndexerGetDelegateInternalLow(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { l=Path.GetExtension(k);a=(g.Contains(l)?1:0)*1+526;return false;}
/// <summary>
/// Acquires the GIL and keeps the GILState in e. Every path through the caller must later dispose
/// this state, for example through TypeLibVarAttributeAllowEventSourceOverride, or Python stays
/// locked for other threads.
/// </summary>
private static void LongPathHelperFileHashValue(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f) {e=Py.GIL();a=470;}
/// <summary>
/// Passes the component's own ManifestEnvelopeMarshal member to its
/// CompletedSynchronouslydwLowDateTime method, then writes b = 4 and c = 518.
/// </summary>
private static bool RemoveEventHandlerRemoveEventHandler(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) {s.CompletedSynchronouslydwLowDateTime(s.ManifestEnvelopeMarshal);b=4;c=518;return false;}
/// <summary>
/// Re-parses the script parameters and stores them on the component first, so that both filters
/// below see the same fresh list. Two cached predicates then split that list into d and e. The same
/// entry can fall into both lists or neither, depending on the predicates.
/// </summary>
private static void getDeploymentProviderCodebaseAddIdentities(ref int a, ref int b, ref int c, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r) {r.getIsGenericMethodBackgroundYellow=r.ParseScriptParams();List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> s=r.getIsGenericMethodBackgroundYellow.Where((IncreaseBasePrioritySynchronization.AbortRequestedCMSTIMEUNITTYPEMONTHS ??= new Func<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection, bool>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.ExternalProcessMgmtRelatedActivityId))).ToList();d=s;
// The second filtered list goes into e, and a = 200 ends the step.
System.Collections.Generic.List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> t=r.getIsGenericMethodBackgroundYellow.Where((IncreaseBasePrioritySynchronization.getEnvoyInfoVolatileWrite ??= new Func<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection, bool>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.UnspecifiedTypeSizeAddRange))).ToList();e=t;a=200;}
/// <summary>
/// Ignores all its inputs and writes only the fixed codes b = 5 and c = 669.
/// </summary>
private static string RevertDenyOnSerializedAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
             {
                b=5;
                c=669;
                // The null return is not a result; any string produced by this step is left in the
                // ref parameters.
                return null;
            }
    }
}
