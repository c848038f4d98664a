/*
 * Each static helper here does one small step for a Grasshopper component that runs Python through
 * Python.NET. The steps include checking that a trimmed script or runtime path exists, parsing a
 * Python version, and picking the first matching runtime entry from a list. Others start a task,
 * write the script file, step enumerators, count with an unsigned index, check a process exit
 * code, and release GIL states, tuples and enumerators. The helpers share no fields of their own.
 * They work on caller variables passed by ref, static members of lptcompgetCanRead, and the
 * component instance passed as the last argument. Each reports through the ref integers a, b and
 * c; almost all return default, and one returns its list argument.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Reflection;
using Python.Runtime;
using System.Runtime.Versioning;
using System.ComponentModel.Design.Serialization;
using System.Numerics;
using System.Collections;
using System.Text.Json;
using System.Resources;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
        {
            /// <summary>
            /// Normalizes a path string in l and records whether it names an existing file.
            /// </summary>
            static List<string> OnStopCreateActContextFromCategoryInstance(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
             {
              // Trims surrounding whitespace first, then any double quotes at either end, so a
              // quoted path such as "C:\x.py" becomes usable by File.Exists.
              string M = l.Trim().Trim('"');
  // Writes the cleaned text back through the ref so the caller keeps the unquoted path.
  l = M;
 // An existing file gives 0*9+690 = 690 and a missing one gives 1*9+690 = 699.
 a = ((File.Exists(l) ? 0 : 1) * (9) + 690);
              return default;
             }
            /// <summary>
            /// Only sets the b and c codes; the Process, regex, enumerator and string arguments are
            /// left untouched.
            /// </summary>
            static string LdindRefSymmetricAlgorithm(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
             {
              // Sets b to 3 and c to 619, the same b value as ParallelLoopEndNameClaimType but a
              // different c value.
              b = 3;
  c = 619;
              return default;
             }
            /// <summary>
            /// Tests one static member of lptcompgetCanRead for null; the long ref list is only a
            /// shared signature, and none of it is touched.
            /// </summary>
            static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ILgetDeclaredNestedTypesd(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
             {
              int BGtcmf;
  // A null member yields 0, otherwise 1, which is turned into the code below.
  if (lptcompgetCanRead.memidDestructorIsLeapDay == null) BGtcmf = 0; else {BGtcmf = 1;}
 // Null gives 70 and non-null gives 71.
 a = (BGtcmf * (1) + 70);
              return default;
             }
            /// <summary>
            /// Tries to parse the Python version text held on d into a Version stored on d itself.
            /// </summary>
            static DefineByValArrayIsTerminating PoprefpopipoprefEndInvokeCalled(ref int a, ref int b, ref int c, ref OrderablePartitionergetPermissionSetName d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, getCreateICustomAttributeProvider m, CodeIDEPythonComponent n)
             {
              // Because d is passed by ref, the parsed Version lands in the caller's object;
              // success gives 578 and failure gives 577, and on failure the out field holds null.
              a = (((Version.TryParse(d.IsinstBge.PythonVersion , out d.getAllowOnlyFipsAlgorithmsCMSHASHTRANSFORMMANIFESTINVARIANT))? 1 : 0) * (1) + 577);
              return default;
             }
            /// <summary>
            /// Starts an asynchronous operation on the component and records whether it already
            /// finished.
            /// </summary>
            static void AptcaThreadStaticAttribute(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
             {
              // The returned Task is kept in e so it can be awaited or inspected later.
              Task M = l.SetAttributesIHashCodeProvider();
  e = M;
 // A task that already completed synchronously gives 206; one still running gives 205.
 a = ((e.IsCompleted ? 1 : 0) * (1) + 205);
             }
            /// <summary>
            /// Advances an unsigned index f and compares it against the bound e.
            /// </summary>
            static string XsdTypeAddResource(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
             {
              // Increments before the comparison, so the test sees the new index.
              uint M = f + 1U;
  f = M;
 // With e = 3, an index going from 1 to 2 is still below the bound, giving -11+598 = 587; reaching
 // 3 gives 598.
 a = (((f < e ? 1 : 0) * (-11)) + 598);
              return default;
             }
            /// <summary>
            /// Releases the disposable in o and sets b to 1.
            /// </summary>
            static string BinaryWriterAssume(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
             {
              // There is no null check, so o must already hold a non-null object;
              // ConsistencyGuaranteeChannelData reports 674 in exactly that case.
              o.Dispose();
  b = 1;
              return default;
             }
            /// <summary>
            /// Writes the component's script to disk and sets b to 0.
            /// </summary>
            static void HaveSecondLeaseManager(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
             {
              // The target folder and the identifier both come from the component instance, so the
              // file location follows its current state.
              e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
  b = 0;
             }
            /// <summary>
            /// Resolves the component's script file path and records whether that file is missing.
            /// </summary>
            static bool GetMonthNoError(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
             {
              // Clears v before the check so no earlier text is left in it.
              v = string.Empty;
  string M = w.GetScriptFilePath();
  e = M;
 // A missing file gives 313 and an existing one gives 312.
 a = ((File.Exists(e) ? 0 : 1) * (1) + 312);
              return default;
             }
            /// <summary>
            /// Advances the string list enumerator g by one item.
            /// </summary>
            static List<PyRuntimeInfo> TMgetCalendarWeekRule(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
             {
              // The enumerator is a struct passed by ref, so the caller's copy is what moves
              // forward; another item gives -4+565 = 561, and the end gives 565.
              a = ((g.MoveNext() ? 1 : 0) * (-4) + 565);
              return default;
             }
            /// <summary>
            /// Tests whether the Python object l is an instance of the Python type held in
            /// RestrictedSkipVisibilityChecksBeginFinallyBlock.
            /// </summary>
            static void EventSourceActivitygetSecond(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
             {
              // A match gives 288; anything else gives 9+288 = 297.
              a = (((l.IsInstance(RestrictedSkipVisibilityChecksBeginFinallyBlock )? 0 : 1) * (9)) + 288);
             }
            /// <summary>
            /// Invokes a stored delegate, then tests another static member for null.
            /// </summary>
            static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ParsedMonthNameBitArrayEnumeratorSimple(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
             {
              // The delegate held in Target gets the holder object itself as its first argument,
              // followed by k and i, and its result is kept in m.
              m = lptcompgetCanRead.workStealingQueueGetArg.Target(lptcompgetCanRead.workStealingQueueGetArg, k, i);
  int BGtcmf;
  if (lptcompgetCanRead.removeDesignerNamespaceResolveIsSortable == null) BGtcmf = 0; else {BGtcmf = 1;}
 // A null member gives 60; non-null gives 61.
 a = (BGtcmf * (1) + 60);
              return default;
             }
            /// <summary>
            /// Checks that the Python DLL named by the runtime info h exists on disk.
            /// </summary>
            static bool ToTupleSecurityElementType(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
             {
              // An existing DLL gives 775 and a missing one gives 774; the Version arguments are
              // untouched here.
              a = ((File.Exists(h.PythonDllPath) ? 1 : 0) * (1) + 774);
              return default;
             }
            /// <summary>
            /// Records whether the Process reference e is null.
            /// </summary>
            static string ModifiersgetParameters(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
             {
              // A null process gives 679 and a non-null one gives 678.
              a = ((e == null? 1 : 0) * (1) + 678);
              return default;
             }
            /// <summary>
            /// Compares a text member of the component against a string built from a zero-length
            /// char array.
            /// </summary>
            static void getEnvoySinksMethodBody(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
             {
              string M = e.IsFromThisProcessSyncSortedList;
  // The same zero-length array is handed back through d.
  char[] N = new char[0];
  d = N;
 // When M differs from that string, including when M is null, the result is 35; otherwise it is
 // 36.
 a = (((M != new string(N))? 0 : 1) * (1) + 35);
             }
            /// <summary>
            /// Checks whether the non-generic enumerator t can be disposed.
            /// </summary>
            static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> VisualizerObjectSourceTypeNameLocalServiceSid(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
             {
              // IEnumerator does not extend IDisposable, so the as cast yields null when t is null
              // or lacks Dispose.
              x = t as IDisposable;
  // A disposable enumerator gives 79; otherwise 80.
  a = ((x != null? 0 : 1) * (1) + 79);
              return default;
             }
            /// <summary>
            /// Sets a to 385 unconditionally, whatever the arguments hold.
            /// </summary>
            static bool CompleteISoapMessage(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
             {
              a = 385;
              return default;
             }
            /// <summary>
            /// Sets b to 3 and c to 617.
            /// </summary>
            static string ParallelLoopEndNameClaimType(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
             {
              b = 3;
  c = 617;
              return default;
             }
            /// <summary>
            /// Only sets b to 0; the path, dictionary and name arguments are ignored.
            /// </summary>
            static void MembershipConditionICustomAdapter(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
             {
              b = 0;
             }
            /// <summary>
            /// Checks whether the text h has any visible characters.
            /// </summary>
            static bool UseHebrewRulegetCompany(ref int a, ref int b, ref int c, Exception d, ref System.StringComparison e, ref bool f, string g, string h)
             {
              // Null, empty or whitespace-only text gives 783; anything else gives 784.
              a = ((string.IsNullOrWhiteSpace(h) ? 0 : 1) * (1) + 783);
              return default;
             }
            /// <summary>
            /// Returns the list passed in as e and sets b to 0.
            /// </summary>
            static List<string> UTFEncodingSealedUserProfile(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
             {
              // The same list reference is returned, not a copy, so later changes by the caller
              // show up in the result.
              List<string> M = e;
  b = 0;
              return M;
             }
            /// <summary>
            /// Only sets b to 0.
            /// </summary>
            static void ResolveMethodsetSite(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
             {
              b = 0;
             }
            /// <summary>
            /// Only sets b to 3; the Python objects and preview arguments are left untouched.
            /// </summary>
            static bool setNewLineRemoteLogonIdSid(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
             {
              b = 3;
              return default;
             }
            /// <summary>
            /// Only sets b to 0 and leaves the GIL state untouched.
            /// </summary>
            static void getPrincipalModifyAuditRule(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
             {
              b = 0;
             }
            /// <summary>
            /// Inspects the exit code of the finished process g.
            /// </summary>
            static string PrincipalThreadPoolBoundHandle(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
             {
              // Process.ExitCode throws if the process has not exited, so g must already be
              // finished; a nonzero code gives 375 and zero gives 376.
              a = ((g.ExitCode != 0? 0 : 1) * (1) + 375);
              return default;
             }
            /// <summary>
            /// Sets a to 733 unconditionally.
            /// </summary>
            static List<string> ConsumptionScopeGetMachineStoreForApplication(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
             {
              a = 733;
              return default;
             }
            /// <summary>
            /// Runs GetTypeAttrStore on the runtime info j, with its out value going into k.
            /// </summary>
            static List<PyRuntimeInfo> AwaitTaskContinuationScheduledFromId(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
             {
              // A true result gives 563 and false gives 564.
              a = ((GetTypeAttrStore(j, out k )? 0 : 1) * (1) + 563);
              return default;
             }
            /// <summary>
            /// Releases the Python tuple aa and sets b to 3.
            /// </summary>
            static void ThisCallFileWritableType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
             {
              // Dispose is called without a null check, so aa must be set before this step.
              aa.Dispose();
  b = 3;
             }
            /// <summary>
            /// Tests another static member of lptcompgetCanRead for null.
            /// </summary>
            static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> PrimaryGroupSidEnsureSufficientExecutionStack(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
             {
              int BGtcmf;
  if (lptcompgetCanRead.LunisolarCalendarMemberPrimitiveUnTyped == null) BGtcmf = 0; else {BGtcmf = 1;}
 // Null gives 166 and non-null gives 167.
 a = (BGtcmf * (1) + 166);
              return default;
             }
            /// <summary>
            /// Gets a string list from the component for the key k and starts an enumerator over
            /// it.
            /// </summary>
            static List<string> BeqAssemblyName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
             {
              // List<string>.Enumerator is a struct, so storing it through the ref l keeps the
              // caller's copy as the one that advances.
              List<string>.Enumerator M = n.ArgRegSetMismatchedKindAreDefinitionsEqual(k).GetEnumerator();
  l = M;
 // Sets a to 730 regardless of how many items the list has.
 a = 730;
              return default;
             }
            /// <summary>
            /// Chooses one runtime entry from the candidate list e.
            /// </summary>
            static DefineByValArrayIsTerminating getLoadFromGac(ref int a, ref int b, ref int c, ref OrderablePartitionergetPermissionSetName d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, getCreateICustomAttributeProvider m, CodeIDEPythonComponent n)
             {
              // Each entry is projected, filtered with the predicate from d, ordered by a key and
              // projected again; FirstOrDefault gives null when the list is empty or nothing
              // passes the filter.
              PyRuntimeInfo M = e.Select(WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.UnauthorizedAccessRegistryNoWritearray).Where(d.getIsFlowSuppressedFullTrustZoneInternet).OrderBy(WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.getParamValuesInternalsVisibleToAttribute).Select(WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.CMSFILEWRITABLETYPENOTWRITABLEgetSite).FirstOrDefault();
  i = M;
 int BGtcmf;
  if (i != null) BGtcmf = 0; else {BGtcmf = 1;}
 // A found entry gives 579 and no match gives 580.
 a = (BGtcmf * (1) + 579);
              return default;
             }
            /// <summary>
            /// Releases the GIL state h and sets b to 4.
            /// </summary>
            static bool ForAllEndOfStream(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
             {
              // This ends the Python lock scope held in h, so no Python objects should be used on
              // this thread afterwards without taking the GIL again.
              h.Dispose();
  b = 4;
              return default;
             }
            /// <summary>
            /// Checks whether the enumerator h can be disposed, storing the cast result in o.
            /// </summary>
            static string ConsistencyGuaranteeChannelData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
             {
              o = h as IDisposable;
  // A disposable enumerator gives 674, so BinaryWriterAssume can then dispose o; otherwise the
  // result is 675.
  a = ((o != null? 0 : 1) * (1) + 674);
              return default;
             }
            /// <summary>
            /// Sets a to 139 unconditionally and leaves every other argument as it was.
            /// </summary>
            static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> IsDirtyFieldToken(ref int a, ref int b, ref int c, Exception d, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
             {
              a = 139;
              return default;
             }
        }

        
}
