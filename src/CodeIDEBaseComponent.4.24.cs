/*
 * Static step methods for the component's file snapshot, script-file, JSON, parameter and teardown
 * routines. Each step receives the component and the routine's working values by ref, does one
 * small action, and then either writes nextState or sets exitKind and exitTarget (sometimes both),
 * so a sequence of calls carries the data between them. One loop walks a directory listing with a
 * file index and appends text files to setAppDomainInitializerIsPunctuation. Other steps normalize
 * and compare paths, read JSON string values, walk parameter and component lists, and dispose
 * watcher-style objects before clearing their fields.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GH_IO.Serialization;
using System.Text.Json;
using Rhino.Geometry;
using IO = System.IO; // Disambiguation

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Does no work of its own: it sets nextState to 36 and returns false, leaving every ref
        /// value unchanged, so the next step is chosen only by that code.
        /// </summary>
        private static bool WinNTMachineKeyStore(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref CodeIDEBaseComponent.FileContentInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref byte[] ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter writer, CodeIDEBaseComponent component) { nextState = 36; bool result = default; return result; }
        /// <summary>
        /// Advances fileIndex by one, then compares it with the number of entries in
        /// setAppDomainInitializerIsPunctuation. State is (more ? 1 : 0) * -7 + 30. For example,
        /// with 3 entries and fileIndex going from 1 to 2, the test is true and the state is 23.
        /// Going from 2 to 3 gives 30, the value used once all entries have been visited. The
        /// increment must come before the test, or the last entry would be visited twice.
        /// </summary>
        private static bool MuiResourceTypeIdStringStringIdsSizeReplicator(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref byte[] ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter writer, CodeIDEBaseComponent component) { int next = fileIndex + 1; fileIndex = next; int state = (fileIndex < component.setAppDomainInitializerIsPunctuation.Count ? 1 : 0) * -7 + 30; nextState = state; bool result = default; return result; }
        /// <summary>
        /// Picks a state from whether filePath exists on disk. An existing file gives branch 0 and
        /// state 161, a missing one gives 162. Only nextState is written and the returned string is
        /// always null, so callers must read the outcome from nextState, not from the return value.
        /// </summary>
        private static string MayLeakOnAbortSerializationSetValue(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string filePath, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent component) { int branch; if (IO.File.Exists(filePath)) branch = 0; else { branch = 1; } int state = branch * 1 + 161; nextState = state; string result = default; return result; }
        /// <summary>
        /// Reads the whole file as text and appends a FileContentInfo with IsBinary false and
        /// BinaryContent null. LastModified uses the UTC write time, so values compare the same in
        /// any time zone. ReadAllText throws if the file vanished or cannot be read, so the entry
        /// is added and fileCount increased only on a successful read. fileCount then rises by one
        /// and the state moves to 110.
        /// </summary>
        private static void INVOCATIONFLAGSFUNCFLAGFRESTRICTED(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref object f, ref string[] g, ref int fileCount, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult i, ref string[] j, ref int k, ref string filePath, ref string m, ref string fileName, ref string relativePath, ref string textContent, ref byte[] q, ref Exception r, CodeIDEBaseComponent component) { string text = IO.File.ReadAllText(filePath); textContent = text; component.setAppDomainInitializerIsPunctuation.Add(new CodeIDEBaseComponent.FileContentInfo { FileName = fileName, IsBinary = false, TextContent = textContent, BinaryContent = null, RelativePath = relativePath, LastModified = IO.File.GetLastWriteTimeUtc(filePath) }); int count = fileCount + 1; fileCount = count; nextState = 110; }
        /// <summary>
        /// Copies the string held by element into value, then sets exitKind to 5 and exitTarget to
        /// 268. JsonElement.GetString only accepts String or Null value kinds and throws for any
        /// other kind, so element must already be known to hold a string here.
        /// </summary>
        private static void FileIOAccessStateManagerRunningState(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string f, ref string value, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement element, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { string text = element.GetString(); value = text; exitKind = 5; exitTarget = 268; }
        /// <summary>
        /// Sets box to BoundingBox.Empty and returns false. A caller that tests the return value
        /// gets no usable bounds, and box is still left in a defined, invalid state instead of
        /// keeping an older value.
        /// </summary>
        private static bool SpecialPermissionSetFlagInvalidOleVariantTypeException(ref int nextState, ref int exitKind, ref int exitTarget, ref BoundingBox box) { box = BoundingBox.Empty; bool result = false; exitKind = 0; return result; }
        /// <summary>
        /// Only sets nextState to 68. The menu, enumerator and drop-down parameters are passed in
        /// but not read.
        /// </summary>
        private static void CryptoKeyRightsMuiResourceTypeIdStringEntry(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref int e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, ref object g, ref string h, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData i, ref ToolStripMenuItem j, ref List<GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific>.Enumerator k, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific l, ref CodeIDEBaseComponent.GenericInstrangeManager m, ref bool n, CodeIDEBaseComponent o, ToolStripDropDown p) { nextState = 68; }
        /// <summary>
        /// Clears value to null and sets exitKind 4 with exitTarget 192. The returned string is
        /// always null, so the cleared value reaches the caller only through the ref parameter.
        /// </summary>
        private static string ToOffsetToken(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<string> e, ref string value, ref object g, CodeIDEBaseComponent h) { string none = null; value = none; exitKind = 4; exitTarget = 192; string result = default; return result; }
        /// <summary>
        /// Takes the path at fileIndex in files and stores its file name and a FileInfo for it.
        /// State 115 follows when the file exists, 117 when it does not: branch 0 or 1, times 2,
        /// plus 115. fileIndex must be inside files, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void PiControlThread(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo fileInfo, ref double h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k) { string path = files[fileIndex]; string ext = IO.Path.GetExtension(path); string name = IO.Path.GetFileName(path); fileName = name; FileInfo info = new FileInfo(path); fileInfo = info; int branch; if (fileInfo.Exists) branch = 0; else { branch = 1; } int state = branch * 2 + 115; nextState = state; }
        /// <summary>
        /// Ends the step with exitKind 0 and changes nothing else.
        /// </summary>
        private static void VARDESCsetNIname(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref Guid e, ref string f, ref CodeIDEBaseComponent.ContinueWhenAnyRegisterWellKnownServiceType g, ref object h, ref Exception i, ref Exception j, ref Exception k, CodeIDEBaseComponent l) { exitKind = 0; }
        /// <summary>
        /// Replaces both paths with their absolute forms through Path.GetFullPath, so relative
        /// segments and ".." are resolved before any comparison. It then sets exitKind 1 and
        /// exitTarget 186; the returned bool carries no result. GetFullPath throws on a null or
        /// invalid path.
        /// </summary>
        private static bool ThumbprintsetVersion(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref bool e, ref string firstPath, ref string secondPath) { string fullFirst = IO.Path.GetFullPath(firstPath); firstPath = fullFirst; string fullSecond = IO.Path.GetFullPath(secondPath); secondPath = fullSecond; exitKind = 1; exitTarget = 186; bool result = default; return result; }
        /// <summary>
        /// Lists the files in the folder that holds the script file returned by GetScriptFilePath,
        /// resets fileIndex to 0, and moves to state 118. GetFiles returns only direct children,
        /// not subfolders. The listing is fixed at this moment, so files added later are not seen
        /// by this pass.
        /// </summary>
        private static void getCanBeCanceledgetUniqueKeyContainerName(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] files, ref int fileIndex, ref string f, ref FileInfo g, ref double h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent component) { string[] found = IO.Directory.GetFiles(IO.Path.GetDirectoryName(component.GetScriptFilePath())); files = found; int start = 0; fileIndex = start; nextState = 118; }
        /// <summary>
        /// Keeps the caught error in lastError, then puts the component back into a known state. It
        /// assigns the given guid and name, clears GroupsSymLanguageVendor, ScriptCode and
        /// HashElementEntrysetDisallowCodeDownload, sets EnvoySinksSecurityPermissionAttribute to
        /// true, and shows ScriptName as the component Message. The state then moves to 147.
        /// </summary>
        private static void UnicodeCategoryAdministerIsolatedStorageByUser(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Guid guid, ref string name, ref CodeIDEBaseComponent.ContinueWhenAnyRegisterWellKnownServiceType g, ref object h, ref Exception lastError, ref Exception j, ref Exception k, CodeIDEBaseComponent component) { Exception caught = error; lastError = caught; component.RuntimeGuid = guid; component.UCOMIMonikerMetadataImport = name; component.GroupsSymLanguageVendor = null; component.ScriptCode = null; component.HashElementEntrysetDisallowCodeDownload = null; component.EnvoySinksSecurityPermissionAttribute = true; component.Message = component.ScriptName; nextState = 147; }
        /// <summary>
        /// Sets exitKind 4 with exitTarget 215; the returned bool is always false.
        /// </summary>
        private static bool AddIdentityAutoResetEvent(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i) { exitKind = 4; exitTarget = 215; bool result = default; return result; }
        /// <summary>
        /// Sets exitKind 5 with exitTarget 374 and reads none of its list or enumerator arguments.
        /// </summary>
        private static void NotifyOfCrossThreadDependencyWaitSleepJoin(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { exitKind = 5; exitTarget = 374; }
        /// <summary>
        /// Only moves to state 380.
        /// </summary>
        private static void setValueSkipVisibilityChecks(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { nextState = 380; }
        /// <summary>
        /// Returns false and ends the step with exitKind 0.
        /// </summary>
        private static bool StreetAddressMonthNames(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i) { bool result = false; exitKind = 0; return result; }
        /// <summary>
        /// Ends the step with exitKind 0 without touching the component.
        /// </summary>
        private static void EventDispatchergetTypeLibrary(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent d, bool e) { exitKind = 0; }
        private static void SetGetMethodLongPath(ref int nextState, ref int exitKind, ref int exitTarget, ref string d, ref bool e, ref bool f, ref GhostWriter.Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke g, CodeIDEBaseComponent h) { exitKind = 0; }
        /// <summary>
        /// Chooses 263 when element is a JSON string and 264 for any other kind. The formula
        /// ((isString ? 1 : 0) - 1) * -1 + 263 gives (1 - 1) * -1 = 0 for a string, and (0 - 1) *
        /// -1 = 1 otherwise. Keeping this check ahead of any GetString call stops that call from
        /// throwing on numbers, objects or arrays.
        /// </summary>
        private static void GCInducedUnaligned(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement element, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { int state = (((element.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1) + 263; nextState = state; }
        /// <summary>
        /// Always returns null for the parameter and ends with exitKind 0; callers must handle a
        /// null IGH_Param.
        /// </summary>
        private static IGH_Param EventTagsMulticastDelegate(ref int nextState, ref int exitKind, ref int exitTarget) { exitKind = 0; return null; }
        /// <summary>
        /// Branches on whether filePath exists: 90 when it does, 91 when it does not.
        /// </summary>
        private static void InvalidCallPaddingMode(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string filePath, CodeIDEBaseComponent n) { int branch; if (IO.File.Exists(filePath)) branch = 0; else { branch = 1; } int state = branch * 1 + 90; nextState = state; }
        /// <summary>
        /// Passes the preview arguments to DrawViewportMeshes on the component, then ends the step
        /// with exitKind 0.
        /// </summary>
        private static void LongLengthThreadPoolWorkQueueThreadLocals(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args) { component.DrawViewportMeshes(args); exitKind = 0; }
        /// <summary>
        /// Sets exitKind 3 and leaves exitTarget and nextState as they were.
        /// </summary>
        private static void SharedLongCompleteOnInvokePromise(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { exitKind = 3; }
        /// <summary>
        /// Uses the result of IEvidenceFactoryCrossAppDomainAssembly to choose state 317 when it
        /// returns true, or 318 when false. The Process result is always null; the chosen state is
        /// the only output.
        /// </summary>
        private static Process ItemsSkipVisibilityChecks(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, string e, string f) { int branch; if (component.IEvidenceFactoryCrossAppDomainAssembly()) branch = 0; else { branch = 1; } int state = branch * 1 + 317; nextState = state; Process process = default; return process; }
        /// <summary>
        /// Resets the component Message to ScriptName, then ends the step with exitKind 0.
        /// </summary>
        private static void GetAtUnwind(ref int nextState, ref int exitKind, ref int exitTarget, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData d, ref object e, CodeIDEBaseComponent component) { component.Message = component.ScriptName; exitKind = 0; }
        /// <summary>
        /// Sets exitKind 5 with exitTarget 366.
        /// </summary>
        private static void ExceptionHandlingClausessetShortDatePattern(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { exitKind = 5; exitTarget = 366; }
        private static void RequiresStringComparisonGetKeyList(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent d, IGH_PreviewArgs e) { exitKind = 0; }
        /// <summary>
        /// Sets exitKind 5 with exitTarget 383.
        /// </summary>
        private static void SetShadowCopyPathvmTpInitialized(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { exitKind = 5; exitTarget = 383; }
        /// <summary>
        /// Compares the two paths with ordinal, case-insensitive equality and returns the result.
        /// After the GetFullPath step, for example, "C:\a\..\B.cs" becomes "C:\B.cs", which matches
        /// "c:\b.cs". Without that earlier normalization the same two paths would compare unequal.
        /// </summary>
        private static bool getPrimitiveValuegetFlowControl(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref bool e, ref string firstPath, ref string secondPath) { bool result = String.Equals(firstPath, secondPath, StringComparison.OrdinalIgnoreCase); exitKind = 0; return result; }
        /// <summary>
        /// Always returns false with exitKind 0.
        /// </summary>
        private static bool EncodeTagsCopy(ref int nextState, ref int exitKind, ref int exitTarget) { bool result = false; exitKind = 0; return result; }
        private static void IsReadOnlyAttributeLiteral(ref int nextState, ref int exitKind, ref int exitTarget, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h) { exitKind = 0; }
        /// <summary>
        /// Always returns false with exitKind 0.
        /// </summary>
        private static bool ResourceManagerCreatingResourceSetCreateMD(ref int nextState, ref int exitKind, ref int exitTarget) { bool result = false; exitKind = 0; return result; }
        /// <summary>
        /// Moves to 341 when GroupsSymLanguageVendor is set and to 343 when it is null. The odd gap
        /// comes from the factor of 2: branch 1 * 2 + 341 = 343.
        /// </summary>
        private static void OnSerializingAttributeGetResourceData(ref int nextState, ref int exitKind, ref int exitTarget, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData d, ref object e, CodeIDEBaseComponent component) { int branch; if (component.GroupsSymLanguageVendor != null) branch = 0; else { branch = 1; } int state = branch * 2 + 341; nextState = state; }
        private static void setOrderMetadataSectiondefaultPermissionSetID(ref int nextState, ref int exitKind, ref int exitTarget) { exitKind = 0; }
        /// <summary>
        /// Advances the items enumerator and yields 67 while an item is available, or 69 once it is
        /// exhausted, from (moved ? 1 : 0) * -2 + 69. The enumerator is a struct passed by ref, so
        /// the advance stays in the caller's copy. Passing it by value would restart or repeat
        /// items.
        /// </summary>
        private static void CltModulus(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref int e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, ref object g, ref string h, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData i, ref ToolStripMenuItem j, ref List<GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific>.Enumerator items, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific l, ref CodeIDEBaseComponent.GenericInstrangeManager m, ref bool n, CodeIDEBaseComponent o, ToolStripDropDown p) { int state = (items.MoveNext() ? 1 : 0) * -2 + 69; nextState = state; }
        /// <summary>
        /// Turns off EnableRaisingEvents on AddAuditTokenizerShortBlock before disposing it, so no
        /// further events fire while it is torn down, then clears the field so it is not reused
        /// after disposal. The state is 298 if IsAssignableFromgetWriteTimeout is set and 299 if it
        /// is null. The first field must not be null on entry, or the property set throws
        /// NullReferenceException.
        /// </summary>
        private static void CMSTIMEUNITTYPEDAYSgetHashAlgorithm(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component) { component.AddAuditTokenizerShortBlock.EnableRaisingEvents = false; component.AddAuditTokenizerShortBlock.Dispose(); component.AddAuditTokenizerShortBlock = null; int branch; if (component.IsAssignableFromgetWriteTimeout != null) branch = 0; else { branch = 1; } int state = branch * 1 + 298; nextState = state; }
        private static void EventSourceAttributegetIsSpecialName(ref int nextState, ref int exitKind, ref int exitTarget, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h) { exitKind = 0; }
        /// <summary>
        /// Chooses 249 when getIsArrayNewarr is set and 250 when it is null.
        /// </summary>
        private static void DesktopCMSSECTIONIDEVENTMAPSECTION(ref int nextState, ref int exitKind, ref int exitTarget, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent component) { int branch; if (component.getIsArrayNewarr != null) branch = 0; else { branch = 1; } int state = branch * 1 + 249; nextState = state; }
        /// <summary>
        /// Disposes the parameter enumerator and sets exitKind 1. The enumerator is passed by ref,
        /// so the caller's copy is the one released.
        /// </summary>
        private static void CollectShrUn(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { paramEnumerator.Dispose(); exitKind = 1; }
        /// <summary>
        /// Calls ExpireSolution(true), which marks the component expired and asks Grasshopper to
        /// recompute the solution, then ends with exitKind 0.
        /// </summary>
        private static void ContextMarshalExceptionHIJRI(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, bool e) { component.ExpireSolution(true); exitKind = 0; }
        /// <summary>
        /// Deletes filePath and ends with exitKind 0. File.Delete does not throw when the file is
        /// already absent, but it does throw when the file is locked or access is denied.
        /// </summary>
        private static void CancelAfterP(ref int nextState, ref int exitKind, ref int exitTarget, ref string filePath, ref string e, ref string f, CodeIDEBaseComponent g, string h) { IO.File.Delete(filePath); exitKind = 0; }
        /// <summary>
        /// Branches on flag: true leads to 391 and false to 392.
        /// </summary>
        private static void CMSFILEFLAGOPTIONALGenerateGuidForType(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEBaseComponent.RealErrorObjectFixupHolder d, ref List<IGH_Param> e, ref bool flag, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l) { int branch; if (flag) branch = 0; else { branch = 1; } int state = branch * 1 + 391; nextState = state; }
        /// <summary>
        /// Only moves to state 363.
        /// </summary>
        private static void getUrlValueHIJRI(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { nextState = 363; }
        /// <summary>
        /// Maps flag true to 355 and false to 354. This is the reverse of most steps here, where
        /// the true case takes the lower code, so keep the order in mind when changing it.
        /// </summary>
        private static void StoreAssemblyFileEnumerationDateMapping(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool flag, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { int state = (flag ? 1 : 0) * 1 + 354; nextState = state; }
        /// <summary>
        /// Returns DefaultAgentInstructions from the component and ends with exitKind 0.
        /// </summary>
        private static string BeforeFieldInitStatic(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent component) { string instructions = component.DefaultAgentInstructions; exitKind = 0; return instructions; }
        private static void IObjectReferenceWorldAuthority(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o) { exitKind = 0; }
        /// <summary>
        /// Asks IsScriptWatcherFile whether the old path of a rename event belongs to the script,
        /// giving 417 when it does and 416 otherwise. Only OldFullPath is checked, so a file
        /// renamed to the script's name is not matched here.
        /// </summary>
        private static void getFrameworkNameBestFitUseAssem(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEBaseComponent.BeginFinallyBlockDSASignatureFormatter d, CodeIDEBaseComponent component, RenamedEventArgs args) { int state = (component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 416; nextState = state; }
        /// <summary>
        /// Loop test for the directory listing: 104 while fileIndex is inside files, 112 once it
        /// reaches files.Length. The formula is (inRange ? 1 : 0) * -8 + 112. An empty listing goes
        /// straight to 112 on the first test.
        /// </summary>
        private static void setActivationArgumentsHostSecurityManagerOptions(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult i, ref string[] files, ref int fileIndex, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s) { int state = (fileIndex < files.Length ? 1 : 0) * -8 + 112; nextState = state; }
        /// <summary>
        /// Sets exitKind 3; the returned bool is always false.
        /// </summary>
        private static bool HasDefaultValueLocalMachine(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i) { exitKind = 3; bool result = default; return result; }
        /// <summary>
        /// Stores the enumerator's current component and checks whether it is the very same
        /// instance as component, by reference, not by Equals. A match gives 237 and any other item
        /// gives 236.
        /// </summary>
        private static void ConstrainedPreserveSig(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) { CodeIDEBaseComponent item = components.Current; current = item; int state = (ReferenceEquals(current, component) ? 1 : 0) * 1 + 236; nextState = state; }
        /// <summary>
        /// Starts a fresh enumerator over parameters and stores it by ref for later steps, then
        /// moves to 375. Changing the list while this enumerator is in use makes its next MoveNext
        /// throw.
        /// </summary>
        private static void SuspendStackFrameHelper(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> parameters, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator h, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments i, ref IGH_Param j, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> q) { List<IGH_Param>.Enumerator enumerator = parameters.GetEnumerator(); paramEnumerator = enumerator; nextState = 375; }
        /// <summary>
        /// Creates directory and any missing parents, then returns the same path. CreateDirectory
        /// does nothing when the folder already exists, so repeated calls are harmless.
        /// </summary>
        private static string NotApplicableResourceExposureAttribute(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string directory, CodeIDEBaseComponent f) { IO.Directory.CreateDirectory(directory); string result = directory; exitKind = 0; return result; }
        /// <summary>
        /// Advances the component enumerator: 235 while an item is available and 238 once the list
        /// is exhausted.
        /// </summary>
        private static void GetApplicationPropertiesCheckSubTreeWritePermission(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) { int state = (components.MoveNext() ? 1 : 0) * -3 + 238; nextState = state; }
        /// <summary>
        /// Checks whether stream was opened: 208 when it is not null, 209 when it is null, so a
        /// cleanup step can skip disposal when there is no stream.
        /// </summary>
        private static bool AccountAdministratorSidAssemblyReferenceDependentAssemblyHashElements(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream stream, ref bool h, CodeIDEBaseComponent i) { int branch; if (stream != null) branch = 0; else { branch = 1; } int state = branch * 1 + 208; nextState = state; bool result = default; return result; }
    }
}
