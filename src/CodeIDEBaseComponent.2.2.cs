/*
 * Static step helpers for the CodeIDEBaseComponent Grasshopper component. Each one does a single
 * small action, such as reading or writing a script file, comparing instruction text, setting up a
 * folder watcher, creating parameters, or disposing an enumerator or document. Each reports its
 * outcome through the shared ref integers. The first integer, a, usually gets a next-step code
 * made by multiplying a 0/1 test result by a step and adding a base. Other helpers set b and
 * sometimes c to small constants. Locals are passed by ref, so a value one helper stores (file
 * text, an enumerator, a created parameter, a parsed document) is what the next helper called with
 * the same variables sees.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    /// <summary>
    /// Puts MBMinValue into d, then normalizes the input text (null becomes empty) and the default
    /// agent instructions through the same transform, keeping the normalized default in e. An
    /// ordinal match gives a = 184 and any difference gives 187, so case and culture differences
    /// count as changes.
    /// </summary>
    static void MutexSecurityHebrewNumberParsingContext(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i) { var m = g.MBMinValue(); d = m; var t = WaitForFullGCApproachsetXmlTypeNamespace(i ?? string.Empty); var p = WaitForFullGCApproachsetXmlTypeNamespace(g.DefaultAgentInstructions); e = p; int z; if (string.Equals(t, e, StringComparison.Ordinal)) z = 0; else { z = 1; } int r = z * 3 + 184; a = r; }
    /// <summary>
    /// Loads the whole file at path f into i. Empty or whitespace-only text gives a = 338,
    /// otherwise 330. A missing or unreadable file throws from ReadAllText and is not caught here.
    /// </summary>
    static void ReceiveHandledgetTransformMetadata(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { var ak = System.IO.File.ReadAllText(f); i = ak; int al = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 8 + 330; a = al; }
    /// <summary>
    /// The arithmetic maps a non-empty name to a = 24 (0 * -1 + 24) and an empty one to 25 ((0 - 1)
    /// * -1 + 24). The returned string is null.
    /// </summary>
    static string RFCPatternUpnName(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent m) { int p = ((m.COMServerEntryFieldIdGetShortestDayName.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24; a = p; string r = default; return r; }
    static bool ReadByteEnvironmentVariableTarget(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref Exception ao, ref int ap, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum aq, ref string[] ar, ref int @as, ref string at, ref string au, ref string av, ref string aw, ref DefaultInterpolatedStringHandler ax, ref string ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref DefaultInterpolatedStringHandler bb, ref DefaultInterpolatedStringHandler bc, ref DefaultInterpolatedStringHandler bd, ref byte[] be, ref DefaultInterpolatedStringHandler bf, ref DefaultInterpolatedStringHandler bg, ref DefaultInterpolatedStringHandler bh, ref DefaultInterpolatedStringHandler bi, ref Exception bj, GH_IWriter bk, CodeIDEBaseComponent bl) { int bm = 0; ap = bm; var bn = DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum.HandleRefSoapEntities(i); aq = bn; var bo = g; ar = bo; int bp = 0; @as = bp; a = 46; bool bq = default; return bq; }
    /// <summary>
    /// Resets counter e to zero before step 247. The false return carries no result.
    /// </summary>
    static bool getTagsAssemblyQualifiedName(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m) { int p = 0; e = p; a = 247; bool r = default; return r; }
    /// <summary>
    /// A null or empty name gives a = 9, a set name gives 8.
    /// </summary>
    static void EventSourceCreatedEventArgsGetIssuerName(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e) { int f = (string.IsNullOrEmpty(d.COMServerEntryFieldIdGetShortestDayName) ? 1 : 0) * 1 + 8; a = f; }
    /// <summary>
    /// Moves the index forward by two, for pairs of entries. For example, with d.Length 4, e going
    /// 0→2 gives 493 (still in range) and e going 2→4 gives 497 (done).
    /// </summary>
    static string IsMulticastTypeNameNative(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g) { int i = e + 2; e = i; int m = (e < d.Length ? 1 : 0) * -4 + 497; a = m; string p = default; return p; }
    /// <summary>
    /// Returns whatever the base Grasshopper Read reports for the reader and sets b = 0.
    /// </summary>
    static bool SponsorStateInfoParamsArray(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int m, ref DefaultInterpolatedStringHandler p, ref string r, ref string s, ref DateTime t, ref bool x, ref DefaultInterpolatedStringHandler y, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref DefaultInterpolatedStringHandler al, ref byte[] am, ref Exception an, ref DefaultInterpolatedStringHandler ao, ref string ap, ref string aq, GH_IReader ar, CodeIDEBaseComponent @as) { bool at = @as.ReadThroughBase(ar); b = 0; return at; }
    /// <summary>
    /// Exposes base.Read to the static helpers, because a static method cannot call base itself.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
    /// <summary>
    /// Hands the path or text in d to XmlFieldOrderUpdateTimeOut and finishes with b = 0.
    /// </summary>
    static void VariantByteArrayTypeInfo(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g, CodeIDEBaseComponent i) { GhostWriter.setXmlTypeNamespaceIsNewCapture.TimerITypeComp.XmlFieldOrderUpdateTimeOut(d); b = 0; }
    /// <summary>
    /// An empty name gives a = 158, a set name gives 157. This is the reverse ordering of
    /// getBufferSelfReplicating below.
    /// </summary>
    static void SettingSelfAffectingThreading(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref Exception p, ref Exception r, ref Exception s, CodeIDEBaseComponent t) { int x = (string.IsNullOrEmpty(t.COMServerEntryFieldIdGetShortestDayName) ? 1 : 0) * 1 + 157; a = x; }
    /// <summary>
    /// Reads file e into f, then sets b = 6 and c = 182. The return value is null, so callers use
    /// f.
    /// </summary>
    static string ReplicatorWaitDelegate(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent m) { var p = System.IO.File.ReadAllText(e); f = p; b = 6; c = 182; string r = default; return r; }
    /// <summary>
    /// A null getMutexSpecialFolderOption gives a = 290, otherwise 291.
    /// </summary>
    static void CustomAttributeTypeEnumSubcategoriesFlags(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.ConsistencyE d, ref object e, ref string f, CodeIDEBaseComponent g) { int m; if (g.getMutexSpecialFolderOption == null) m = 0; else { m = 1; } int i = m * 1 + 290; a = i; }
    /// <summary>
    /// An empty name gives a = 370 and a set one gives 371, the opposite of
    /// SettingSelfAffectingThreading's mapping.
    /// </summary>
    static void getBufferSelfReplicating(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) { int m; if (string.IsNullOrEmpty(f.COMServerEntryFieldIdGetShortestDayName)) m = 0; else { m = 1; } int i = m * 1 + 370; a = i; }
    /// <summary>
    /// Releases the ParamInfo enumerator once iteration ends and sets b = 1.
    /// </summary>
    static void WorkStealingQueueExceptionHandlingClause(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak) { i.Dispose(); b = 1; }
    static void IContributeDynamicSinkJson(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g, CodeIDEBaseComponent i) { b = 0; }
    /// <summary>
    /// Reports whether the two components hold different ScriptCode by using the != operator.
    /// </summary>
    static bool getCanReadDocType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e) { var f = d.ScriptCode != e.ScriptCode; b = 0; return f; }
    /// <summary>
    /// Returns the path already held in f.
    /// </summary>
    static string ALIASPartialTrustVisibleAssemblies(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i) { var m = f; b = 0; return m; }
    /// <summary>
    /// A parsed document p gives a = 336. A null p gives 337.
    /// </summary>
    static void PassesActivityFilterWellKnownGroup(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { int ak; if (p != null) ak = 0; else { ak = 1; } int aj = ak * 1 + 336; a = aj; }
    /// <summary>
    /// Keeps the GUID in i and returns its first hyphen-separated group. The default Guid format
    /// makes that 8 hex digits, for example "3f2504e0" from "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
    /// </summary>
    static string ParallelInvokegetInvalidCultureName(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent m) { Guid p = m.RuntimeGuid; i = p; string r = i.ToString().Split('-', StringSplitOptions.None)[0]; b = 0; return r; }
    /// <summary>
    /// An existing watcher gives a = 278 and none gives 279, so setup only runs when none exists.
    /// </summary>
    static void CapsLockOnLdsfld(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i) { int p; if (i.CustomAttributeEncodedArgumentIHashElementEntry != null) p = 0; else { p = 1; } int m = p * 1 + 278; a = m; }
    static void OpenStandardErrorGetEncoder(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { a = 351; }
    /// <summary>
    /// Disposes the file dialog, sets b = 4 and returns null.
    /// </summary>
    static string setNaNSymbolEnvoySinks(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i) { e.Dispose(); b = 4; string m = default; return m; }
    /// <summary>
    /// An empty RuntimeGuid gives a = 5, an assigned one gives 6.
    /// </summary>
    static void ResetAbortAssemblyMetadataAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e) { int g; if (d.RuntimeGuid == Guid.Empty) g = 0; else { g = 1; } int f = g * 1 + 5; a = f; }
    /// <summary>
    /// A non-null dialog gives a = 394, a null one gives 395.
    /// </summary>
    static string GetManifestResourceStreamPropGet(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i) { int r; if (e!= null) r = 0; else { r = 1; } int m = r * 1 + 394; a = m; string p = default; return p; }
    /// <summary>
    /// Forwards the viewport preview arguments to DrawViewportMeshes.
    /// </summary>
    static void ReflectionTypeInfoVolatile(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e) { d.DrawViewportMeshes(e); b = 0; }
    /// <summary>
    /// A non-null getMutexSpecialFolderOption gives a = 283 and null gives 284, which is inverted
    /// relative to CustomAttributeTypeEnumSubcategoriesFlags.
    /// </summary>
    static void StoreSubcategoryEnumerationCATEGORYINSTANCE(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { int f; if (d.getMutexSpecialFolderOption != null) f = 0; else { f = 1; } int e = f * 1 + 283; a = e; }
    /// <summary>
    /// CreateDirectory makes any missing parent folders and does nothing if the folder already
    /// exists. The same path comes back unchanged.
    /// </summary>
    static string getSafeWaitHandleEventSourceCreatedEventArgs(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f) { System.IO.Directory.CreateDirectory(d); var g = d; b = 0; return g; }
    /// <summary>
    /// Runs AfterSolveInstance before checking the script folder. An existing folder gives a = 412
    /// and a missing one gives 416.
    /// </summary>
    static void CreateDecryptorDelegateSerializationHolder(ref int a, ref int b, ref int c, ref string d, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue e, CodeIDEBaseComponent f) { f.AfterSolveInstance(); int i; if (f.ScriptFolderPathExist()) i = 0; else { i = 1; } int g = i * 4 + 412; a = g; }
    /// <summary>
    /// Matching runtime GUIDs give a = 473 and different ones give 474. The returned bool stays
    /// false.
    /// </summary>
    static bool CreateCopysetAppDomainInitializer(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e) { int i; if (d.RuntimeGuid == e.RuntimeGuid) i = 0; else { i = 1; } int f = i * 1 + 473; a = f; bool g = default; return g; }
    /// <summary>
    /// Instantiates the parameter type stored in m.AssociatescVars through its public parameterless
    /// constructor. A missing constructor, or a type that is not an IGH_Param, throws. The new
    /// parameter goes into list g and flow moves to 427.
    /// </summary>
    static void CrossAppDomainSinkPrint(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak) { IGH_Param al = (IGH_Param)Activator.CreateInstance(m.AssociatescVars); p = al; g.Add(p); a = 427; }
    /// <summary>
    /// Passes the component, d, the snapshot runtime name, g and the snapshot info to
    /// getHashElementsgetComparer. Afterwards a flag e that is true gives a = 363 and false gives
    /// 364.
    /// </summary>
    static void getLastWriteTimeUtcPrimaryInteropAssemblyAttribute(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g, CodeIDEBaseComponent i) { GhostWriter.setXmlTypeNamespaceIsNewCapture.TimerITypeComp.getHashElementsgetComparer(i, d, i.AgentSnapshotRuntimeName, g, i.AgentSnapshotRuntimeInfo); int p; if (e) p = 0; else { p = 1; } int m = p * 1 + 363; a = m; }
    static void ReadOnlyDictionaryValueCollectionASSEMBLYFLAGSTOKENMASK(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { b = 0; }
    static System.Diagnostics.Process IMPNOFLOWPromiseTask(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent m, string p) { b = 0; return null; }
    /// <summary>
    /// Advances the component enumerator. Another element gives a = 317 and the end gives 320.
    /// </summary>
    static void AnonymousSidMicrosoft(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i) { int m = (e.MoveNext() ? 1 : 0) * -3 + 320; a = m; }
    /// <summary>
    /// Releases the component-list enumerator and sets b = 3.
    /// </summary>
    static void MethodAccessExceptionStartListening(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { x.Dispose(); b = 3; }
    static void WriteIntResourceFallbackCulture(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i) { a = 319; }
    /// <summary>
    /// Disposes the IGH_Param list enumerator and sets b = 1.
    /// </summary>
    static void KERBSULOGONEBCDICCodePage(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak) { r.Dispose(); b = 1; }
    /// <summary>
    /// Sets b = 3 and c = 239. The false return is a placeholder.
    /// </summary>
    static bool getIsReEntrantComObject(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m) { b = 3; c = 239; bool p = default; return p; }
    /// <summary>
    /// Watches folder d with a three-character filter assembled from XOR'd constants and stores the
    /// watcher on the component first, so the later accesses through i reach the same object.
    /// Changed, Created and Deleted share one handler, and Renamed needs its own because
    /// RenamedEventHandler has a different signature. Raising is enabled only after all handlers
    /// are attached. Then getSystemAclOtherArray runs.
    /// </summary>
    static void ConvertTypeLibToAssemblyGetFileSystemEntries(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i) { CodeIDEBaseComponent s = i; string t = d; var x = new char[3]; object m = x; e = m; ((char[])e)[0] = unchecked((char)(95u ^ 117u)); ((char[])e)[1] = unchecked((char)(100u ^ 74u)); ((char[])e)[2] = unchecked((char)(201u ^ 227u)); s.CustomAttributeEncodedArgumentIHashElementEntry = new System.IO.FileSystemWatcher(t, new string(x)); i.CustomAttributeEncodedArgumentIHashElementEntry.NotifyFilter = System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.Size | System.IO.NotifyFilters.LastWrite | System.IO.NotifyFilters.CreationTime; var p = new System.IO.FileSystemEventHandler(i.SzArrayStringToHGlobalUni); f = p; var r = new System.IO.RenamedEventHandler(i.setAllowMultiplePermissionTokenKeyComparer); g = r; i.CustomAttributeEncodedArgumentIHashElementEntry.Changed += f; i.CustomAttributeEncodedArgumentIHashElementEntry.Created += f; i.CustomAttributeEncodedArgumentIHashElementEntry.Deleted += f; i.CustomAttributeEncodedArgumentIHashElementEntry.Renamed += g; i.CustomAttributeEncodedArgumentIHashElementEntry.EnableRaisingEvents = true; i.getSystemAclOtherArray(); b = 0; }
    /// <summary>
    /// Moves the index forward by one. For example, with d.Length 3, e going 1→2 gives 124 and e
    /// going 2→3 gives 129.
    /// </summary>
    static void OperatingSystemVTLPWSTR(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double i, ref DefaultInterpolatedStringHandler m, ref object p, CodeIDEBaseComponent r) { int s = e + 1; e = s; int t = (e < d.Length ? 1 : 0) * -5 + 129; a = t; }
    /// <summary>
    /// Another menu entry in s gives a = 77, and the end gives 79.
    /// </summary>
    static void DisallowPublisherPolicyGetTypeLibGuid(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref ToolStripMenuItem m, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS p, ref ToolStripMenuItem r, ref List<GhostWriter.getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX>.Enumerator s, ref GhostWriter.getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX t, ref CodeIDEBaseComponent.ContextPropertiesTokenBasedSetEnumerator x, ref bool y, CodeIDEBaseComponent aj, ToolStripDropDown ak) { int al = (s.MoveNext() ? 1 : 0) * -2 + 79; a = al; }
    /// <summary>
    /// Returns flag i unchanged and sets b = 0.
    /// </summary>
    static bool AclRevisiongetControlAppDomain(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m) { bool p = i; b = 0; return p; }
    static void GacInheritOnly(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) { a = 256; }
    /// <summary>
    /// The out call overwrites d. A true result gives a = 193 and false gives 192. The returned
    /// string is null.
    /// </summary>
    static string AddMinutesNone(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f) { int g = (f.GenericTypeArgumentsApplicationDirectoryMembershipCondition(out d) ? 1 : 0) * 1 + 192; a = g; string i = default; return i; }
    /// <summary>
    /// A blank name (null, empty or whitespace) gives a = 196, otherwise 195.
    /// </summary>
    static string rangeSizeAssemblyProductAttribute(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f) { int g = (string.IsNullOrWhiteSpace(f.COMServerEntryFieldIdGetShortestDayName) ? 1 : 0) * 1 + 195; a = g; string i = default; return i; }
    static void ToStringgetLegalBlockSizes(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m) { a = 302; }
    /// <summary>
    /// Disposing the JsonDocument returns its pooled buffers. After this p must not be read again.
    /// </summary>
    static void TokenListCountFileAssociationSection(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { p.Dispose(); b = 3; }
    /// <summary>
    /// Creates folder f before writing file d so the write cannot fail on a missing directory.
    /// WriteAllText replaces any existing content, and null text is written as an empty file.
    /// </summary>
    static void RawSecurityDescriptorUnionTypes(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i) { System.IO.Directory.CreateDirectory(f); System.IO.File.WriteAllText(d, i ?? string.Empty); b = 0; }
    static void RegisterTypeForComClientsAccessRule(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e) { b = 0; }
    /// <summary>
    /// A binary entry gives a = 104 and a text entry gives 102.
    /// </summary>
    static void RemoveEmptyEntriesPARAMFLAG(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x) { int y = (g.IsBinary ? 1 : 0) * 2 + 102; a = y; }
    /// <summary>
    /// Keeps the caught exception in p, then resets the component. It assigns GUID f and name g,
    /// clears four stored fields, sets RightToLeftOverrideNternal, and copies ScriptName into
    /// Message before step 161.
    /// </summary>
    static void MonitoringTotalProcessorTimeGlobalizationAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref Exception p, ref Exception r, ref Exception s, CodeIDEBaseComponent t) { var x = d; p = x; t.RuntimeGuid = f; t.COMServerEntryFieldIdGetShortestDayName = g; t.MemoryStreamGetAssemblyEvidence = null; t.ScriptCode = null; t.matchSqm = null; t.RightToLeftOverrideNternal = true; t.Message = t.ScriptName; a = 161; }
    /// <summary>
    /// Calls ContextBoundObjectKeyExchangeAlgorithm with true, then sets b = 0.
    /// </summary>
    static void setXmlFieldOrderFreeHString(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { d.ContextBoundObjectKeyExchangeAlgorithm(true); b = 0; }
    /// <summary>
    /// Builds a fresh holder for the current ParamInfo and resolves its parameter type, which is
    /// the AssociatescVars that CrossAppDomainSinkPrint instantiates. It then searches e with the
    /// holder's predicate. No match gives a = 425, a match gives 426.
    /// </summary>
    static void EraseEndOfFileDelegation(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak) { var al = new CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData(); m = al; m.CDataSurname = i.Current; m.AssociatescVars = GhostWriter.getModulesReleaseSharedStringMaker.ImportAsXHaveDay.AccountGuestSidAnonymous(m.CDataSurname.Type); var am = e.Find(m.getXmlTypeNameScopeTree); p = am; int ao; if (p == null) ao = 0; else { ao = 1; } int an = ao * 1 + 425; a = an; }
    /// <summary>
    /// An existing script folder gives a = 369 and a missing one gives 371.
    /// </summary>
    static void setDeploymentIdDefaultString(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) { int m; if (f.ScriptFolderPathExist()) m = 0; else { m = 1; } int i = m * 2 + 369; a = i; }
    /// <summary>
    /// Resets g to its default value. A true f gives a = 361, false gives 362.
    /// </summary>
    static void CalendarIdDns(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g, CodeIDEBaseComponent i) { var m = default(DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue); g = m; int r; if (f) r = 0; else { r = 1; } int p = r * 1 + 361; a = p; }
    /// <summary>
    /// Sets b = 5 and c = 312 without touching the enumerator.
    /// </summary>
    static void IsObjectOutOfAppDomainAsyncCausalitySynchronousWork(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m) { b = 5; c = 312; }
    /// <summary>
    /// Returns an empty string rather than null and sets b = 0.
    /// </summary>
    static string KeyDatasetAMDesignator(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g) { string i = string.Empty; b = 0; return i; }
    /// <summary>
    /// Returns no parameter (null) and sets b = 0.
    /// </summary>
    static Grasshopper.Kernel.IGH_Param TriggerFailureUCOMIPersistFile(ref int a, ref int b, ref int c) { b = 0; return null; }
    /// <summary>
    /// File.Delete does not throw when the file is absent, but it does throw when the containing
    /// directory is missing.
    /// </summary>
    static void TKINDRECORDPowerUser(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i) { System.IO.File.Delete(d); b = 0; }
    static void NULLPUBLICKEYCodeConnectAccess(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.ConsistencyE d, ref object e, ref string f, CodeIDEBaseComponent g) { b = 0; }
    /// <summary>
    /// Stores d in matchSqm and reports success with true.
    /// </summary>
    static bool NonSpacingMarkAccountComputersSid(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) { e.matchSqm = d; bool f = true; b = 0; return f; }
    /// <summary>
    /// Passes d to XmlFieldOrderUpdateTimeOut in the same way as VariantByteArrayTypeInfo, but
    /// takes a shorter argument list.
    /// </summary>
    static void getWebNameStateManagerRunningState(ref int a, ref int b, ref int c, ref string d, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue e, CodeIDEBaseComponent f) { GhostWriter.setXmlTypeNamespaceIsNewCapture.TimerITypeComp.XmlFieldOrderUpdateTimeOut(d); b = 0; }
}
