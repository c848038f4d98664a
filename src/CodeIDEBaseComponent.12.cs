/*
 * Small static helpers for the Grasshopper code-editor component, which keeps its script files on
 * disk. Each helper takes three integers by reference (a, b, c) plus the locals of a larger
 * operation, also by reference, and does one step. Steps include testing a file or string,
 * advancing or disposing an enumerator, reading a file into the component's file list, reordering
 * output parameters, or deleting the script folder. A helper reports its outcome by writing a
 * number into a, or by setting b and sometimes c, usually picking between two adjacent values from
 * a condition. State shared across steps lives on the component instance passed as the last
 * argument.
 */
using System;
using System.Collections.Generic;

using System.IO;

using System.Text.Json;

using System.Diagnostics;

using System.Runtime.CompilerServices;

using System.Windows.Forms;

using GH_IO.Serialization;

using Grasshopper;

using Grasshopper.Kernel;

using Grasshopper.Kernel.Data;

using Grasshopper.Kernel.Attributes;

using Rhino.Geometry;

namespace GhostWriter
{

    /// <summary>
    /// This component provides a code editing environment within Grasshopper, with persistent file storage.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes 96 into a when the entry already holds binary content, otherwise 107; none of the
        /// other arguments are read.
        /// </summary>
        private static void TypeLibTypeFlagsTwoDigitYearMax(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n) { int p; if (g.BinaryContent != null) p = 0; else { p = 1; } int o = p * 11 + 96; a = o; }
        /// <summary>
        /// Reorders the component's output parameters using the index array h. It then sets b to 0
        /// and leaves a untouched.
        /// </summary>
        private static void RetgetCursorTop(ref int a, ref int b, ref int c, ref FixedgetHasVarArgs d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l) { l.Params.SortOutput(h); b = 0; }
        /// <summary>
        /// Converts the file length from bytes to mebibytes by dividing by 2^20 and keeps the
        /// result in h. The number written into a comes from a double negation. For example, a 3
        /// MiB file gives h = 3, so !(3 &lt;= 2000) is 0, (0 - 1) * -1 = 1, and a = 127. A file
        /// above 2000 MiB gives 126. A NaN h also fails the &lt;= test and gives 126.
        /// </summary>
        private static void SurrogateEncoderFoundYearPatternFlag(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k) { double l = g.Length / 1.048576e+06; h = l; int m = ((!(h <= 2000d) ? 1 : 0) + -1) * -1 * 1 + 126; a = m; }
        /// <summary>
        /// Returns true only when d and e are different object references. The object casts force
        /// reference comparison, so any equality operator defined on the type is not used.
        /// </summary>
        private static bool SkipSizegetHasShutdownStarted(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e) { bool f = !((object)d == (object)e); b = 0; return f; }
        /// <summary>
        /// Stores d on e and always reports true, with b set to 0.
        /// </summary>
        private static bool AddArgumentsIMPLTYPEFLAGFDEFAULT(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) { e.GuidParseThrowStyleNullTextWriter = d; bool f = true; b = 0; return f; }
        /// <summary>
        /// Writes 29 into a for an empty array g and 38 otherwise. It always returns false, and a
        /// zero-length g never reaches the later serialization steps through this helper.
        /// </summary>
        private static bool getTimeSeparatorTicksPerMinute(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar) { int au; if (g.Length == 0) au = 0; else { au = 1; } int @as = au * 9 + 29; a = @as; bool at=default; return at; }
        /// <summary>
        /// The component's current RuntimeGuid and script name are captured into d and e before the
        /// call, which still receives the earlier g and h. Only after the call are g and h
        /// overwritten with the captured values. Swapping these steps would pass the new identity
        /// instead of the previous one.
        /// </summary>
        private static void getUnmanagedCodegetReferenceCountValue(ref int a, ref int b, ref int c, ref Guid d, ref string e, CodeIDEBaseComponent f, ref Guid g, ref string h) { Guid i = f.RuntimeGuid; d = i; string j = f.PortableExecutableKindsReflectionRestrictedMemberAccess; e = j; f.PopulateObjectMembersReflectionExtensions(g, h, false, false); g = d; h = e; b = 0; }
        /// <summary>
        /// Runs the component's instance method and ignores the Guid, string and two flags it was
        /// handed.
        /// </summary>
        private static void AssemblyRequestEntryReadOnlyPermissionSet(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool h) { d.StrongNameFreeBufferMidpointRounding(); b = 0; }
        private static void ConcurrentQueueCLRInstanceID(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref PathVersion.setCursorTopGetField e, ref string f, CodeIDEBaseComponent g) { g.PEFileKindsGetDateTime = f; b = 0; }
        /// <summary>
        /// Builds g from the component and path d, then passes d to a second helper. It clears the
        /// component's TimeZoneUtcGetFullPath flag before the final call, which receives g. The
        /// value in a is 363 when e is true and 364 when it is false.
        /// </summary>
        private static void ToBinarygetIsCompatibilityBehaviorDefined(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref FaultCodeMachineName.PinDeploymentGenerateKey g, CodeIDEBaseComponent h) { FaultCodeMachineName.PinDeploymentGenerateKey i = PackAborted.MetadataTokenTypeToSByte.INVOCATIONFLAGSNOINVOKERuntime(h, d); g = i; PackAborted.MetadataTokenTypeToSByte.getScopeSYSMAC(d); h.TimeZoneUtcGetFullPath = false; LayoutMaskEnumPrivateFiles.SchemeBadSignature.RandomizedStringEqualityComparerKeyValuePairComparator(h, d, h.AgentSnapshotRuntimeName, g, h.AgentSnapshotRuntimeInfo); int k; if (e) k = 0; else { k = 1; } int j = k * 1 + 363; a = j; }
        /// <summary>
        /// Copies the enumerator's current component into f. It writes 266 into a when that element
        /// is g itself (reference equality) and 265 for any other instance.
        /// </summary>
        private static void BrtrueTryAdd(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) { CodeIDEBaseComponent h = e.Current; f = h; int i = ((object)f == (object)g ? 1 : 0) * 1 + 265; a = i; }
        /// <summary>
        /// Only sets b to 1 and c to 340.
        /// </summary>
        private static void ReturnTypeSegmentState(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { b = 1; c = 340; }
        /// <summary>
        /// Reads the chosen path from the open-file dialog into f and sets b to 4 and c to 396. The
        /// returned string is always null; the path travels back through f.
        /// </summary>
        private static string getCompletedSynchronouslyDescriptionMetadataProduct(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h) { string i = ((System.Windows.Forms.FileDialog)e).FileName; f = i; b = 4; c = 396; string j=default; return j; }
        /// <summary>
        /// Advances the component enumerator. Using (MoveNext ? 1 : 0) * -2 + 303, it writes 301
        /// while elements remain and 303 once the list is exhausted.
        /// </summary>
        private static void ApplicationSecurityInfoTaskExceptionHolder(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i) { int j = (f.MoveNext() ? 1 : 0) * -2 + 303; a = j; }
        /// <summary>
        /// Attempts to draw the script's viewport meshes. It writes 138 into a when drawing
        /// succeeded and 137 when it did not.
        /// </summary>
        private static void SmuggledMethodCallMessagesetAllLocalFiles(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e) { int f = (d.TryDrawScriptViewportMeshes(e) ? 1 : 0) * 1 + 137; a = f; }
        private static void IAsyncResultCUSTOM(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q) { a = 438; }
        /// <summary>
        /// Tests whether the component's script name is non-empty. A non-empty name gives ((1 - 1)
        /// * -1) + 24 = 24 and an empty one gives 25. The returned string is always null.
        /// </summary>
        private static string CryptographicExceptionopInequality(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid h, CodeIDEBaseComponent i) { int j = ((i.PortableExecutableKindsReflectionRestrictedMemberAccess.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24; a = j; string k=default; return k; }
        /// <summary>
        /// Writes 281 into a when the component's SystemEnvironmentgetVolumeLabel field is set and
        /// 282 when it is null.
        /// </summary>
        private static void DeclaringMethodConsistency(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { int f; if (d.SystemEnvironmentgetVolumeLabel != null) f = 0; else { f = 1; } int e = f * 1 + 281; a = e; }
        private static void AppendCompletionActionInvoker(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { d.getDefaultInvariantOnDeserialization(); b = 0; }
        /// <summary>
        /// Hands back d unchanged and sets b to 0; e and f are not read.
        /// </summary>
        private static string MonitoringTotalAllocatedMemorySizeAreAccessRulesCanonical(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f) { string g = d; b = 0; return g; }
        /// <summary>
        /// Disposes the file-list enumerator and sets b to 1. This releases it whether or not the
        /// loop ran to completion.
        /// </summary>
        private static void SelectNewObjectUnmanagedCode(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n) { f.Dispose(); b = 1; }
        /// <summary>
        /// Invokes the component's method, then sets b to 3 and c to 163. None of the exception
        /// arguments are examined.
        /// </summary>
        private static void LdsfldaRemoveAllEventHandlers(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool h, ref userPathgetIsDiscretionaryAclCanonical i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m) { m.addAssemblyLoadMutexIndex(); b = 3; c = 163; }
        /// <summary>
        /// Blocks the calling thread for 150 milliseconds before setting b to 3 and c to 246. If
        /// this runs on the UI thread, the interface pauses for that long.
        /// </summary>
        private static bool getIllogicalCallContextComDefaultInterfaceAttribute(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i) { System.Threading.Thread.Sleep(150); b = 3; c = 246; bool j=default; return j; }
        private static bool GetLastAccessTimeArgumentInvalidRegistryKeyPermissionCheck(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i) { a = 232; bool j=default; return j; }
        /// <summary>
        /// Always returns false with b set to 0.
        /// </summary>
        private static bool setTagAssemblyAttributesGoHereS(ref int a, ref int b, ref int c) { bool d = false; b = 0; return d; }
        private static void actionsCopyLowercaseLetter(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { a = 346; }
        /// <summary>
        /// Writes 21 into a when the entry list is empty and 22 when it holds at least one entry.
        /// </summary>
        private static void DisableEventsgetOptions(ref int a, ref int b, ref int c, ref object d, FaultCodeMachineName.getConditionStringStackDebugView e, CodeIDEBaseComponent f) { int h; if (e.Entries.Count == 0) h = 0; else { h = 1; } int g = h * 1 + 21; a = g; }
        /// <summary>
        /// Disposes the component enumerator and sets b to 3. The flag g is not consulted.
        /// </summary>
        private static void ShortestDayNamesData(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) { e.Dispose(); b = 3; }
        private static void SecurityElementIdManager(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q) { a = 447; }
        private static void ControlBreakSetOwner(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n) { b = 0; }
        /// <summary>
        /// Same test as the helper that reads the component enumerator's Current, but with other
        /// outcomes: 309 when the current component is i itself, 308 otherwise.
        /// </summary>
        private static void mdataPadLeft(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i) { CodeIDEBaseComponent j = f.Current; g = j; int k = ((object)g == (object)i ? 1 : 0) * 1 + 308; a = k; }
        private static void GetDeclaredNestedTypeCreateFallbackBuffer(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k) { b = 0; }
        /// <summary>
        /// Compares index k with the length of j. It writes 114 ((1 * -8) + 122) while k is still
        /// inside the array and 122 once k reaches or passes the end.
        /// </summary>
        private static void LastSubNodeTypegetNumberLock(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s) { int t = (k < j.Length ? 1 : 0) * -8 + 122; a = t; }
        /// <summary>
        /// Atomically increments the component's counter and records the new value on d before
        /// starting d's work on the thread pool. Because Interlocked.Increment is used, overlapping
        /// rename events each receive a distinct number. Because the assignment happens first, the
        /// task already sees its number when it starts. The task is not awaited, so this helper
        /// returns while it may still be running.
        /// </summary>
        private static void InitializeLifetimeServiceNotOnFaulted(ref int a, ref int b, ref int c, ref GetHashFromAssemblyFileRole d, CodeIDEBaseComponent e, RenamedEventArgs f) { d.GetInspectableArrayCapsLockOn = System.Threading.Interlocked.Increment(ref e.LdargaDefineLocalVariable); System.Threading.Tasks.Task.Run(new System.Action(d.MCPlusPlusUrlAttribute)); b = 0; }
        /// <summary>
        /// Copies the optional flag from the current detail onto parameter j and appends j to list
        /// f. Then it advances the detail enumerator, writing 424 when another item exists and 431
        /// at the end.
        /// </summary>
        private static void WhenAllPercentSymbol(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q) { j.Optional = i.GetComSlotForMethodInfoProcessorFallbackListValid.IsOptional; f.Add(j); int r = (h.MoveNext() ? 1 : 0) * -7 + 431; a = r; }
        /// <summary>
        /// Writes 382 into a when the component's check returns true and 383 otherwise. The
        /// returned Process is always null.
        /// </summary>
        private static Process ConstrainedCopyLoader(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f) { int i; if (d.CondBranchDefineLPArray()) i = 0; else { i = 1; } int g = i * 1 + 382; a = g; Process h=default; return h; }
        /// <summary>
        /// Returns no process and only sets b to 0.
        /// </summary>
        private static Process TokenLinkedTokenDecoderReplacementFallback(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f) { b = 0; return null; }
        private static void SynchronizedClientContextSinkICDF(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h) { b = 0; }
        /// <summary>
        /// Writes 394 into a when a dialog object exists and 395 when e is null. The returned
        /// string is always null.
        /// </summary>
        private static string IPropertyValueKerbLogonSubmitType(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h) { int k; if (e!=null) k = 0; else { k = 1; } int i = k * 1 + 394; a = i; string j=default; return j; }
        private static bool SameDomainReadOnlyCollection(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i) { b = 4; bool j=default; return j; }
        /// <summary>
        /// Resolves the script file path and keeps its containing directory in d.
        /// Path.GetDirectoryName yields null for a root path. The value in a is 277 when the script
        /// file exists on disk and 276 when it does not.
        /// </summary>
        private static void IObservablegetOutputEncoding(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h) { string k = h.GetScriptFilePath(); string i = System.IO.Path.GetDirectoryName(k); d = i; int j = (File.Exists(k) ? 1 : 0) * 1 + 276; a = j; }
        /// <summary>
        /// Compares counter i against limit h. It writes 54 while i &lt; h and 60 once the counter
        /// reaches the limit.
        /// </summary>
        private static bool SortableDateTimePatternGCLatencyMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y) { int z = (i < h ? 1 : 0) * -6 + 60; a = z; bool aa=default; return aa; }
        /// <summary>
        /// Writes 407 into a when the component's filter check returns true and 408 when it returns
        /// false.
        /// </summary>
        private static void IReadOnlyListToIVectorViewAdapterStrongNameErrorInfo(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref object e, CodeIDEBaseComponent f) { int h; if (f.MdaHelperAssertFilters()) h = 0; else { h = 1; } int g = h * 1 + 407; a = g; }
        /// <summary>
        /// Removes the component's script folder together with every file and subfolder in it,
        /// because recursive is set to true. Directory.Delete throws if the folder does not exist
        /// or a file is locked. In that case b and c stay unchanged.
        /// </summary>
        private static void GetResourceStringTotalDays(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) { Directory.Delete(f.GetScriptFolderPath(), true); b = 5; c = 373; }
        /// <summary>
        /// Writes 336 into a when a parsed JsonDocument is present and 337 when j is still null.
        /// </summary>
        private static void RightToLeftArabicReflectionContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { int q; if (j != null) q = 0; else { q = 1; } int p = q * 1 + 336; a = p; }
        private static void getEndOfStreamTimeSpanArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { b = 0; }
        /// <summary>
        /// Advances the file-content enumerator. It writes 86 ((1 * -22) + 108) when another entry
        /// was reached and 108 when the list is exhausted.
        /// </summary>
        private static void CategoryMembershipDataRefresh(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n) { int o = (f.MoveNext() ? 1 : 0) * -22 + 108; a = o; }
        /// <summary>
        /// Makes sure the script files exist before checking the component's field. It writes 384
        /// into a when the field is null and 385 when it is set. The returned Process is always
        /// null.
        /// </summary>
        private static Process StartDTDResourceManagerStreamNotFound(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f) { d.EnsureScriptFiles(); int i; if (d.SystemEnvironmentgetVolumeLabel == null) i = 0; else { i = 1; } int g = i * 1 + 384; a = g; Process h=default; return h; }
        /// <summary>
        /// Keeps a reference to the live output parameter list in e, not a copy. It records in f
        /// whether that list has as many entries as d's list, resets the loop index g to 0, and
        /// writes 455 into a.
        /// </summary>
        private static void RaiseDeserializationEventThreadPoolGlobals(ref int a, ref int b, ref int c, ref FixedgetHasVarArgs d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l) { List<IGH_Param> m = l.Params.Output; e = m; bool n = e.Count == d.getReferenceCountValueGetResourceString.Count; f = n; int o = 0; g = o; a = 455; }
        /// <summary>
        /// Resets the box to BoundingBox.Empty and returns false, which reports that no bounds were
        /// produced.
        /// </summary>
        private static bool KeyAlgorithmparamdesc(ref int a, ref int b, ref int c, ref BoundingBox d) { d = BoundingBox.Empty; bool e = false; b = 0; return e; }
        /// <summary>
        /// Returns the component's getEvidenceDeleteOnClose flag unchanged.
        /// </summary>
        private static bool DayOfWeekTokenStoreAndDispatch(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { bool e = d.getEvidenceDeleteOnClose; b = 0; return e; }
        /// <summary>
        /// The first check on path d is taken before anything else runs, so it reflects the state
        /// on entry. The second test short-circuits, so MyVideosShared is not called while the
        /// component's flag is already set. Only when that test passes is g built, d passed on and
        /// the flag cleared. Otherwise g stays null, and the final call receives null. The value in
        /// a is 415 when the first check was true and 416 otherwise.
        /// </summary>
        private static void MakeDataTypeICustomDebuggerNotification(ref int a, ref int b, ref int c, ref string d, ref FaultCodeMachineName.PinDeploymentGenerateKey e, CodeIDEBaseComponent f) { bool i = LayoutMaskEnumPrivateFiles.SchemeBadSignature.TargetgetCursorVisible(d); bool j = f.TimeZoneUtcGetFullPath || PackAborted.MetadataTokenTypeToSByte.MyVideosShared(d); FaultCodeMachineName.PinDeploymentGenerateKey g = null; e = g; if (j) { g = PackAborted.MetadataTokenTypeToSByte.INVOCATIONFLAGSNOINVOKERuntime(f, d); e = g; PackAborted.MetadataTokenTypeToSByte.getScopeSYSMAC(d); f.TimeZoneUtcGetFullPath = false; } LayoutMaskEnumPrivateFiles.SchemeBadSignature.RandomizedStringEqualityComparerKeyValuePairComparator(f, d, f.AgentSnapshotRuntimeName, g, f.AgentSnapshotRuntimeInfo); int k; if (i) k = 0; else { k = 1; } int h = k * 1 + 415; a = h; }
        private static void DispatchReplyMessageXConstants(ref int a, ref int b, ref int c, ref MachineNameAddArguments d, ref object e, ref string f, CodeIDEBaseComponent g) { b = 0; }
        private static void DefineNestedTypeEncodeOID(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i) { a = 309; }
        /// <summary>
        /// Writes 178 into a when a file exists at path e and 179 when it does not. The returned
        /// string is always null.
        /// </summary>
        private static string OwnerThreadIDEquals(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i) { int l; if (System.IO.File.Exists(e )) l = 0; else { l = 1; } int j = l * 1 + 178; a = j; string k=default; return k; }
        /// <summary>
        /// Performs only the final call of the sequence, using whatever g already holds. It writes
        /// 363 into a when e is true and 364 when it is false.
        /// </summary>
        private static void StringToIntTransitionTime(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref FaultCodeMachineName.PinDeploymentGenerateKey g, CodeIDEBaseComponent h) { LayoutMaskEnumPrivateFiles.SchemeBadSignature.RandomizedStringEqualityComparerKeyValuePairComparator(h, d, h.AgentSnapshotRuntimeName, g, h.AgentSnapshotRuntimeInfo); int j; if (e) j = 0; else { j = 1; } int i = j * 1 + 363; a = i; }
        /// <summary>
        /// Loop test over the output parameters in e. It writes 454 while index g is below the
        /// count and 457 once every parameter has been visited.
        /// </summary>
        private static void SourceTypegetLongLength(ref int a, ref int b, ref int c, ref FixedgetHasVarArgs d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l) { int m = (g < e.Count ? 1 : 0) * -3 + 457; a = m; }
        /// <summary>
        /// Writes 491 into a when g is null, empty or whitespace and 492 when it has visible text.
        /// The returned string is always null.
        /// </summary>
        private static string getIsFaultedgetAceFlags(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g) { int j; if (string.IsNullOrWhiteSpace(g)) j = 0; else { j = 1; } int h = j * 1 + 491; a = h; string i=default; return i; }
        /// <summary>
        /// Writes 211 into a when f is null, empty or whitespace and 210 otherwise. It always
        /// returns false.
        /// </summary>
        private static bool getResourceTypeIdIntIBindableIterableOrIIterable(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g) { int h = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 210; a = h; bool i=default; return i; }
        /// <summary>
        /// Gives the component a fresh RuntimeGuid and shows its script name as the message before
        /// calling AddedToDocument. Code that runs inside that call therefore already reads the new
        /// Guid. The follow-up call is made last.
        /// </summary>
        private static void CreatorGroupServerSidLdcI(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e) { d.RuntimeGuid = Guid.NewGuid(); d.Message = d.ScriptName; d.AddedToDocument(e); d.SingleProducerSingleConsumerQueueDebugViewmresourceHelper(); b = 0; }
        private static void StringParserIUnknownSafeHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { a = 351; }
        /// <summary>
        /// Writes 100 into a when a file exists at path m and 101 when it does not.
        /// </summary>
        private static void TryGetgetRequestedPermissions(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n) { int p; if (System.IO.File.Exists(m)) p = 0; else { p = 1; } int o = p * 1 + 100; a = o; }
        /// <summary>
        /// Joins the strings in e using a one-character separator held in a single-element char
        /// array, and stores the result in f. It sets b to 3 and c to 221; the returned string is
        /// always null.
        /// </summary>
        private static string SystemAuditObjectEND(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h) { char[] l = new char[1]; object i = l; g = i; ((char[])g)[0] = unchecked((char)(85u ^ 95u)); string j = string.Join(new string(l), (System.Collections.Generic.IEnumerable<string>)e); f = j; b = 3; c = 221; string k=default; return k; }
        /// <summary>
        /// Reads file l as text and appends a non-binary entry to the component's file list. The
        /// entry carries name n, relative path o, the text and the file's last write time in UTC.
        /// It then increments the counter h and writes 120 into a. Exceptions from ReadAllText
        /// leave the list and h unchanged.
        /// </summary>
        private static void ToShortTimeStringKeyValuePair(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s) { string t = System.IO.File.ReadAllText(l); p = t; s.StringToCoTaskMemAutoPermissionTokenFactory.Add(new CodeIDEBaseComponent.FileContentInfo { FileName = n, IsBinary = false, TextContent = p, BinaryContent = null, RelativePath = o, LastModified = System.IO.File.GetLastWriteTimeUtc(l) }); int u = h + 1; h = u; a = 120; }
    }
}
