/*
 * Holds the component's routines broken into small static steps. Each step takes its caller's
 * locals by reference, does one short piece of work and writes the number of the next step into a,
 * often choosing between two numbers on a condition; b and, in some steps, c receive further codes
 * the caller reads. The component instance comes last, so steps share its state: the file list
 * DefineDocumentDefaultBinder, RuntimeGuid and InternalNameSpaceEOther. The steps save the file
 * list through a writer, restore entries to disk inside the script folder, read files back as
 * bytes, compare write times, parse JSON, and react to document-context and file-watcher events. A
 * step's return value is separate from the step numbers it writes.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text.Json;
using Rhino.PlugIns;
using Rhino;


using System.IO.Enumeration;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Chooses step 57 when InternalNameSpaceEOther is null, empty or whitespace only, and step
        /// 58 otherwise. The return value is always false; only a changes.
        /// </summary>
        private static bool SoapNcNameStoreSubcategoryEnumeration(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z) {
var aa = string.IsNullOrWhiteSpace(z.InternalNameSpaceEOther) ? 57 : 58;
a = aa;

return false;}
/// <summary>
/// Leaves every argument untouched except b, which becomes 0.
/// </summary>
private static void BrowserStopMembershipCondition(ref int a, ref int b, ref int c, ref string d, ref Microsoft.CodeAnalysis.GREGORIANStubHelpers.DateMarshalerExpandPrime e, CodeIDEBaseComponent f)=> 
b = 0;
/// <summary>
/// Copies RuntimeGuid into i and returns the text before its first hyphen. Guid.ToString() uses the
/// 8-4-4-4-12 hex layout, so the result is always eight hex digits. b is set to 0.
/// </summary>
private static string MuiResourceTypeIdStringEntryFieldIdDisableEvents(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j) {
var k = j.RuntimeGuid;
i = k;
var l = i.ToString().Split('-')[0];
b = 0;

return l;}
/// <summary>
/// Moves index z forward by one over array y. Step 32 follows while z is still a valid index, and
/// step 40 once it has passed the end. Example: y.Length 3 and z 2 gives z 3, so step 40.
/// </summary>
private static bool AllocCoTaskMemsetWindow(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as) {
var at = (z + 1);
z = at;
var au = z < y.Length ? 32 : 40;
a = au;

return false;}
/// <summary>
/// Runs the component call first, then sets b to 5 and c to 134 for the caller.
/// </summary>
private static void DefaultRequestSetgetBlockLongPaths(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref CodeIDEBaseComponent.IIDIStoregetRaiseMethod g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m) {
m.IContextPropertyActivatorEventWaitHandleSecurity();
b = 5;
c = 134;}
/// <summary>
/// Builds the disk path for one stored entry g. The target name is the component identifier plus
/// the entry's original extension, so FileName "main.py" with identifier "ab12" gives "ab12.py".
/// The full path joins folder e, RelativePath and that name. j keeps the name without its
/// extension.
/// </summary>
private static void ConvOvfIActivityControl(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
var p = Path.GetFileNameWithoutExtension(g.FileName);
j = p;
var q = (o.GetComponentIdentifier + Path.GetExtension(g.FileName));
k = q;
var r = Path.Combine(e, g.RelativePath, k);
l = r;
// A RelativePath with ".." parts, or a rooted one that Path.Combine lets replace the folder, can
// point outside e. Such an entry is skipped without writing, and the enumerator moves on: step 76
// for the next entry, 98 when none remain.
if (!IsPathWithinFolder(e, l)) {
a = f.MoveNext() ? 76 : 98;
return;}
// Step 79 when the target's parent directory already exists, step 78 when it does not.
var s = Directory.Exists(Path.GetDirectoryName(l)) ? 79 : 78;
a = s;}
/// <summary>
/// Resolves both paths to full form and tests whether path starts with folder plus a trailing
/// separator. The separator keeps "C:\a\b" from matching "C:\a\bc\x". The test ignores case, an
/// empty folder means the current directory, and a path equal to the folder itself gives false.
/// </summary>
private static bool IsPathWithinFolder(string folder, string path) {
var root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
if (!root.EndsWith(Path.DirectorySeparatorChar) && !root.EndsWith(Path.AltDirectorySeparatorChar))
root += Path.DirectorySeparatorChar;
return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);}
/// <summary>
/// Replaces InternalNameSpaceEOther with f and sets b to 0.
/// </summary>
private static void ManagedEventRegistrationImplEventCacheKeyEqualityComparer(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt d, ref System.Runtime.CompilerServices.CloseNamespacegetIsByRef.cArgsGenerate e, ref string f, CodeIDEBaseComponent g) {
g.InternalNameSpaceEOther = f;
b = 0;}
/// <summary>
/// Reads file m whole as bytes and appends it as a binary entry: TextContent null, name o, relative
/// path p, and the file's UTC write time. Counter i then goes up by one, b becomes 4 and c becomes
/// 110.
/// </summary>
private static void SubcategoryMembershipCategoryMembershipDataXUtils(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t) {
var u = File.ReadAllBytes(m);
r = u;
t.DefineDocumentDefaultBinder.Add(new CodeIDEBaseComponent.FileContentInfo { FileName = o, IsBinary = true, TextContent = null, BinaryContent = r, RelativePath = p, LastModified = File.GetLastWriteTimeUtc(m) });
var v = (i + 1);
i = v;
b = 4;
c = 110;}
/// <summary>
/// Calls the two component methods in this order, then sets b to 0.
/// </summary>
private static void ModifierLetterFinally(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
d.CreateLocalDataStorestartIndex();
d.getIsAssemblyNameSetExplicitUserKeySet();
b = 0;}
/// <summary>
/// Creates a fresh MayFailKeyValuePairComparator tied to component e and stores it in d. Step 332
/// follows when the changed path belongs to the script watcher's files, step 331 otherwise.
/// </summary>
private static void GetUserStoreForDomainStoreOperationUnpinDeployment(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.MayFailKeyValuePairComparator d, CodeIDEBaseComponent e, FileSystemEventArgs f) {
var g = new CodeIDEBaseComponent.MayFailKeyValuePairComparator();
d = g;
d.CreateFromBinaryFormgetIsImpersonating = e;
var h = e.IsScriptWatcherFile(f.FullPath) ? 332 : 331;
a = h;}
/// <summary>
/// Sets b to 5 and c to 179, then returns false.
/// </summary>
private static bool DOWNLOADRelease(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
b = 5;
c = 179;

return false;}
/// <summary>
/// Step 273 when the script folder exists, step 275 when it does not.
/// </summary>
private static void BlockCopySoapTime(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) {
var h = f.ScriptFolderPathExist() ? 273 : 275;
a = h;}
/// <summary>
/// Branches on whether a FileStream is held in g: step 177 when it is, step 178 when it is null.
/// </summary>
private static bool UCOMIEnumConnectionPointssetUrl(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
var h = (g != null) ? 177 : 178;
a = h;

return false;}
/// <summary>
/// Sets only b, to 0.
/// </summary>
private static void UseDllDirectoryForDependenciesCharArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)=> 
b = 0;
/// <summary>
/// A document context of Unloaded leads to step 271; any other context leads to step 277.
/// </summary>
private static void EVENTINFOCLASSSystemLazyDebugView(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) {
var h = e == GH_DocumentContext.Unloaded ? 271 : 277;
a = h;}
/// <summary>
/// Always returns false and sets b to 0.
/// </summary>
private static bool getChannelNameNativeVersionInfo(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) {
var f = false;
b = 0;

return f;}
/// <summary>
/// Step 311 when SetCurrentDirectoryRestoreLock returns true, step 312 otherwise.
/// </summary>
private static void GetHashFromHandlesetChannelInfo(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt d, ref object e, CodeIDEBaseComponent f) {
var g = f.SetCurrentDirectoryRestoreLock() ? 311 : 312;
a = g;}
/// <summary>
/// Returns no process (null) and sets b to 0.
/// </summary>
private static Process getCoClassGetApplicationStateFilesystemLocation(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k) {
b = 0;

return null;}
/// <summary>
/// Stores the directory of the script file path in d. Step 217 follows when the script file exists,
/// step 216 when it does not.
/// </summary>
private static void EqualityComparerInvokeMember(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i) {
var l = i.GetScriptFilePath();
var j = Path.GetDirectoryName(l);
d = j;
var k = File.Exists(l) ? 217 : 216;
a = k;}
/// <summary>
/// Sends the caller to step 26 and returns false.
/// </summary>
private static bool GroupDefaultedGetGeneration(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as) {
a = 26;

return false;}
/// <summary>
/// Writes entry g's bytes to path n, replacing any existing file, then advances the entry
/// enumerator: step 76 for the next entry, 98 at the end.
/// </summary>
private static void ClientContextTerminatorSinkgetDateSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
File.WriteAllBytes(n, g.BinaryContent);
var p = f.MoveNext() ? 76 : 98;
a = p;}
/// <summary>
/// Disposes the component-list enumerator and sets b to 3.
/// </summary>
private static void RunAndCollectNativeRVA(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) {
e.Dispose();
b = 3;}
/// <summary>
/// Both times are UTC, since entries take LastModified from GetLastWriteTimeUtc. Step 97 follows
/// when the file at n is strictly newer than the stored entry; equal or older times lead to step
/// 91.
/// </summary>
private static void GetUIntArrayFileEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
var p = File.GetLastWriteTimeUtc(n) > g.LastModified ? 97 : 91;
a = p;}
/// <summary>
/// Returns e unchanged and sets b to 0.
/// </summary>
private static string WSTRBufferMarshalerCompressedStack(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f) {
var g = e;
b = 0;

return g;}
/// <summary>
/// Loads entry j of the file list into k, then branches on its kind: step 25 for binary, 24 for
/// text. The extension computed before the branch is discarded.
/// </summary>
private static bool PageDowngetThreeLetterWindowsLanguageName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as) {
var at = @as.DefineDocumentDefaultBinder[j];
k = at;
var _ = Path.GetExtension(k.FileName);
var au = @as.DefineDocumentDefaultBinder[j].IsBinary ? 25 : 24;
a = au;

return false;}
/// <summary>
/// Moves index e forward by one through d: step 114 while it is in range, 119 once it reaches
/// d.Length.
/// </summary>
private static void BinaryaddProcessExit(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l) {
var m = (e + 1);
e = m;
var n = e < d.Length ? 114 : 119;
a = n;}
/// <summary>
/// Limits a loop counter: step 171 while e is 0 to 4, step 188 once it reaches 5, so the loop body
/// runs at most five times after the reset in the last step.
/// </summary>
private static bool LogDecoderReplacementFallback(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
var k = e < 5 ? 171 : 188;
a = k;

return false;}
/// <summary>
/// Passes false to the component method, then sets b to 0.
/// </summary>
private static void RegistryTimeZoneInformationsetPersistKeyInCsp(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt d, ref object e, CodeIDEBaseComponent f) {
f.ParallelLoopResultHashElementTransformMetadataSize(false);
b = 0;}
/// <summary>
/// Passes string d to the static helper and sets b to 0.
/// </summary>
private static void getEventProviderBake(ref int a, ref int b, ref int c, ref string d, ref Microsoft.CodeAnalysis.GREGORIANStubHelpers.DateMarshalerExpandPrime e, CodeIDEBaseComponent f) {
System.Runtime.CompilerServices.CloseNamespacegetIsByRef.GetDisplayNameAPPXFLAGSAPPXNGEN.SetLengthToFirstNullRegisteredChannels(d);
b = 0;}
/// <summary>
/// Binary entries go to step 95 and text entries to step 97.
/// </summary>
private static void ISectionAssemblyReferenceDependentAssemblyFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
var p = g.IsBinary ? 95 : 97;
a = p;}
/// <summary>
/// Compares the stored string with d ordinally, so case matters: a match gives step 168, anything
/// else 169. Returns false.
/// </summary>
private static bool setOrderRemotingProfilerEvent(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) {
var f = string.Equals(e.AccountControllersSidResolveString, d, StringComparison.Ordinal) ? 168 : 169;
a = f;

return false;}
/// <summary>
/// Moves the index two places, so the array is walked in pairs. Example: length 4 with e 0 gives e
/// 2 and step 342, then e 4 and step 346. Returns null.
/// </summary>
private static string ConfigurationBytesValueGetDynamicDirectory(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g) {
var h = (e + 2);
e = h;
var i = e < d.Length ? 342 : 346;
a = i;

return default;}
/// <summary>
/// Step 310 when the component member is set, step 312 when it is null.
/// </summary>
private static void IsLowSurrogateSetAudit(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt d, ref object e, CodeIDEBaseComponent f) {
var g = null != f.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments ? 310 : 312;
a = g;}
/// <summary>
/// Hands d to the component method and sets b to 0.
/// </summary>
private static void MaximumSizeProcessorArchitectureAMD(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt d, ref System.Runtime.CompilerServices.CloseNamespacegetIsByRef.cArgsGenerate e, ref string f, CodeIDEBaseComponent g) {
g.UnmanagedFunctionPointerAttributesetPersist(d);
b = 0;}
/// <summary>
/// Makes sure the script files exist before testing the member, then picks step 288 when it is null
/// and 289 otherwise. Always returns a null process.
/// </summary>
private static Process StrongNameGetBlobFromImageAppIdAuthority(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f) {
d.EnsureScriptFiles();
var g = (null == d.DeliverClientContextToServerContextSecurityControlEvidence) ? 288 : 289;
a = g;

var h = default(Process);
return h;}
/// <summary>
/// Sets only b, to 0.
/// </summary>
private static void MixedOemPeriod(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)=> 
b = 0;
/// <summary>
/// An empty file list leads to step 73, a non-empty one to step 74.
/// </summary>
private static void FixedElementFieldsetRootCodeGroup(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
var p = o.DefineDocumentDefaultBinder.Count == 0 ? 73 : 74;
a = p;}
/// <summary>
/// Stores the script folder in e and starts an enumerator over the file list, then goes to step 75.
/// List&lt;T&gt;.Enumerator is a struct kept by ref, so later MoveNext calls advance this same
/// enumerator. Changing the list while it is being walked makes MoveNext throw.
/// </summary>
private static void HasClaimsWriteLine(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
var p = o.GetScriptFolderPath();
e = p;
var q = o.DefineDocumentDefaultBinder.GetEnumerator();
f = q;
a = 75;}
/// <summary>
/// Gets an object for this component from the static helper, then uses its Try-style call to look
/// up InternalNameSpaceEOther, with the result in e. Step 8 follows on success and step 10 on
/// failure.
/// </summary>
private static void GUIDDangerousAddRef(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt d, ref System.Runtime.CompilerServices.CloseNamespacegetIsByRef.cArgsGenerate e, ref string f, CodeIDEBaseComponent g) {
var h = System.Runtime.CompilerServices.EscapedDefineEnum.getExceptionTypesetAppDomainManagerAssembly.IsConsoleEnabledRegistryPermissionAccess(g);
d = h;
var i = d.AwaitTaskContinuationScheduledGeneratedTypeNamePostfix(g.InternalNameSpaceEOther, out e) ? 8 : 10;
a = i;}
/// <summary>
/// Returns whether f and g are equal ignoring case (two nulls count as equal), and sets b to 0.
/// </summary>
private static bool VTBSTRSecureStringToCoTaskMemAnsi(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g) {
var i = string.Equals(f, g, StringComparison.OrdinalIgnoreCase);
b = 0;

return i;}
/// <summary>
/// Sets only b, to 3.
/// </summary>
private static void IFileAssociationEntryBuiltinAdministratorsSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)=> 
b = 3;
/// <summary>
/// Calls the component method, then sets b to 4 and c to 253.
/// </summary>
private static void ClaimsPrincipalSelectorGetRegistrableTypesInAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
p.ClassSemanticsMaskEvidenceEnumerator();
b = 4;
c = 253;}
/// <summary>
/// Keeps only the watcher files that exist on disk, maps and sorts them with the named selectors,
/// and stores the list in e. Step 158 follows when nothing is left, 159 otherwise. Always returns
/// null.
/// </summary>
private static string ProgIDgetIsLayoutSequential(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i) {
var j = i.GetScriptWatcherFiles().Where(File.Exists).Select(CodeIDEBaseComponent.getCurrencyNativeNameFileGroup.AdministerIsolatedStorageByUserLog.ReleaseSharedStringMakerTypedValue).OrderBy(CodeIDEBaseComponent.getCurrencyNativeNameFileGroup.AdministerIsolatedStorageByUserLog.ZeroFreeCoTaskMemAnsiYieldAwaiter).ToList();
e = j;
var k = e.Count == 0 ? 158 : 159;
a = k;

var l = default(string);
return l;}
/// <summary>
/// Parses text i with default options, which reject comments and trailing commas and raise
/// JsonException on bad input. The JsonDocument in k is disposable and stays with the caller. Goes
/// to step 230.
/// </summary>
private static void EndInvokeCalledSafeWaitHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
var q = i;
j = default(JsonDocumentOptions);
var r = JsonDocument.Parse(q, j);
k = r;
a = 230;}
/// <summary>
/// Sets only b, to 0.
/// </summary>
private static void EmitCallRegistryView(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.TokenGroupsAndPrivilegesIPermission d, CodeIDEBaseComponent e, RenamedEventArgs f)=> 
b = 0;
/// <summary>
/// Sets b to 5 and c to 184, then returns false.
/// </summary>
private static bool ObjectDisposedRegKeyClosedSetURI(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
b = 5;
c = 184;

return false;}
/// <summary>
/// Sets b to 3 and returns false.
/// </summary>
private static bool KeyAvailableXmlNameSpace(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
b = 3;

return false;}
/// <summary>
/// Disposes the menu-item enumerator and sets b to 3.
/// </summary>
private static void GrovelForResourceSetgetDynamicBase(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.FaultCodeCMSSECTIONIDFILESECTION e, ref int f, ref DefaultInterpolatedStringHandler g, ref object i, ref string j, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt k, ref ToolStripMenuItem l, ref List<System.Runtime.CompilerServices.CloseNamespacegetIsByRef.cArgsGenerate>.Enumerator m, ref System.Runtime.CompilerServices.CloseNamespacegetIsByRef.cArgsGenerate n, ref CodeIDEBaseComponent.ManifestEnvelopeLPWStr o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r) {
m.Dispose();
b = 3;}
/// <summary>
/// Entries with TextContent go to step 93; entries with null text go to step 94.
/// </summary>
private static void NeverCloseOverNullTypeLibVarFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
var p = g.TextContent != null ? 93 : 94;
a = p;}
/// <summary>
/// Reads RuntimeGuid and the string member first, then calls the component method with the caller's
/// incoming g and i. Only after the call are g and i overwritten with the values read, so the call
/// sees the old pair and the caller keeps the current one.
/// </summary>
private static void setTaskSchedulerLeftCtrlPressed(ref int a, ref int b, ref int c, ref Guid d, ref string e, CodeIDEBaseComponent f, ref Guid g, ref string i) {
var j = f.RuntimeGuid;
d = j;
var k = f.MetadataSectionDescriptionDataInteractiveSid;
e = k;
f.CMSFILEWRITABLETYPEAPPLICATIONDATACreateToken(g, i, false, false);
g = d;
i = e;
b = 0;}
/// <summary>
/// Resets counter e to 0 before step 187, starting the loop capped at five passes above.
/// </summary>
private static bool GetChannelKeywordPlatformHelper(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
var k = default(int);
e = k;
a = 187;

return false;}
}
}
