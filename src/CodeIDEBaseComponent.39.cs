using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    // Security: the steps of this copy's component methods (they name members and types that no
    // file declares) and its FileContentInfo repeat kept ones (src/CodeIDEBaseComponent.Main.cs,
    // src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
    private static string BrowseCreateDialog(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         var created = new OpenFileDialog();
         dialog = created;
         next = 293;
            string result = default;
            return result;
    }
    
    private static void RestoreFilesEnd(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         leave = 0; }
    
    private static bool SamePathNormalize(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         var fullFirst = Path.GetFullPath(first);
         first = fullFirst;
         var fullSecond = Path.GetFullPath(second);
         second = fullSecond;
         leave = 4;
         resume = 155;
            bool result = default;
            return result;
    }

    private static bool WriteBegin(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner)
    {
        next = 26;
        bool result = default(bool);
        return result;
    }

    private static void ContextCheckKind(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         // Open goes to 271; every other context goes to 277.
         var target = ((context == GH_DocumentContext.Open ? 1 : 0) + -1) * -1 * 6 + 271;
         next = target;
    }
    
    private static void MenuLeave(ref int next, ref int leave, ref int resume, Exception error, ref ExceptionObjectByRef closure, ref int count, ref object sync, ref string label, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref ToolStripMenuItem item, ref List<GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth>.Enumerator entries, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref bodyWithLocalgetCurrentDomain entryClosure, ref bool selected, CodeIDEBaseComponent owner, ToolStripDropDown menu) {
         leave = 4;
         resume = 71;
    }
    
    private static void SettingsJump250(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         next = 250; }
    
    private static bool WaitUnlockJump172(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         next = 172;
            bool result = default;
            return result;
    }
    
    private static void RestoreCheckTarget(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // An existing target goes to 90 for the age check, a missing one to 91 to be written.
         var branch = File.Exists(targetPath) ? 0 : 1;
         var target = branch * 1 + 90;
         next = target;
    }

    private static bool WaitUnlockFalse(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         bool result = false;
         leave = 0;
         return result;
    }
    
    private static bool IsDifferent(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent first, CodeIDEBaseComponent second) {
         bool result = first != second;
         leave = 0;
         return result;
    }

    private static void SettingsDeleteFile(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         File.Delete(path);
         leave = 5;
         resume = 252;
    }

    private static void SiblingsJump206(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         next = 206; }
    
    private static bool WriteCheckEntries(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         // 32 while entries remain, 40 at the end.
         var target = (entryIndex < entries.Length ? 1 : 0) * -8 + 40;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void SnapshotTakeAndReport(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         var taken = XmlNamespaceDelegateEntry.GetFileNamesReport.ThreadPoolWorkQueuegetSystemPageSize(owner, folder);
         snapshot = taken;
         XmlNamespaceDelegateEntry.GetFileNamesReport.StartMenugetCurrentManagedThreadId(folder);
         owner.getCustomAttributesWindowsUserClaim = false;
         getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.getTypeInforeplicasAreQuitting(owner, folder, owner.AgentSnapshotRuntimeName, snapshot, owner.AgentSnapshotRuntimeInfo);
         // 260 when the folder existed, 261 when not.
         var branch = existed ? 0 : 1;
         var target = branch * 1 + 260;
         next = target;
    }

    private static void AfterSolveReport(ref int next, ref int leave, ref int resume, ref string folder, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         owner.AfterSolveInstance();
         string scriptFolder = owner.GetScriptFolderPath();
         folder = scriptFolder;
         owner.PermissionSetEnumeratorInternalEnumerateSubKeys();
         bool existed = getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.getEventHandlerTypeTryAdd(folder);
         // A changed flag set on the owner forces a new snapshot even when the folder check
         // reports nothing.
         bool changed = owner.getCustomAttributesWindowsUserClaim || XmlNamespaceDelegateEntry.GetFileNamesReport.EventWaitHandleAuditRuleEnumCustomAttributes(folder);
         IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC taken = null;
         snapshot = taken;

         // The flag is cleared only after the snapshot is taken, so a failure before this leaves
         // it set for the next pass.
         if (changed)
         {
             taken = XmlNamespaceDelegateEntry.GetFileNamesReport.ThreadPoolWorkQueuegetSystemPageSize(owner, folder);
             snapshot = taken;
             XmlNamespaceDelegateEntry.GetFileNamesReport.StartMenugetCurrentManagedThreadId(folder);
             owner.getCustomAttributesWindowsUserClaim = false;
         }
         getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.getTypeInforeplicasAreQuitting(owner, folder, owner.AgentSnapshotRuntimeName, snapshot, owner.AgentSnapshotRuntimeInfo);
         // An existing folder goes to 316, a missing one to 317.
         var branch = existed ? 0 : 1;
         var target = branch * 1 + 316;
         next = target;
    }
    
    private static IEnumerable<string> CreateFileIterator(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         var iterator = new FixupHolderSetAll(-2);
         iterator.HashAlgorithmTimeout = owner;
            leave = 0;
            return iterator;
    }

    private static void RestoreCheckRenamedText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Non-null text goes to 83, null text to 84.
         var branch = file.TextContent != null ? 0 : 1;
         var target = branch * 1 + 83;
         next = target;
    }

    private static void RestoreFilesLeave(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         leave = 4;
         resume = 100;
    }

    private static void SettingsUpdateAndLeave(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         owner.WindowsAccountTypeExitCode(true);
         leave = 5;
         resume = 253;
    }

    private static bool WaitUnlockCheckPaths(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // A null enumerator goes to 183, otherwise 182.
         var branch = paths != null ? 0 : 1;
         var target = branch * 1 + 182;
         next = target;
            bool result = default;
            return result;
    }

    private static bool WaitUnlockCheckAttempt(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // Attempt 0 to 4 goes to 171; 5 or more stops at 188.
         var target = (attempt < 5 ? 1 : 0) * -17 + 188;
         next = target;
            bool result = default;
            return result;
    }
    
    private static string SplitEmpty(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         string result = string.Empty;
         leave = 0;
            return result;
    }

    private static void RestoreCheckRenamedBinary(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Non-null bytes go to 86, null bytes skip to 97.
         var branch = file.BinaryContent != null ? 0 : 1;
         var target = branch * 11 + 86;
         next = target;
    }

    private static bool CodeReadCurrent(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         var current = owner.getIsAppEarlierThanWindowsPhoneMangoStoreSubcategoryEnumeration();
         code = current;
         // No current code goes to 164, otherwise 165.
         var branch = code == null ? 0 : 1;
         var target = branch * 1 + 164;
         next = target;
            bool result = default;
            return result;
    }

    private static void RestoreCheckKind(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Binary entries go to 94, text entries to 92.
         var target = (file.IsBinary ? 1 : 0) * 2 + 92;
         next = target;
    }
    
    private static void ExpireOwner(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, bool recompute) {
         // The recompute argument is not passed on; this always expires with a new solution.
         owner.ExpireSolution(true);
         leave = 0;
    }
    
    private static void AfterSolveEnd(ref int next, ref int leave, ref int resume, ref string folder, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static Process LaunchCheckRunning(ref int next, ref int leave, ref int resume, ref string scriptPath, ref object sync, ref string arguments, ref string command, ref ProcessStartInfo startInfo, CodeIDEBaseComponent owner, string idePath) {
         // Running goes to 279, otherwise 280.
         var branch = owner.thisForegroundColor() ? 0 : 1;
         var target = branch * 1 + 279;
         next = target;
            Process result = default;
            return result;
    }
    
    private static void CollectJump108(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         next = 108; }
    
    private static void CheckProcessState(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         var branch = owner.thisForegroundColor() ? 0 : 1;
         var target = branch * 1 + 211;
         next = target;
    }
    
    private static void SiblingsLeave(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         leave = 5;
         resume = 209;
    }

    private static List<CodeIDEBaseComponent> GroupReturn(ref int next, ref int leave, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {
         var result = components;
         leave = 0;
            return result;
    }

    private static string SplitNone(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         string result = string.Empty;
         leave = 0;
            return result;
    }
    
    private static void WatcherCheckRunning(ref int next, ref int leave, ref int resume, ref string folder, ref object sync, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed, CodeIDEBaseComponent owner) {
         var branch = owner.thisForegroundColor() ? 0 : 1;
         var target = branch * 1 + 214;
         next = target;
    }
    
    private static IGH_Param NoParameter(ref int next, ref int leave, ref int resume) {
         leave = 0;
            return null;
    }
    
    private static void ResetRefreshAndLeave(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         owner.PermissionSetEnumeratorInternalEnumerateSubKeys();
         leave = 3;
         resume = 137;
    }
    
    private static void CloseIdeProcess(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         // The main window is asked to close; the process is disposed and cleared either way.
         owner.PtrToStringAnsiIncrementStructFieldCount.CloseMainWindow();
         owner.PtrToStringAnsiIncrementStructFieldCount.Dispose();
         owner.PtrToStringAnsiIncrementStructFieldCount = null;
         leave = 0;
    }

    private static Process OpenNone(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, string idePath, string arguments) {
         leave = 0;
            return null;
    }

    private static void ResetClearAndLeave(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         owner.EnumSubcategoriesAtEntity();
         leave = 3;
         resume = 134;
    }

    private static void SettingsReadValue(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         var text = property.GetString();
         value = text;
         leave = 5;
         resume = 237;
    }

    private static string SplitSkipPair(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         // With "a|b|c|d|e" the loop reads indexes 1 and 3: below the length goes to 342, past it
         // to 346.
         var moved = index + 2;
         index = moved;
         var target = (index < parts.Length ? 1 : 0) * -4 + 346;
         next = target;
            string result = default;
            return result;
    }

    private static bool WaitUnlockStartPaths(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // Only existing files are tried; missing ones are skipped instead of counting as locked.
         var existing = owner.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
         paths = existing;
         next = 173;
            bool result = default;
            return result;
    }
    
    private static void SnapshotRelease(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {

         getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.IChannelSinkBasegetIsInitOnly(folder);
         leave = 0;
    }

    private static string SplitTrimPrefix(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         // Drops the first character of the candidate.
         var result = candidate.Substring(1);
         leave = 0;
            return result;
    }

    private static void IdeResolvePath(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref string path, CodeIDEBaseComponent owner) {
         var resolved = ides.IntrospectiveSortUtilitiesUTFDecoder(owner.ListRestoreFlow);
         path = resolved;
         // A blank resolved path goes to 12 and is not stored; otherwise 11 stores it.
         var target = (string.IsNullOrWhiteSpace(path) ? 1 : 0) * 1 + 11;
         next = target;
    }
    
    private static void SettingsExpireAndLeave(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         owner.IsClosedTypeLimitingDeserializationBinder();
         leave = 5;
         resume = 253;
    }
    
    private static string FolderReturn(ref int next, ref int leave, ref int resume, ref object sync, ref string folder, CodeIDEBaseComponent owner) {
         var result = folder;
         leave = 0;
            return result;
    }
    
    private static void CollectAddText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         var content = File.ReadAllText(path);
         text = content;
         // The timestamp is kept in UTC so later age comparisons do not depend on the time zone.
         owner.lptcompAccountEnterpriseAdminsSid.Add(new FileContentInfo { FileName = name, IsBinary = false, TextContent = text, BinaryContent = null, RelativePath = relative, LastModified = File.GetLastWriteTimeUtc(path) });
         int added = count + 1;
         count = added;
         next = 110;
    }

    private static Process LaunchNone(ref int next, ref int leave, ref int resume, ref string scriptPath, ref object sync, ref string arguments, ref string command, ref ProcessStartInfo startInfo, CodeIDEBaseComponent owner, string idePath) {
         leave = 0;
            return null;
    }
    
    private static void UpdateAll(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.WindowsAccountTypeExitCode(true);
         leave = 0;
    }

    private static void RestoreDisposeFiles(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // The struct enumerator is passed by ref so this Dispose acts on the same enumerator the
         // loop advanced.
         files.Dispose();
         leave = 3;
    }

    private static List<CodeIDEBaseComponent> GroupAddOwner(ref int next, ref int leave, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {
         components.Add(owner);
         var result = components;
         leave = 0;
            return result;
    }
    
    private static void SettingsLeaveToValue(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 5;
         resume = 237;
    }
    
    private static void RefreshState(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.MaxOpaqueLengthIsolatedStorageFileStream();
         owner.setAttributesgetIsRelativeFileUrl();
         leave = 0;
    }
    
    private static void CheckIdeProcess(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         // A tracked process goes to 267, none to 268.
         var branch = owner.PtrToStringAnsiIncrementStructFieldCount != null ? 0 : 1;
         var target = branch * 1 + 267;
         next = target;
    }
    
    private static void RenamedCapture(ref int next, ref int leave, ref int resume, ref ICategoryMembershipDataEntryGetNativeOffset closure, CodeIDEBaseComponent owner, RenamedEventArgs args) {
         var created = new ICategoryMembershipDataEntryGetNativeOffset();
         closure = created;
         closure.dwTickCountDeadlineExceptionObject = owner;
         // Only watched script files are handled: a match goes to 337, others to 335.
         var target = (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 335;
         next = target;
    }
    
    private static void BeforeSolveCheckPath(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         // An empty script path goes to 309, otherwise 306.
         var target = (string.IsNullOrEmpty(owner.SyncSortedListgetHour) ? 1 : 0) * 3 + 306;
         next = target;
    }
    
    private static bool SamePathCompare(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         var equal = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
         same = equal;
         leave = 4;
         resume = 156;
            bool result = default;
            return result;
    }
    
    private static bool WaitUnlockLeave(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         leave = 3;
            bool result = default;
            return result;
    }
    
    private static void SiblingsDispose(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         components.Dispose();
         leave = 2;
    }
    
    private static void MonitorCheckProcess(ref int next, ref int leave, ref int resume, ref PrevStackKeyedHashAlgorithm closure, ref object sync, ref string folder, CodeIDEBaseComponent owner) {
         var branch = owner.thisForegroundColor() ? 0 : 1;
         var target = branch * 1 + 222;
         next = target;
    }
    
    private static bool WaitUnlockResult(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         var result = ready;
         leave = 0;
            return result;
    }
    
    private static void SettingsJump240(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         next = 240; }

    private static void WatcherEnd(ref int next, ref int leave, ref int resume, ref string folder, ref object sync, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    /// <summary>
    /// On failure the saved guid and path are put back and the cached code is dropped, so the
    /// component comes back to its earlier script with no stale cache.
    /// </summary>
    private static void ResetRestoreAfterError(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         var caught = error;
         resetError = caught;

         owner.RuntimeGuid = guid;
         owner.SyncSortedListgetHour = path;
         owner.SetFlagsFImmediateBind = null;
         owner.ScriptCode = null;
         owner.getTreatControlCAsInputSysUInt = null;
         owner.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;
         owner.Message = owner.ScriptName;
         next = 132;
    }
    
    private static void ResetEnd(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         leave = 0;
    }

    private static Process OpenEnsureFiles(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, string idePath, string arguments) {
         owner.EnsureScriptFiles();
         // No watcher goes to 288, otherwise 289.
         var branch = owner.setMonitoringIsEnabledListDictionaryInternal == null ? 0 : 1;
         var target = branch * 1 + 288;
         next = target;
            Process result = default;
            return result;
    }
    
    private static void SettingsNextComponent(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         // 244 with a component, 246 when done.
         var target = (components.MoveNext() ? 1 : 0) * -2 + 246;
         next = target;
    }
    
    private static bool ReadParseGuid(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         // A parseable guid goes to 44; bad text goes to 46.
         var branch = Guid.TryParse(guidText, out guid) ? 0 : 1;
         var target = branch * 2 + 44;
         next = target;
            bool result = default;
            return result;
    }

    private static bool SamePathResult(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         var result = same;
         leave = 0;
            return result;
    }
    
    private static void AddToDocumentWithNewGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, GH_Document document) {
         // A fresh guid gives the copy its own identifier and so its own script files instead of
         // sharing another component's.
         owner.RuntimeGuid = Guid.NewGuid();
         owner.Message = owner.ScriptName;
         owner.AddedToDocument(document);
         owner.FindMembersCallConvFastcall();
         leave = 0;
    }

    private static void BeforeSolveFindIdes(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         owner.BeforeSolveInstance();
         var found = BeginScopeDateTimeOffset.IReportMatchMembershipConditionTryGetTarget.WindowObjectAsyncReplySink(owner);
         ides = found;
         // An available editor goes to 305, none to 304.
         var target = (ides.HasAvailableIde ? 1 : 0) * 1 + 304;
         next = target;
    }

    private static bool WaitUnlockCheckStream(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // An opened stream goes to 177 for disposal, otherwise 178.
         var branch = stream != null ? 0 : 1;
         var target = branch * 1 + 177;
         next = target;
        bool result = default;
		return result;
    }

    private static void ExpireAllNext(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         // MoveNext true goes to 195, false to 197.
         var target = (components.MoveNext() ? 1 : 0) * -2 + 197;
         next = target;
    }
    
    private static void AddToDocument(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, GH_Document document) {
         owner.Message = owner.ScriptName;
         owner.AddedToDocument(document);
         owner.FindMembersCallConvFastcall();
         leave = 0;
    }
    
    private static void MenuBegin(ref int next, ref int leave, ref int resume, Exception error, ref ExceptionObjectByRef closure, ref int count, ref object sync, ref string label, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref ToolStripMenuItem item, ref List<GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth>.Enumerator entries, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref bodyWithLocalgetCurrentDomain entryClosure, ref bool selected, CodeIDEBaseComponent owner, ToolStripDropDown menu) {
         var created = new ExceptionObjectByRef();
         closure = created;
         closure.InvalidOperationCannotRemoveFromStackOrQueueCurrency = owner;
         owner.AppendAdditionalComponentMenuItems(menu);
         Menu_AppendSeparator(menu);
         var running = owner.IsArrayAllowParentheses();
         count = running;
         // Running processes go to 63, none to 62.
         var target = (count > 0 ? 1 : 0) * 1 + 62;
         next = target;
    }
    
    private static void CheckFirstWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         // First watcher present goes to 263, absent to 264.
         var branch = owner.setMonitoringIsEnabledListDictionaryInternal != null ? 0 : 1;
         var target = branch * 1 + 263;
         next = target;
    }
    
    private static bool WaitUnlockMarkReady(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // ready becomes true only when the open succeeded.
         var done = true;
         ready = done;
         leave = 4;
         resume = 189;
            bool result = default;
            return result;
    }
    
    private static void IdeStorePath(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref string path, CodeIDEBaseComponent owner) {
         owner.ListRestoreFlow = path;
         leave = 0;
    }
    
    private static bool FalseResult(ref int next, ref int leave, ref int resume) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static bool NotModified(ref int next, ref int leave, ref int resume, ref DateTime stamp, ref object sync, CodeIDEBaseComponent owner) {
         bool result = false;
         leave = 0;
            return result;
    }

    private static void DoNothing(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner)
    {
        leave = 0;
    }

    private static void SiblingsStart(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         var enumerator = owner.DynamicPartitionerForIndexRangeAbstractDefineType().GetEnumerator();
         components = enumerator;
         next = 203;
    }

    private static List<CodeIDEBaseComponent> GroupCheckGuid(ref int next, ref int leave, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {
         // An empty guid goes to 123, otherwise 124.
         var branch = owner.RuntimeGuid == Guid.Empty ? 0 : 1;
         var target = branch * 1 + 123;
         next = target;
            List<CodeIDEBaseComponent> result = default;
            return result;
    }
    
    private static void RestoreBuildTargetPath(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // RelativePath and FileName come from saved document data, so the combined path is
         // checked for containment before any directory is created or file written.
         var combined = Path.Combine(folder, file.RelativePath, file.FileName);
         targetPath = combined;
         // A path that resolves outside the folder skips this entry and goes to step 97, the
         // per-file continuation.
         if (!IsInsideFolder(folder, targetPath))
         {
             next = 97;
             return;
         }
         // An existing parent directory goes to 89, a missing one to 88, where it is created
         // first.
         var target = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88;
         next = target;
    }

    /// <summary>
    /// Returns true only when the full path of path lies under folder; restore steps use it to keep
    /// every written file inside the script folder.
    /// </summary>
    private static bool IsInsideFolder(string folder, string path) {
         // The trailing separator stops a sibling prefix from matching: a root of "C:\s\a\" does
         // not accept "C:\s\ab\x.cs". A null or empty folder resolves to the current directory.
         var root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
         var full = Path.GetFullPath(path);
         // Case-insensitive comparison, so paths that differ only in letter case count as inside.
         return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    
    private static void SettingsEnd(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static List<CodeIDEBaseComponent> GroupFindDocument(ref int next, ref int leave, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {
         var found = owner.OnPingDocument();
         document = found;
         // A document goes to 122, none to 123.
         var branch = document != null ? 0 : 1;
         var target = branch * 1 + 122;
         next = target;
            List<CodeIDEBaseComponent> result = default;
            return result;
    }
    
    private static void SettingsLeave(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 3;
    }
    
    private static void CollectNext(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         var moved = index + 1;
         index = moved;
         // Index below the count goes to 104, otherwise 112.
         var target = (index < entries.Length ? 1 : 0) * -8 + 112;
         next = target;
    }

    private static void ExpireAllOwner(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         owner.IsClosedTypeLimitingDeserializationBinder();
         leave = 0;
    }

    private static string BrowseShow(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         dialog.Filter = filter;
         dialog.Title = title;
         dialog.RestoreDirectory = true;
         // OK goes to 294, any other result to 295.
         var target = ((dialog.ShowDialog() is DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 294;
         next = target;
            string result = default;
            return result;
    }
    
    private static void SizeStart(ref int next, ref int leave, ref int resume, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double sizeMb, ref object sync, CodeIDEBaseComponent owner) {
         // Only the direct contents of the script file's folder are listed, not subfolders.
         var files = Directory.GetFiles(Path.GetDirectoryName(owner.GetScriptFilePath()));
         paths = files;
         var start = 0;
         index = start;
         next = 118;
    }
    
    private static void SettingsLeaveAgain(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 3;
    }
    
    private static void UpdateAllOnce(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.WindowsAccountTypeExitCode(true);
         leave = 0;
    }

    private static void RestoreCheckCount(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // An empty saved list goes to 73 and nothing is restored; otherwise 74 starts the loop.
         var branch = owner.lptcompAccountEnterpriseAdminsSid.Count == 0 ? 0 : 1;
         var target = branch * 1 + 73;
         next = target;
    }
    
    private static string BrowseDispose(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         dialog.Dispose();
         leave = 4;
            string result = default;
            return result;
    }
    
    private static void BeforeSolveCheckCache(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         // A null cache goes to 313, otherwise 314.
         var target = (owner.SetFlagsFImmediateBind == null ? 0 : 1) * 1 + 313;
         next = target;
    }
    
    private static bool ReadCheckGuid(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         // A non-empty guid goes to 45, an empty one to 46.
         var branch = guid != Guid.Empty ? 0 : 1;
         var target = branch * 1 + 45;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void SettingsCheckKind(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         // Only a string-valued property is read: string goes to 232, anything else to 233.
         var target = ((property.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 232;
         next = target;
    }

    private static List<CodeIDEBaseComponent> GroupCollect(ref int next, ref int leave, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {
         // The result is the other components in the document that pass the owner's filter
         // predicate.
         var related = document.Objects.OfType<CodeIDEBaseComponent>().Where(owner.DefaultThreadCurrentCultureSpinWaitNextSpinWillYield).ToList();
         components = related;
         // If the filter already included the owner, 126 returns the list as is; otherwise 125
         // appends the owner. Either way the owner is in the result.
         var target = (components.Contains(owner) ? 1 : 0) * 1 + 125;
         next = target;
            List<CodeIDEBaseComponent> result = default;
            return result;
    }
    
    private static string ListCollectNames(ref int next, ref int leave, ref int resume, Exception error, ref List<string> names, ref string selected, ref object sync, CodeIDEBaseComponent owner) {
         var found = owner.GetScriptWatcherFiles().Where(File.Exists).Select(RoundtripKindNameInvalid.IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSPathInternal.FHiddenGetInvalidPathChars).OrderBy(RoundtripKindNameInvalid.IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSPathInternal.IEvidenceFactoryTargetFrameworkAttribute).ToList();
         names = found;
         var branch = names.Count == 0 ? 0 : 1;
         var target = branch * 1 + 158;
         next = target;
            string result = default;
            return result;
    }
    
    private static string ListClearResult(ref int next, ref int leave, ref int resume, Exception error, ref List<string> names, ref string selected, ref object sync, CodeIDEBaseComponent owner) {
         string none = null;
         selected = none;
         leave = 5;
         resume = 161;
            string result = default;
            return result;
    }
    
    private static bool FalseResultSecond(ref int next, ref int leave, ref int resume) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static string SplitStart(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         // Element 0 of the split is skipped, and the loop steps two at a time from index 1,
         // reading only odd elements.
         var split = value.Split('|');
         parts = split;
         int start = 1;
         index = start;
         next = 345;
            string result = default;
            return result;
    }

    private static void IdeCheckAvailable(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref string path, CodeIDEBaseComponent owner) {
         // An available entry goes to 9, otherwise 10.
         var branch = entry.IsAvailable ? 0 : 1;
         var target = branch * 1 + 9;
         next = target;
    }
    
    private static void SizeCheck(ref int next, ref int leave, ref int resume, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double sizeMb, ref object sync, CodeIDEBaseComponent owner) {
         // Bytes to megabytes with 1,048,576 bytes each: 3,145,728 bytes gives 3.0.
         var megabytes = info.Length / 1.048576e+06;
         sizeMb = megabytes;
         // Files of at most 2000 MB go to 117; larger ones go to 116.
         var target = ((!(sizeMb <= 2000d) ? 1 : 0) + -1) * -1 * 1 + 116;
         next = target;
    }

    private static bool SamePathFalse(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static void CollectReadEntry(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         var entryPath = entries[index];
         path = entryPath;
         var entryExtension = Path.GetExtension(path);
         extension = entryExtension;
         var entryName = Path.GetFileName(path);
         name = entryName;
         var entryRelative = IsRunningGetAttributes.LeaseSinkremoveAssemblyResolve.setXmlNamespaceAddBinary(folder, Path.GetDirectoryName(path));
         relative = entryRelative;
         // Files matched by the ignore rules skip to 110 and are not stored.
         var target = (ignore.SignatureDescriptionAddProperty(folder, path) ? 1 : 0) * 5 + 105;
         next = target;
    }
    
    private static bool WaitUnlockResetAttempt(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         var start = 0;
         attempt = start;
         next = 187;
            bool result = default;
            return result;
    }
    
    /// <summary>
    /// The current guid and path are saved first, the new ones applied, then the ref arguments get
    /// the old values so the caller holds what to swap back.
    /// </summary>
    private static void SwapScript(ref int next, ref int leave, ref int resume, ref Guid oldGuid, ref string oldPath, CodeIDEBaseComponent owner, ref Guid guid, ref string path) {
         var currentGuid = owner.RuntimeGuid;
         oldGuid = currentGuid;
         var currentPath = owner.SyncSortedListgetHour;
         oldPath = currentPath;
         owner.AttributeCountRestrictedMemberAccess(guid, path, false, false);
         guid = oldGuid;
         path = oldPath;
         leave = 0;
    }
    
    private static bool WriteCheckIndex(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         // 23 while index is below the count, 30 at the end.
         var target = (index < owner.lptcompAccountEnterpriseAdminsSid.Count ? 1 : 0) * -7 + 30;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void ExpireAllStart(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         var enumerator = owner.DynamicPartitionerForIndexRangeAbstractDefineType().GetEnumerator();
         components = enumerator;
         next = 194;
    }
    
    private static bool WaitUnlockOpenFile(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // FileShare.ReadWrite lets the open succeed while an editor still has the file open for
         // writing; only a lock blocks it.
         var opened = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
         stream = opened;
         next = 175;
            bool result = default;
            return result;
    }
    
    private static void ContextForward(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         owner.DocumentContextChanged(document, context);
         leave = 0;
    }
    
    private static void IdeEnd(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref string path, CodeIDEBaseComponent owner) {
         leave = 0;
    }

    private static void RestoreCheckRenamedPath(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // 80 when the renamed file exists, 81 when it does not.
         var branch = File.Exists(renamedPath) ? 0 : 1;
         var target = branch * 1 + 80;
         next = target;
    }
    
    private static void SetInstanceGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, Guid guid) {
         owner.getAsIInputEncoding = guid;
         leave = 0;
    }
    
    private static void SettingsParse(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         string source = json;
         options = default(JsonDocumentOptions);
         JsonDocument parsed = JsonDocument.Parse(source, options);
         document = parsed;
         next = 230;
    }
    
    private static void ChangedCapture(ref int next, ref int leave, ref int resume, ref SoapMonthKeyValuePairTypeInfo closure, CodeIDEBaseComponent owner, FileSystemEventArgs args) {
         var created = new SoapMonthKeyValuePairTypeInfo();
         closure = created;
         closure.RemotingExceptiongetCanReuseTransform = owner;
         // Watched file goes to 332, others to 331.
         var target = (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 331;
         next = target;
    }

    private static void CollectEnd(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static string BrowseResult(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         var result = fileName;
         leave = 0;
            return result;
    }

    private static bool SamePathCheckFirst(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         var target = (string.IsNullOrWhiteSpace(first) ? 1 : 0) * 1 + 150;
         next = target;
            bool result = default;
            return result;
    }
    
    /// <summary>
    /// With no document the group is just the owner.
    /// </summary>
    private static List<CodeIDEBaseComponent> GroupOwnerOnly(ref int next, ref int leave, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {
         var result = new List<CodeIDEBaseComponent>();
         result.Add(owner);
         leave = 0;
            return result;
    }
    
    private static void CreateAttributes(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.m_attributes = new GHVScodeCSComponentAttribute(owner);
         leave = 0;
    }
    
    private static void CollectAddBinary(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         var content = File.ReadAllBytes(path);
         bytes = content;
         owner.lptcompAccountEnterpriseAdminsSid.Add(new FileContentInfo { FileName = name, IsBinary = true, TextContent = null, BinaryContent = bytes, RelativePath = relative, LastModified = File.GetLastWriteTimeUtc(path) });
         int added = count + 1;
         count = added;
         leave = 3;
         resume = 110;
    }

    private static bool SamePathCheckSecond(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         var branch = string.IsNullOrWhiteSpace(second) ? 0 : 1;
         var target = branch * 1 + 151;
         next = target;
            bool result = default;
            return result;
    }

    private static void ChangedSchedule(ref int next, ref int leave, ref int resume, ref SoapMonthKeyValuePairTypeInfo closure, CodeIDEBaseComponent owner, FileSystemEventArgs args) {
         // Every change event takes a new sequence number; the delayed task compares it with the
         // latest one to tell whether a later event arrived.
         closure.AvailableFreeSpacegetIsMemberRef = Interlocked.Increment(ref owner.fileChangeVersion);
         Task.Run(new Action(closure.WaitDelegateHResult));
         leave = 0;
    }

    private static void SettingsReturn(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static bool HasSameGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent first, CodeIDEBaseComponent second) {
         bool result = first.RuntimeGuid == second.RuntimeGuid;
         leave = 0;
            return result;
    }
    
    /// <summary>
    /// The restored copy is renamed to the component identifier with the original extension, e.g.
    /// "abc.cs" with identifier "1a2b3c4d" becomes "1a2b3c4d.cs".
    /// </summary>
    private static void RestoreBuildRenamedPath(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         var stem = Path.GetFileNameWithoutExtension(file.FileName);
         baseName = stem;
         var newName = owner.GetComponentIdentifier + Path.GetExtension(file.FileName);
         renamedName = newName;
         var combined = Path.Combine(folder, file.RelativePath, renamedName);
         renamedPath = combined;
         // The renamed path gets the same containment check as the plain target path; on failure
         // this entry is skipped.
         if (!IsInsideFolder(folder, renamedPath))
         {
             next = 97;
             return;
         }
         // An existing parent directory goes to 79, a missing one to 78.
         var target = (Directory.Exists(Path.GetDirectoryName(renamedPath)) ? 1 : 0) * 1 + 78;
         next = target;
    }

    private static void CollectReturn(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static void ChangedEnd(ref int next, ref int leave, ref int resume, ref SoapMonthKeyValuePairTypeInfo closure, CodeIDEBaseComponent owner, FileSystemEventArgs args) {
         leave = 0;
    }
    
    private static void MenuCheckIdes(ref int next, ref int leave, ref int resume, ref object sync, GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, CodeIDEBaseComponent owner) {
         // No editors goes to 14, some to 15.
         var target = (ides.Entries.Count == 0 ? 0 : 1) * 1 + 14;
         next = target;
    }
    
    private static bool WaitUnlockLeaveAgain(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         leave = 3;
            bool result = default;
            return result;
    }

    private static void ExpireAllCurrent(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
        components.Current.GetObjectSinkNullableMarshaler(false);
        // The loop continues at 195 while components remain, 197 when done.
        var target = (components.MoveNext() ? 1 : 0) * -2 + 197;
        next = target;
    }
    
    /// <summary>
    /// The order matters: files are ensured before the recompute call and the two refresh calls,
    /// which run against those files.
    /// </summary>
    private static void LoadRefresh(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, Guid guid, string path, bool clear, bool recompute) {
         owner.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;
         owner.EnsureScriptFiles();
         owner.GetObjectSinkNullableMarshaler(recompute);
         owner.EnumSubcategoriesAtEntity();
         owner.PermissionSetEnumeratorInternalEnumerateSubKeys();
         leave = 0;
    }
    
    private static Process OpenCheckRunning(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, string idePath, string arguments) {
         var branch = owner.thisForegroundColor() ? 0 : 1;
         var target = branch * 1 + 286;
         next = target;
            Process result = default;
            return result;
    }
    
    private static bool WriteCheckExtension(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         // Text extensions go to 34, others to 35.
         var branch = txtExts.Contains(extension) ? 0 : 1;
         var target = branch * 1 + 34;
         next = target;
            bool result = default;
            return result;
    }
    
    private static string IdentifierCheckPath(ref int next, ref int leave, ref int resume, ref string identifier, ref ReadOnlySpan<char> left, ref ReadOnlySpan<char> right, ref object sync, ref Guid guid, CodeIDEBaseComponent owner) {
         // A non-empty script path goes to 17, an empty one to 18. A null path throws here, so the
         // path must be set before this step.
         var target = ((owner.SyncSortedListgetHour.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 17;
         next = target;
            string result = default;
            return result;
    }

    private static void RestoreCheckRenamedKind(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         var branch = file.IsBinary ? 0 : 1;
         // Binary goes to 85, text to 97.
         var target = branch * 12 + 85;
         next = target;
    }
    
    private static void CacheCode(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.getTreatControlCAsInputSysUInt = owner.getIsAppEarlierThanWindowsPhoneMangoStoreSubcategoryEnumeration();
         leave = 0;
    }

    private static void RestoreCreateTargetFolder(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
         // After the directory is created, the same existence split applies: 90 when the file
         // exists, 91 when it does not.
         var branch = File.Exists(targetPath) ? 0 : 1;
         var target = branch * 1 + 90;
         next = target;
    }

    private static bool WriteResetIndex(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var start = 0;
         index = start;
         next = 29;
            bool result = default;
            return result;
    }
    
    private static string SplitPickCandidate(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         var picked = parts[index].Split(';').Select(RoundtripKindNameInvalid.IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSPathInternal.FreezegetOSVersion).FirstOrDefault(RoundtripKindNameInvalid.IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSPathInternal.IAssemblyEnumTargetTypeToken);
         candidate = picked;
         // A blank candidate goes to 344, otherwise 343.
         var target = (string.IsNullOrWhiteSpace(candidate) ? 1 : 0) * 1 + 343;
         next = target;
            string result = default;
            return result;
    }

    private static void SettingsStartComponents(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         var enumerator = owner.DynamicPartitionerForIndexRangeAbstractDefineType().GetEnumerator();
         components = enumerator;
         next = 243;
    }
    
    private static void ExpireAllLeave(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         leave = 4;
         resume = 199;
    }

    private static string SplitCheckValue(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         // Blank input goes to 340, otherwise 341.
         var branch = string.IsNullOrWhiteSpace(value) ? 0 : 1;
         var target = branch * 1 + 340;
         next = target;
            string result = default;
            return result;
    }
    
    private static void BeforeSolveUpdateAndCheck(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         owner.WindowsAccountTypeExitCode(false);
         var target = (owner.SetFlagsFImmediateBind == null ? 0 : 1) * 1 + 313;
         next = target;
    }
    
    private static bool WriteJump36(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         next = 36;
            bool result = default;
            return result;
    }
    
    /// <summary>
    /// The flag is cleared around the restore and set again before files are ensured, so the
    /// restore runs with it off and the later steps run with it on.
    /// </summary>
    private static void LoadRestore(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, Guid guid, string path, bool clear, bool recompute) {
         owner.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = false;
         owner.RestoreDeserialisedFileContent();
         owner.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;
         owner.EnsureScriptFiles();
         owner.GetObjectSinkNullableMarshaler(recompute);
         owner.EnumSubcategoriesAtEntity();
         owner.PermissionSetEnumeratorInternalEnumerateSubKeys();
         leave = 0;
    }
    
    private static bool CodeStore(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         owner.getTreatControlCAsInputSysUInt = code;
         bool result = true;
         leave = 0;
            return result;
    }

    private static void ContextCheckPath(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         // An empty script path goes to 274, otherwise 275.
         var branch = string.IsNullOrEmpty(owner.SyncSortedListgetHour) ? 0 : 1;
         var target = branch * 1 + 274;
         next = target;
    }
    
    private static bool WriteNextEntry(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var moved = entryIndex + 1;
         entryIndex = moved;
         // Same bound after incrementing: 32 or 40.
         int target = (entryIndex < entries.Length ? 1 : 0) * -8 + 40;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void SnapshotEnd(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         leave = 0;
    }

    private static void WatcherReturn(ref int next, ref int leave, ref int resume, ref string folder, ref object sync, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static bool CodeUnchanged(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static void RestoreCheckText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Non-null text goes to 93 to be written, null text goes to 94.
         var branch = file.TextContent != null ? 0 : 1;
         var target = branch * 1 + 93;
         next = target;
    }
    
    private static void IdeRemember(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref string path, CodeIDEBaseComponent owner) {
         owner.BuiltinIncomingForestTrustBuildersSidMaxTraceSetInfoClass(ides);
         leave = 0;
    }

    private static void ContextLeave(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         leave = 3;
         resume = 277;
    }

    private static bool WaitUnlockSleep(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // Retries opening watched files while another program holds them: 150 ms per try.
         Thread.Sleep(150);
         leave = 4;
         resume = 186;
            bool result = default;
            return result;
    }
    
    private static bool ReadCheckIndex(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         // 47 while index is below the count, 53 at the end.
         var target = (index < count ? 1 : 0) * -6 + 53;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void DisposeSecondWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.CdeclTryGetValue.EnableRaisingEvents = false;
         owner.CdeclTryGetValue.Dispose();
         owner.CdeclTryGetValue = null;
         // After the second watcher is gone, a tracked process goes to 267, none to 268.
         var branch = owner.PtrToStringAnsiIncrementStructFieldCount != null ? 0 : 1;
         var target = branch * 1 + 267;
         next = target;
    }

    private static bool ReadStoreIde(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         owner.ListRestoreFlow = ideId;
         // If the stored id is blank, 57; otherwise 58.
         var branch = string.IsNullOrWhiteSpace(owner.ListRestoreFlow) ? 0 : 1;
         var target = branch * 1 + 57;
         next = target;
            bool result = default;
            return result;
    }

    private static void RestoreFilesJump97(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         next = 97; }

    private static bool SamePathEquals(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         var result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
         leave = 0;
            return result;
    }

    private static void SizeNext(ref int next, ref int leave, ref int resume, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double sizeMb, ref object sync, CodeIDEBaseComponent owner) {
         var moved = index + 1;
         index = moved;
         // More paths loop to 114; the end goes to 119.
         var target = (index < paths.Length ? 1 : 0) * -5 + 119;
         next = target;
    }
    
    private static bool ReadBase(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         bool result = owner.ReadThroughBase(reader);
         leave = 0;
            return result;
    }

    private static string ListResult(ref int next, ref int leave, ref int resume, Exception error, ref List<string> names, ref string selected, ref object sync, CodeIDEBaseComponent owner) {
         var result = selected;
         leave = 0;
            return result;
    }
    
    private static void UpdateAllNow(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         owner.WindowsAccountTypeExitCode(true);
         leave = 0;
    }
    
    private static void CheckGuidOnAdd(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, GH_Document document) {
         // An empty guid goes to 5, where a new one is assigned; an existing guid goes to 6 and is
         // kept.
         var branch = owner.RuntimeGuid == Guid.Empty ? 0 : 1;
         var target = branch * 1 + 5;
         next = target;
    }

    private static void ContextEndProcesses(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         owner.EndAllProcess();
         next = 272;
    }
    
    private static bool IsScriptPath(ref int next, ref int leave, ref int resume, ref string scriptPath, CodeIDEBaseComponent owner, string path) {
         var current = owner.GetScriptFilePath();
         scriptPath = current;
         var result = ActivityFilterUtfXml(path, scriptPath);
         leave = 0;
            return result;
    }

    private static bool WaitUnlockLeaveTo179(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         leave = 4;
         resume = 179;
            bool result = default;
            return result;
    }

    private static void SiblingsExpireCurrent(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         // Siblings expire with false so only the single owner call afterwards triggers a
         // solution.
         current.ExpireSolution(false);
         // More components loop to 204; none go to 207.
         var target = (components.MoveNext() ? 1 : 0) * -3 + 207;
         next = target;
    }
    
    private static string IdentifierFromGuid(ref int next, ref int leave, ref int resume, ref string identifier, ref ReadOnlySpan<char> left, ref ReadOnlySpan<char> right, ref object sync, ref Guid guid, CodeIDEBaseComponent owner) {
         var current = owner.RuntimeGuid;
         guid = current;
         // The identifier is the first dash-separated group of the guid, e.g. "3f2a9c1e-7b4d-..."
         // gives "3f2a9c1e", always 8 hex digits.
         var result = guid.ToString().Split('-')[0];
         leave = 0;
            return result;
    }
    
    /// <summary>
    /// Running processes end before the guid and path change, so no editor keeps pointing at the
    /// old script path.
    /// </summary>
    private static void LoadReset(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, Guid guid, string path, bool clear, bool recompute) {
         owner.EndAllProcess();
         owner.RuntimeGuid = guid;
         // A null path is stored as empty so later length and emptiness checks need no null test.
         owner.SyncSortedListgetHour = path ?? string.Empty;
         owner.SetFlagsFImmediateBind = null;
         owner.ScriptCode = null;
         owner.getTreatControlCAsInputSysUInt = null;
         owner.Message = owner.ScriptName;
         var branch = clear ? 0 : 1;
         // clear true goes to 140, false to 141.
         var target = branch * 1 + 140;
         next = target;
    }
    
    private static void SnapshotClear(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC none = null;
         snapshot = none;
         var branch = changed ? 0 : 1;
         // changed goes to 258, otherwise 259.
         var target = branch * 1 + 258;
         next = target;
    }
    
    private static int CountRelated(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         int result = owner.DynamicPartitionerForIndexRangeAbstractDefineType().Count(owner.StrongNameSignatureGenerationExComponentCountLimit);
         leave = 0;
            return result;
    }

    private static bool WaitUnlockJump179(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         next = 179;
            bool result = default;
            return result;
    }

    private static void SettingsJump245(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         next = 245; }

    private static void SettingsLeaveTo248(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 5;
         resume = 248;
    }
    
    private static string FolderCreate(ref int next, ref int leave, ref int resume, ref object sync, ref string folder, CodeIDEBaseComponent owner) {
         Directory.CreateDirectory(folder);
         var result = folder;
         leave = 0;
            return result;
    }
    
    private static void ResetCheckProcesses(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         // No running processes goes to 128, otherwise 129.
         var branch = owner.IsArrayAllowParentheses() == 0 ? 0 : 1;
         var target = branch * 1 + 128;
         next = target;
    }
    
    private static void RestoreCheckType(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         var branch = file.IsBinary ? 0 : 1;
         // Binary goes to 95; text goes to 97.
         var target = branch * 2 + 95;
         next = target;
    }
    
    private static bool CodeNotSet(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static void CheckSecondWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         // Present goes to 265, absent to 266.
         var branch = owner.CdeclTryGetValue != null ? 0 : 1;
         var target = branch * 1 + 265;
         next = target;
    }
    
    private static void SnapshotReturn(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         leave = 0;
    }

    private static void ExpireAllJump196(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         next = 196; }

    private static void CollectCheckExtension(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         // Extensions in txtExts go to 106 and are stored as text; all others go to 107 as bytes.
         int branch = txtExts.Contains(extension) ? 0 : 1;
         var target = branch * 1 + 106;
         next = target;
    }
    
    private static Guid GetInstanceGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         Guid result = owner.getAsIInputEncoding;
         leave = 0;
            return result;
    }
    
    private static void RestoreWriteRenamedBinary(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         File.WriteAllBytes(renamedPath, file.BinaryContent);
         next = 97;
    }
    
    private static bool CodeCompare(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         // Ordinal comparison: equal code goes to 168, anything else to 169, so a change of case
         // alone counts as a change.
         int branch = string.Equals(owner.getTreatControlCAsInputSysUInt, code, StringComparison.Ordinal) ? 0 : 1;
         var target = branch * 1 + 168;
         next = target;
            bool result = default;
            return result;
    }
    
    private static bool WritePrepareEntries(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var none = 0;
         count = none;
         var rules = getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey.QuotaCpblk(folder);
         ignore = rules;
         var all = paths;
         entries = all;
         var start = 0;
         entryIndex = start;
         next = 39;
            bool result = default;
            return result;
    }

    private static void ExpireAllEnd(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         leave = 0;
    }
    
    private static void BeforeSolveEnd(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static void ContextLeaveAgain(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         leave = 3;
         resume = 277;
    }
    
    private static bool ReadCheckIdeText(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         // A blank editor id goes to 56, otherwise 55.
         var target = (string.IsNullOrWhiteSpace(ideId) ? 1 : 0) * 1 + 55;
         next = target;
            bool result = default;
            return result;
    }

    private static void MenuStartEntries(ref int next, ref int leave, ref int resume, Exception error, ref ExceptionObjectByRef closure, ref int count, ref object sync, ref string label, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref ToolStripMenuItem item, ref List<GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth>.Enumerator entries, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref bodyWithLocalgetCurrentDomain entryClosure, ref bool selected, CodeIDEBaseComponent owner, ToolStripDropDown menu) {
         var enumerator = ides.Entries.GetEnumerator();
         entries = enumerator;
         next = 66; }

    private static void RestoreCheckTargetAge(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // When the file on disk is newer than the saved copy, 97 skips the write so newer local
         // edits win; otherwise 91 writes.
         var target = (File.GetLastWriteTimeUtc(targetPath) > file.LastModified ? 1 : 0) * 6 + 91;
         next = target;
    }
    
    private static void ExpireAllCheckRecompute(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         var branch = recompute ? 0 : 1;
         // recompute true goes to 200, false to 201.
         var target = branch * 1 + 200;
         next = target;
    }
    
    private static void IdeLookup(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref string path, CodeIDEBaseComponent owner) {
         var found = BeginScopeDateTimeOffset.IReportMatchMembershipConditionTryGetTarget.WindowObjectAsyncReplySink(owner);
         ides = found;
         var branch = ides.FileAssociationDescriptionRoleClaimType(owner.ListRestoreFlow, out entry) ? 0 : 1;
         // A known id goes to 8, an unknown one to 10.
         var target = branch * 2 + 8;
         next = target;
    }
    
    private static void SizeInspect(ref int next, ref int leave, ref int resume, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double sizeMb, ref object sync, CodeIDEBaseComponent owner) {
         string current = paths[index];
         Path.GetExtension(current);
         var fileName = Path.GetFileName(current);
         name = fileName;
         var details = new FileInfo(current);
         info = details;
         var branch = info.Exists ? 0 : 1;
         // An existing file goes to 115, a missing one to 117.
         var target = branch * 2 + 115;
         next = target;
    }
    
    private static void ExpireAllDispose(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute) {
         components.Dispose();
         leave = 3;
    }
    
    private static void MenuJump68(ref int next, ref int leave, ref int resume, Exception error, ref ExceptionObjectByRef closure, ref int count, ref object sync, ref string label, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref ToolStripMenuItem item, ref List<GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth>.Enumerator entries, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref bodyWithLocalgetCurrentDomain entryClosure, ref bool selected, CodeIDEBaseComponent owner, ToolStripDropDown menu) {
         next = 68; }

    private static bool ReadNextIndex(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         var moved = index + 1;
         index = moved;
         // Same bound after incrementing.
         var target = (index < count ? 1 : 0) * -6 + 53;
         next = target;
            bool result = default;
            return result;
    }

    private static bool SamePathJump153(ref int next, ref int leave, ref int resume, Exception error, ref bool same, ref string first, ref string second) {
         next = 153;
            bool result = default;
            return result;
    }
    
    private static void RemoveFromDocument(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, GH_Document document) {
         // Processes end before removal so no editor process outlives the component.
         owner.EndAllProcess();
         owner.RemovedFromDocument(document);
         leave = 0;
    }
    
    private static void RestoreWriteText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         File.WriteAllText(targetPath, file.TextContent);
         next = 97;
    }
    
    private static void RestoreCreateRenamedFolder(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         Directory.CreateDirectory(Path.GetDirectoryName(renamedPath));
         // An existing renamed file goes to 80 for the age check, a missing one to 81.
         var branch = File.Exists(renamedPath) ? 0 : 1;
         var target = branch * 1 + 80;
         next = target;
    }

    private static void RestoreCheckRenamedType(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Binary goes to 84, text to 82.
         var target = (file.IsBinary ? 1 : 0) * 2 + 82;
         next = target;
    }

    private static void WatcherLocateFolder(ref int next, ref int leave, ref int resume, ref string folder, ref object sync, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed, CodeIDEBaseComponent owner) {
         var scriptPath = owner.GetScriptFilePath();
         var directory = Path.GetDirectoryName(scriptPath);
         folder = directory;
         // An existing script file goes to 217 to set up watching; a missing one goes to 216.
         int target = (File.Exists(scriptPath) ? 1 : 0) * 1 + 216;
         next = target;
    }

    private static void ExpireSkip(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, bool recompute) {
         leave = 0;
    }
    
    private static Process OpenWithReset(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, string idePath, string arguments) {
         owner.EnumSubcategoriesAtEntity();
         // The reset runs before the editor is launched.
         var result = BeginScopeDateTimeOffset.IReportMatchMembershipConditionTryGetTarget.RootCodeGroupValidateSlot(owner, idePath, arguments);
         leave = 0;
            return result;
    }
    
    private static Dictionary<string, object> NoSettings(ref int next, ref int leave, ref int resume) {
         leave = 0;
            return null;
    }
    
    private static void DisposeFirstWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         // Events are switched off before disposal so no handler fires on a disposed watcher.
         owner.setMonitoringIsEnabledListDictionaryInternal.EnableRaisingEvents = false;
         owner.setMonitoringIsEnabledListDictionaryInternal.Dispose();
         owner.setMonitoringIsEnabledListDictionaryInternal = null;
         // Then the second watcher: present goes to 265, absent to 266.
         var branch = owner.CdeclTryGetValue != null ? 0 : 1;
         var target = branch * 1 + 265;
         next = target;
    }

    private static void SettingsDisposeComponents(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         components.Dispose();
         leave = 3;
    }
    
    private static void MenuNextEntry(ref int next, ref int leave, ref int resume, Exception error, ref ExceptionObjectByRef closure, ref int count, ref object sync, ref string label, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref ToolStripMenuItem item, ref List<GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth>.Enumerator entries, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref bodyWithLocalgetCurrentDomain entryClosure, ref bool selected, CodeIDEBaseComponent owner, ToolStripDropDown menu) {
         // Another entry goes to 67, none to 69.
         var target = (entries.MoveNext() ? 1 : 0) * -2 + 69;
         next = target;
    }
    
    private static Process OpenScript(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, string idePath, string arguments) {
         var result = BeginScopeDateTimeOffset.IReportMatchMembershipConditionTryGetTarget.RootCodeGroupValidateSlot(owner, idePath, arguments);
         leave = 0;
            return result;
    }
    
    private static bool CodeAssign(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         owner.getTreatControlCAsInputSysUInt = code;
         bool result = true;
         leave = 0;
            return result;
    }
    
    private static bool FalseResultThird(ref int next, ref int leave, ref int resume) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static bool WriteReadEntry(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var currentPath = entries[entryIndex];
         entryPath = currentPath;
         var currentExtension = Path.GetExtension(entryPath);
         extension = currentExtension;
         var currentName = Path.GetFileName(entryPath);
         name = currentName;
         var currentRelative = IsRunningGetAttributes.LeaseSinkremoveAssemblyResolve.setXmlNamespaceAddBinary(folder, Path.GetDirectoryName(entryPath));
         relative = currentRelative;
         // Ignored entries skip to 38; others go to 33.
         var target = (ignore.SignatureDescriptionAddProperty(folder, entryPath) ? 1 : 0) * 5 + 33;
         next = target;
            bool result = default;
            return result;
    }

    private static void SettingsClearComponent(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         // Cached script data is cleared on every component so each rebuilds from the files.
         var current = components.Current;
         current.SetFlagsFImmediateBind = null;
         current.ScriptCode = null;
         // MoveNext true goes to 244, false to 246.
         var target = (components.MoveNext() ? 1 : 0) * -2 + 246;
         next = target;
    }
    
    private static void CollectCheckIndex(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         var target = (index < entries.Length ? 1 : 0) * -8 + 112;
         next = target;
    }
    
    private static string BrowseTakeFile(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         var chosen = dialog.FileName;
         fileName = chosen;
         // The chosen path is kept; the dialog is disposed on the way out through 299.
         leave = 1;
         resume = 299;
            string result = default;
            return result;
    }
    
    private static void ResetRecordUndo(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         var currentGuid = owner.RuntimeGuid;
         guid = currentGuid;
         var currentPath = owner.SyncSortedListgetHour;
         path = currentPath;
         // The undo record is built from the component before any field changes, so undoing
         // returns to the state captured here.
         RuntimeTypeCacheSetLastAccessTime record = new RuntimeTypeCacheSetLastAccessTime(owner);
         undo = record;
         next = 130;
    }
    
    private static void RenamedEnd(ref int next, ref int leave, ref int resume, ref ICategoryMembershipDataEntryGetNativeOffset closure, CodeIDEBaseComponent owner, RenamedEventArgs args) {
         leave = 0;
    }

    private static void ContextCheckFolder(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         var exists = owner.ScriptFolderPathExist();
         // An existing folder goes to 273, a missing one to 275.
         var target = (exists ? 0 : 1) * 2 + 273;
         next = target;
    }
    
    private static void BeforeSolveRememberAndCheck(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         owner.BuiltinIncomingForestTrustBuildersSidMaxTraceSetInfoClass(ides);
         var target = (string.IsNullOrEmpty(owner.SyncSortedListgetHour) ? 1 : 0) * 3 + 306;
         next = target;
    }
    
    private static void SizeCheckIndex(ref int next, ref int leave, ref int resume, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double sizeMb, ref object sync, CodeIDEBaseComponent owner) {
         var target = (index < paths.Length ? 1 : 0) * -5 + 119;
         next = target;
    }
    
    private static void SettingsDisposeDocument(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         // The JsonDocument holds pooled buffers and must be disposed once its elements are no
         // longer used.
         document.Dispose();
         leave = 3;
    }

    private static void RenamedSchedule(ref int next, ref int leave, ref int resume, ref ICategoryMembershipDataEntryGetNativeOffset closure, CodeIDEBaseComponent owner, RenamedEventArgs args) {
         // Rename events share the same counter as change events, so both kinds collapse into one
         // reload.
         closure.SIDANDATTRIBUTESLaunch = Interlocked.Increment(ref owner.fileChangeVersion);
         Task.Run(new Action(closure.IsSerializableLifetimeServices));
         leave = 0;
    }

    private static void InvokeOnEditor(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                leave = 0;
                return;
            }

            // Work is marshalled to the editor's thread; nothing runs when no editor exists.
            documentEditor.Invoke(new Action(owner.NotSupportedReadOnlyCollectionRegistryHive));
            leave = 0;
        }
    }
    
    private static void MenuDisposeEntries(ref int next, ref int leave, ref int resume, Exception error, ref ExceptionObjectByRef closure, ref int count, ref object sync, ref string label, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref ToolStripMenuItem item, ref List<GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth>.Enumerator entries, ref GhostWriter.FUiDefaultSetSynchronizationContext.ToEventKeywordsIgnoreWidth entry, ref bodyWithLocalgetCurrentDomain entryClosure, ref bool selected, CodeIDEBaseComponent owner, ToolStripDropDown menu) {
         entries.Dispose();
         leave = 3;
    }
    
    private static bool WaitUnlockNextAttempt(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         int moved = ++attempt;
         // At most 5 tries, about 750 ms in all: attempt below 5 goes to 171, otherwise 188.
         var target = (attempt < 5 ? 1 : 0) * -17 + 188;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void RestoreWriteRenamedText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Every occurrence of the old base name in the text is replaced, not only declarations,
         // so identifiers that contain it as a substring change too.
         var replaced = file.TextContent.Replace(baseName, owner.GetComponentIdentifier);
         renamedText = replaced;
         File.WriteAllText(renamedPath, renamedText);
         next = 97;
    }
    
    private static void CollectPrepare(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object sync, ref string[] paths, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int index, ref string path, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {
         int none = 0;
         count = none;
         var rules = getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey.QuotaCpblk(folder);
         ignore = rules;
         // The list is cleared before collecting, so a save holds only the files present now.
         owner.lptcompAccountEnterpriseAdminsSid.Clear();
         var all = paths;
         entries = all;
         var start = 0;
         index = start;
         next = 111;
    }
    
    private static void SnapshotCheckChanged(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         // changed goes to 257, otherwise 256.
         var target = (changed ? 1 : 0) * 1 + 256;
         next = target;
    }
    
    private static void ResetJump135(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         next = 135; }

    private static void BeforeSolveUpdate(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         owner.WindowsAccountTypeExitCode(false);
         leave = 0;
    }
    
    private static void BeforeSolveCheckState(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         var branch = owner.getBinderUCOMIRunningObjectTable() ? 0 : 1;
         var target = branch * 1 + 311;
         next = target;
    }
    
    private static bool WriteNextIndex(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var moved = ++index;
         // The same bound after incrementing: 23 to continue, 30 at the end.
         var target = (index < owner.lptcompAccountEnterpriseAdminsSid.Count ? 1 : 0) * -7 + 30;
         next = target;
            bool result = default;
            return result;
    }
    
    private static bool CodeCheckCached(ref int next, ref int leave, ref int resume, ref string code, CodeIDEBaseComponent owner) {
         var branch = owner.getTreatControlCAsInputSysUInt == null ? 0 : 1;
         // No cached code goes to 166, otherwise 167.
         var target = branch * 1 + 166;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void BeforeSolveCheckCacheSet(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         var branch = owner.SetFlagsFImmediateBind != null ? 0 : 1;
         // A non-null cache goes to 310, null to 312.
         var target = branch * 2 + 310;
         next = target;
    }

    private static bool WaitUnlockLeaveTo184(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         leave = 4;
         resume = 184;
            bool result = default;
            return result;
    }

    private static string ListClearResultAgain(ref int next, ref int leave, ref int resume, Exception error, ref List<string> names, ref string selected, ref object sync, CodeIDEBaseComponent owner) {
         string none = null;
         selected = none;
         leave = 5;
         resume = 161;
            string result = default;
            return result;
    }
    
    private static void Finish(ref int next, ref int leave, ref int resume) {
         leave = 0;
    }

    private static string BrowseClearFile(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         string none = null;
         // Cancel returns null, never an empty string.
         fileName = none;
         leave = 1;
         resume = 299;
            string result = default;
            return result;
    }
    
    private static bool WaitUnlockNextPath(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         // More paths go to 174, none to 180.
         var target = (paths.MoveNext() ? 1 : 0) * -6 + 180;
         next = target;
         
            bool result = default;
            return result;
    }
    
    private static bool WriteTakeFile(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var current = owner.lptcompAccountEnterpriseAdminsSid[index];
         file = current;
         Path.GetExtension(file.FileName);
         // Binary entries go to 25, text to 24.
         var branch = owner.lptcompAccountEnterpriseAdminsSid[index].IsBinary ? 1 : 0;
         var target = branch * 1 + 24;
         next = target;
            bool result = default;
            return result;
    }
    
    private static bool WaitUnlockDisposePaths(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         paths.Dispose();
         leave = 3;
            bool result = default;
            return result;
    }
    
    /// <summary>
    /// Parameters are rebuilt after the cached script object, and OnParametersChanged comes last so
    /// listeners see the final parameter set.
    /// </summary>
    private static void UpdateFromFiles(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner, bool recompute) {
         owner.EnsureScriptFiles();
         owner.UpdateDeserialisedContent();
         owner.RestoreDependencies();
         owner.CheckForIncompatibleFiles();
         owner.UpdateCacheScriptObject();
         owner.UpdateComponentParameters();
         owner.Params.OnParametersChanged();
         owner.setControlPolicySerializedArg();
         // recompute true goes to 191, false to 192.
         var branch = recompute ? 0 : 1;
         var target = branch * 1 + 191;
         next = target;
    }
    
    private static bool WaitUnlockDisposeStream(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner) {
         stream.Dispose();
         leave = 3;
            bool result = default;
            return result;
    }
    
    private static void MonitorCreateClosure(ref int next, ref int leave, ref int resume, ref PrevStackKeyedHashAlgorithm closure, ref object sync, ref string folder, CodeIDEBaseComponent owner) {
         var created = new PrevStackKeyedHashAlgorithm();
         closure = created;
         closure.ICustomDebuggerNotificationTryCode = owner;
         // No second watcher goes to 221, otherwise 222.
         var branch = owner.CdeclTryGetValue == null ? 0 : 1;
         var target = branch * 1 + 221;
         next = target;
    }

    private static void SiblingsTakeCurrent(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         var taken = components.Current;
         current = taken;
         // The owner is skipped at 206 and expired last with a recompute; the others go to 205 and
         // expire without one.
         var target = (current == owner ? 1 : 0) * 1 + 205;
         next = target;
    }
    
    private static void SizeEnd(ref int next, ref int leave, ref int resume, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double sizeMb, ref object sync, CodeIDEBaseComponent owner) {
         leave = 0;
    }

    private static void AfterSolveRelease(ref int next, ref int leave, ref int resume, ref string folder, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.IChannelSinkBasegetIsInitOnly(folder);
         leave = 0;
    }

    private static void SiblingsNext(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         // 204 while components remain, 207 when done.
         var target = (components.MoveNext() ? 1 : 0) * -3 + 207;
         next = target;
    }

    private static void SnapshotReport(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
         getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.getTypeInforeplicasAreQuitting(owner, folder, owner.AgentSnapshotRuntimeName, snapshot, owner.AgentSnapshotRuntimeInfo);
         // Same split: 260 or 261.
         var branch = existed ? 0 : 1;
         var target = branch * 1 + 260;
         next = target;
    }
    
    private static void ContextDeleteFolder(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {
         // Deletes the whole script folder with everything under it.
         Directory.Delete(owner.GetScriptFolderPath(), true);
         leave = 3;
         resume = 277;
    }

    private static void SnapshotInspectFolder(ref int next, ref int leave, ref int resume, ref string folder, ref bool existed, ref bool changed, ref IsBrowserSavegetPermissionSet.IIDGuidgetIsServerGC snapshot, CodeIDEBaseComponent owner) {
        {
            string scriptFolderPath = owner.GetScriptFolderPath();
            folder = scriptFolderPath;
            bool flag = getFormatJapaneseFirstYearAsANumbergetPrincipal.TypeAnalysisgetAsUint.getEventHandlerTypeTryAdd(folder);
            existed = flag;
            bool flag2 = XmlNamespaceDelegateEntry.GetFileNamesReport.EventWaitHandleAuditRuleEnumCustomAttributes(folder);
            changed = flag2;
            // An existing folder goes to 257, a missing one to 255.
            int num = (existed ? 1 : 0) * 2 + 255;
            next = num;
        }
    }

    private static bool ReadCheckIde(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         var branch = string.IsNullOrWhiteSpace(owner.ListRestoreFlow) ? 0 : 1;
         var target = branch * 1 + 57;
         next = target;
            bool result = default;
            return result;
    }

    private static void SettingsReadFile(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         string content = File.ReadAllText(path);
         json = content;
         // Empty or whitespace JSON goes to 237 and is not parsed; otherwise 229.
         var target = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 229;
         next = target;
    }
    
    private static void Skip(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static void MonitorEnd(ref int next, ref int leave, ref int resume, ref PrevStackKeyedHashAlgorithm closure, ref object sync, ref string folder, CodeIDEBaseComponent owner) {
         leave = 0;
    }
    
    private static bool ReadRestoreBase(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object sync, ref Guid guid, ref int count, ref int index, ref string name, ref string relative, ref DateTime modified, ref bool binary, ref byte[] bytes, ref Exception readError, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent owner) {
         // The reset runs before the base read so loaded fields are not cleared afterwards.
         owner.EnumSubcategoriesAtEntity();
         var result = owner.ReadThroughBase(reader);
         leave = 0;
            return result;
    }
    
    private static void RestoreNextFile(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // MoveNext true loops back to 76 for the next entry; false ends at 98.
         var target = (files.MoveNext() ? 1 : 0) * -22 + 98;
         next = target;
    }
    
    private static void RestoreCheckBinary(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         var branch = file.BinaryContent != null ? 0 : 1;
         // Non-null bytes go to 96 to be written; null bytes skip to 97, so an entry with neither
         // payload writes nothing.
         var target = branch * 1 + 96;
         next = target;
    }

    private static void ResetReturn(ref int next, ref int leave, ref int resume, Exception error, ref Guid guid, ref string path, ref RuntimeTypeCacheSetLastAccessTime undo, ref object sync, ref Exception resetError, ref Exception firstError, ref Exception secondError, CodeIDEBaseComponent owner) {
         leave = 0;
    }

    private static string BrowseCheckDialog(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         // A created dialog goes to 297, otherwise 298.
         var branch = dialog != null ? 0 : 1;
         var target = branch * 1 + 297;
         next = target;
            string result = default;
            return result;
    }

    private static void BeforeSolveCheckFile(ref int next, ref int leave, ref int resume, ref GhostWriter.GenericMethodsetDigitSubstitution.NextSafeHandle ides, ref object sync, CodeIDEBaseComponent owner) {
         // An existing script file goes to 309, a missing one to 307.
         var target = (File.Exists(owner.SyncSortedListgetHour) ? 1 : 0) * 2 + 307;
         next = target;
    }
    
    private static void RestoreStart(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Folder and enumerator are taken once here; entries appended to the list during the loop
         // would invalidate the enumerator.
         var scriptFolder = owner.GetScriptFolderPath();
         folder = scriptFolder;
         var enumerator = owner.lptcompAccountEnterpriseAdminsSid.GetEnumerator();
         files = enumerator;
         next = 75;
    }
    
    private static void RenamedCheckOldPath(ref int next, ref int leave, ref int resume, ref ICategoryMembershipDataEntryGetNativeOffset closure, CodeIDEBaseComponent owner, RenamedEventArgs args) {
         // For renames the old name is also checked, so renaming a script away still triggers: old
         // name watched goes to 337, else 336.
         var target = (owner.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 336;
         next = target;
    }
    
    private static void SettingsLeaveTo239(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 5;
         resume = 239;
    }

    private static void RestoreCheckRenamedAge(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         // Same age rule for the renamed file: newer on disk goes to 97 and is kept, otherwise 81
         // writes.
         var target = (File.GetLastWriteTimeUtc(renamedPath) > file.LastModified ? 1 : 0) * 16 + 81;
         next = target;
    }
    
    private static string BrowseLeave(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title) {
         leave = 4;
            string result = default;
            return result;
    }
    
    private static void SettingsLeaveTo252(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         leave = 5;
         resume = 252;
    }
    
    private static void RestoreWriteBinary(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object sync, ref string baseName, ref string renamedName, ref string renamedPath, ref string renamedText, ref string targetPath, CodeIDEBaseComponent owner) {
         File.WriteAllBytes(targetPath, file.BinaryContent);
         // The binary write advances the enumerator itself instead of jumping to 97: more entries
         // go to 76, none to 98.
         var target = (files.MoveNext() ? 1 : 0) * -22 + 98;
         next = target;
    }

    private static void SiblingsExpireOwner(ref int next, ref int leave, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {
         owner.ExpireSolution(true);
         leave = 0;
    }
    
    private static void SettingsCheckDocument(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {
         // A parsed document goes to 235, null to 236.
         var branch = document != null ? 0 : 1;
         var target = branch * 1 + 235;
         next = target;
    }
    
    private static bool WriteCheckPaths(ref int next, ref int leave, ref int resume, Exception error, ref object sync, ref Guid guid, ref string[] paths, ref string folder, ref int index, ref FileContentInfo file, ref Exception fileError, ref int count, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey ignore, ref string[] entries, ref int entryIndex, ref string entryPath, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner) {
         var branch = paths.Length == 0 ? 0 : 1;
         // No paths goes to 22, otherwise 31.
         var target = branch * 9 + 22;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void WatcherCheckExisting(ref int next, ref int leave, ref int resume, ref string folder, ref object sync, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed, CodeIDEBaseComponent owner) {
         var branch = owner.setMonitoringIsEnabledListDictionaryInternal != null ? 0 : 1;
         var target = branch * 1 + 218;
         // An existing watcher goes to 218, none to 219.
         next = target;
    }
    
    private static string SplitCheckIndex(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string candidate, string value) {
         var target = (index < parts.Length ? 1 : 0) * -4 + 346;
         next = target;
            string result = default;
            return result;
    }

    private static Process LaunchEnsureFiles(ref int next, ref int leave, ref int resume, ref string scriptPath, ref object sync, ref string arguments, ref string command, ref ProcessStartInfo startInfo, CodeIDEBaseComponent owner, string idePath) {
         owner.EnsureScriptFiles();
         var branch = owner.setMonitoringIsEnabledListDictionaryInternal == null ? 0 : 1;
         // No first watcher goes to 281, otherwise 282.
         var target = branch * 1 + 281;
         next = target;
            Process result = default;
            return result;
    }
    
    protected partial class FileContentInfo
    {
        private static byte[] GetBinary(ref int next, ref int leave, ref int resume, FileContentInfo info) {
         var result = info.getUsedSizeNonSerializedAttribute;
         leave = 0;
            return result;
    }
    
    private static string GetFirstText(ref int next, ref int leave, ref int resume, FileContentInfo info) {
         var result = info.NotHebrewDigitMRMDictionary;
         leave = 0;
            return result;
    }
    
    private static void SetModified(ref int next, ref int leave, ref int resume, FileContentInfo info, DateTime value) {
         info.ObjectMapInfoVisibleToAllHosts = value;
         leave = 0;
    }
    
    private static void SetBinaryFlag(ref int next, ref int leave, ref int resume, FileContentInfo info, bool value) {
         info.IsInvalidActivityId = value;
         leave = 0;
    }
    
    private static void SetBinary(ref int next, ref int leave, ref int resume, FileContentInfo info, byte[] value) {
         info.getUsedSizeNonSerializedAttribute = value;
         leave = 0;
    }
    
    private static string GetSecondText(ref int next, ref int leave, ref int resume, FileContentInfo info) {
         string result = info.idldescCryptoAPITransformMode;
         leave = 1;
            return result;
    }
    
    private static void SetThirdText(ref int next, ref int leave, ref int resume, FileContentInfo info, string value) {
         info.PasswordDeriveBytesMethodImplOptions = value;
         leave = 0;
    }
    
    private static bool GetBinaryFlag(ref int next, ref int leave, ref int resume, FileContentInfo info) {
         bool result = info.IsInvalidActivityId;
         leave = 0;
            return result;
    }
    
    private static string GetThirdText(ref int next, ref int leave, ref int resume, FileContentInfo info) {
         string result = info.PasswordDeriveBytesMethodImplOptions;
         leave = 0;
            return result;
    }
    
    private static void SetFirstText(ref int next, ref int leave, ref int resume, FileContentInfo info, string value) {
         info.NotHebrewDigitMRMDictionary = value;
         leave = 0;
    }
    
    private static DateTime GetModified(ref int next, ref int leave, ref int resume, FileContentInfo info) {
         DateTime result = info.ObjectMapInfoVisibleToAllHosts;
         leave = 0;
            return result;
    }
    
    private static void SetSecondText(ref int next, ref int leave, ref int resume, FileContentInfo info, string value) {
         info.idldescCryptoAPITransformMode = value;
         leave = 0;
    }static FileContentInfo() => IsCaseInsensitiveHStringMarshaler();
    }
    
#endif

    private sealed partial class RuntimeTypeCacheSetLastAccessTime : GH_ObjectUndoAction
    {
        private static void UndoObject(ref int next, ref int leave, ref int resume, RuntimeTypeCacheSetLastAccessTime action, GH_Document document, IGH_DocumentObject target) {
         action.Object_Undo(document, target);
         leave = 0;
    }
    
    private static bool TrueResult(ref int next, ref int leave, ref int resume) {
         bool result = true;
         leave = 0;
            return result;
    }
    
    private static bool TrueResultSecond(ref int next, ref int leave, ref int resume) {
         bool result = true;
         leave = 0;
            return result;
    }static RuntimeTypeCacheSetLastAccessTime() => ParentFieldOpCode();
    }
    
    // Security: a repeat of GHVScodeCSComponentAttribute (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
    public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
    {
        private static GH_ObjectResponse HandleDoubleClick(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attributes)
        {
            var owner = (CodeIDEBaseComponent)attributes.Owner;
            component = owner;
            // Double-click launches the selected editor on the script file and keeps the process.
            component.PtrToStringAnsiIncrementStructFieldCount = component.JulianEraFindName(component.ListRestoreFlow, component.GetScriptFilePath());
            GH_ObjectResponse result = GH_ObjectResponse.Handled;
            leave = 0;
            return result;
        }

        static GHVScodeCSComponentAttribute() => setResourcesObjectHolder();
    }
    
#endif

    [Serializable]
    private sealed partial class RoundtripKindNameInvalid
    {
        private static string TrimValue(ref int next, ref int leave, ref int resume, string value) {
         var result = value.Trim();
         leave = 0;
            return result;
    }
    
    private static bool CheckLength(ref int next, ref int leave, ref int resume, ref object sync, string value) {
         // Values longer than 2 characters go to 7, shorter ones to 8.
         var target = ((value.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void CreateInstance(ref int next, ref int leave, ref int resume) {
         IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSPathInternal = new RoundtripKindNameInvalid();
         leave = 2;
    }
    
    private static string PassValue(ref int next, ref int leave, ref int resume, string value) {
         string result = value;
         leave = 0;
            return result;
    }
    
    private static bool FalseForValue(ref int next, ref int leave, ref int resume, ref object sync, string value) {
         bool result = false;
         leave = 0;
            return result;
    }
    }
    
    private sealed partial class ExceptionObjectByRef
    {
        // Security: the reset item's click; the kept one clears the cached state and then resets
        // the component, this one calls one component method that no file declares and no file
        // settles, so it is not built.
#if COPY_RESET_STEP
        private static void RunOwnerAction(ref int next, ref int leave, ref int resume, ExceptionObjectByRef closure) {
         closure.InvalidOperationCannotRemoveFromStackOrQueueCurrency.ResourceHelperDependentHandle();
         leave = 0;
    }
    
#endif
    private static void RunHelperAction(ref int next, ref int leave, ref int resume, ExceptionObjectByRef closure) {
         Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(closure.InvalidOperationCannotRemoveFromStackOrQueueCurrency);
         leave = 0;
    }static ExceptionObjectByRef() => GetMachineStoreForDomaingetArrayValue();
    }
    
    private sealed partial class bodyWithLocalgetCurrentDomain
    {
        private static void SelectIde(ref int next, ref int leave, ref int resume, bodyWithLocalgetCurrentDomain closure) {
         closure.NotSupportedReadOnlyCollectionObjRefSurrogate.InvalidOperationCannotRemoveFromStackOrQueueCurrency.SelectedIdeId = closure.getDeniedPermissionsTypeNAssembly.Id;
         // Picking an editor stores its id first, because the launch call reads it back from the
         // component.
         closure.NotSupportedReadOnlyCollectionObjRefSurrogate.InvalidOperationCannotRemoveFromStackOrQueueCurrency.ideProcess = closure.NotSupportedReadOnlyCollectionObjRefSurrogate.InvalidOperationCannotRemoveFromStackOrQueueCurrency.LaunchIde(closure.NotSupportedReadOnlyCollectionObjRefSurrogate.InvalidOperationCannotRemoveFromStackOrQueueCurrency.SelectedIdeId, closure.NotSupportedReadOnlyCollectionObjRefSurrogate.GetSubKeyNamesGetPackagePropertyFlags);
         leave = 0;
    }
    static bodyWithLocalgetCurrentDomain() => TextWriterSeed();
    }
    
    private sealed partial class SoapMonthKeyValuePairTypeInfo
    {
        private static void WaitForQuiet(ref int next, ref int leave, ref int resume, SoapMonthKeyValuePairTypeInfo closure) {
         // Debounce: wait 250 ms, then proceed only if no newer event moved the counter.
         Thread.Sleep(250);
         // Counter unchanged goes to 2 and continues; changed goes to 3. With three events in 100
         // ms, only the task holding the last number goes on.
         var target = ((closure.AvailableFreeSpacegetIsMemberRef == closure.RemotingExceptiongetCanReuseTransform.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
         next = target;
    }
    
    private static void End(ref int next, ref int leave, ref int resume, SoapMonthKeyValuePairTypeInfo closure) {
         leave = 0;
    }
    
    private static void InvokeOnEditor(ref int next, ref int leave, ref int resume, SoapMonthKeyValuePairTypeInfo closure) {
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            // Without a document editor there is no UI thread to marshal to, so the reload is
            // dropped.
            if (documentEditor == null)
            {
                leave = 0;
                return;
            }

            // The reload runs on the editor's thread because the event arrives on a thread-pool
            // task.
            documentEditor.Invoke(new Action(closure.RemotingExceptiongetCanReuseTransform.ReloadChangedScript));
            leave = 0;
        }
    }
    
    private static void CheckBusy(ref int next, ref int leave, ref int resume, SoapMonthKeyValuePairTypeInfo closure) {
         // When the component reports busy, 4; otherwise 3.
         var target = (closure.RemotingExceptiongetCanReuseTransform.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
         next = target;
    }static SoapMonthKeyValuePairTypeInfo() => IActivatorWrapIUnknownWithComObject();
    }
    
    private sealed partial class ICategoryMembershipDataEntryGetNativeOffset
    {
        private static void CheckBusy(ref int next, ref int leave, ref int resume, ICategoryMembershipDataEntryGetNativeOffset closure) {
         // Busy goes to 4, idle to 3.
         var target = (closure.dwTickCountDeadlineExceptionObject.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
         next = target;
    }
    
    private static void WaitForQuiet(ref int next, ref int leave, ref int resume, ICategoryMembershipDataEntryGetNativeOffset closure) {
         // Same debounce for renames: 250 ms wait, equal counter goes to 2, changed to 3.
         Thread.Sleep(250);
         var target = ((closure.SIDANDATTRIBUTESLaunch == closure.dwTickCountDeadlineExceptionObject.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
         next = target;
    }
    
    private static void InvokeOnEditor(ref int next, ref int leave, ref int resume, ICategoryMembershipDataEntryGetNativeOffset closure) {
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                leave = 0;
                return;
            }

            // The rename handler also runs on the editor's thread.
            documentEditor.Invoke(new Action(closure.dwTickCountDeadlineExceptionObject.ReloadRenamedScript));
            leave = 0;
        }
    }

    private static void End(ref int next, ref int leave, ref int resume, ICategoryMembershipDataEntryGetNativeOffset closure) {
         leave = 0;
    }static ICategoryMembershipDataEntryGetNativeOffset() => WindowClassfVersionedIFormatterConverter();
    }
    
    private sealed partial class PrevStackKeyedHashAlgorithm
    {
        private static void ForwardRenamed(ref int next, ref int leave, ref int resume, PrevStackKeyedHashAlgorithm closure, object sender, RenamedEventArgs args) {
         closure.ReturnEventSinkHelperWriter(sender, args);
         leave = 0;
    }
    
    private static void InvokeOnEditor(ref int next, ref int leave, ref int resume, ref GH_DocumentEditor editor, ref Action action, PrevStackKeyedHashAlgorithm closure) {
         editor.Invoke(action);
         leave = 0;
    }
    
    private static void InvokeDirect(ref int next, ref int leave, ref int resume, ref GH_DocumentEditor editor, ref Action action, PrevStackKeyedHashAlgorithm closure) {
         action.Invoke();
         leave = 0;
    }

    private static void ScheduleChanged(ref int next, ref int leave, ref int resume, ref string path, ref object sync, ref Action handler, FileSystemEventArgs args, PrevStackKeyedHashAlgorithm closure) {
         // The handler delegate is made once and cached on the closure so repeated events reuse
         // it.
         var cached = closure.HStringWriteExtendedAttributes;
         if (cached == null)
         {
             var holder = closure;
             var created = new Action(closure.DebuggerDisplayAttributeRijndael);
             handler = created;
             holder.HStringWriteExtendedAttributes = created;
             cached = handler;
         }
         Task.Run(cached);
         leave = 0;
    }
    
    private static void End(ref int next, ref int leave, ref int resume, ref string path, ref object sync, ref Action handler, FileSystemEventArgs args, PrevStackKeyedHashAlgorithm closure) {
         leave = 0;
    }

    private static void PrepareInvoke(ref int next, ref int leave, ref int resume, ref GH_DocumentEditor editor, ref Action action, PrevStackKeyedHashAlgorithm closure) {
         // The 150 ms pause gives the writing program time to finish before the reload reads the
         // file.
         Thread.Sleep(150);
         var current = Instances.DocumentEditor;
         editor = current;
         var created = new Action(closure.ICustomDebuggerNotificationTryCode.OnSettingsChanged);
         action = created;
         // An editor present goes to 7 to invoke on its thread; none goes to 8 to run directly.
         var branch = editor != null ? 0 : 1;
         var target = branch * 1 + 7;
         next = target;
    }static PrevStackKeyedHashAlgorithm() => LdelemRefAddArray();
    }
    
    private sealed partial class getIndexCurrentEra
    {
        private static void KeyEnd(ref int next, ref int leave, ref int resume, Eto.Forms.KeyEventArgs args, getIndexCurrentEra closure) {
         leave = 0;
    }
    
    private static void AcceptOnKey(ref int next, ref int leave, ref int resume, Eto.Forms.KeyEventArgs args, getIndexCurrentEra closure) {
         closure.LeaseStateNotYetChecked = closure.ToFourDigitYearGetTypeLibLcid.Text;
         closure.MustFlushCurrentPrincipal.Close(true);
         leave = 0;
    }
    
    private static void Cancel(ref int next, ref int leave, ref int resume, getIndexCurrentEra closure) {
         closure.LeaseStateNotYetChecked = null;
         closure.MustFlushCurrentPrincipal.Close(false);
         leave = 0;
    }
    
    private static void CheckEnterKey(ref int next, ref int leave, ref int resume, Eto.Forms.KeyEventArgs args, getIndexCurrentEra closure) {
         // Enter goes to 4 and accepts; other keys go to 5.
         var target = ((args.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;
         next = target;
    }
    
    private static void Accept(ref int next, ref int leave, ref int resume, getIndexCurrentEra closure) {
         closure.LeaseStateNotYetChecked = closure.ToFourDigitYearGetTypeLibLcid.Text;
         closure.MustFlushCurrentPrincipal.Close(true);
         leave = 0;
    }static getIndexCurrentEra() => CountrygetStackTrace();
    }
    
    private sealed partial class getConsumptionScopeOwnerThreadID
    {
        private static void SaveCreateFolderAndWrite(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         Directory.CreateDirectory(targetFolder);
         closure.IEqualityComparergetMonthDayPattern.WriteScriptFile(targetFolder, baseName);
         var branch = string.IsNullOrWhiteSpace(suffix) ? 0 : 1;
         // No suffix goes to 37 to add the default extension; otherwise 38.
         var target = branch * 1 + 37;
         next = target;
    }
    
    private static void SaveShowPath(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var combined = Path.Combine(targetFolder, baseName + suffix);
         fullPath = combined;
         closure.ReflectionOnlyCommonProgramFiles.Text = fullPath;
         // Shown path colour: opaque black when the file exists, opaque red when it does not.
         closure.ReflectionOnlyCommonProgramFiles.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
         leave = 4;
         resume = 44;
    }
    
    private static void OpenShowPath(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         closure.ReflectionOnlyCommonProgramFiles.Text = dialog.FileName;
         // The same colour rule for the chosen file.
         closure.ReflectionOnlyCommonProgramFiles.TextColor = File.Exists(dialog.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
         leave = 19;
         resume = 16;
    }
    
    private static void OpenCheckFolder(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         // An existing folder goes to 7, otherwise 8.
         var branch = Directory.Exists(folder) ? 0 : 1;
         var target = branch * 1 + 7;
         next = target;
    }
    
    private static void SaveCheckDialog(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var branch = dialog != null ? 0 : 1;
         var target = branch * 1 + 42;
         next = target;
    }
    
    private static void SaveSetFileName(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         dialog.FileName = name;
         leave = 4;
         resume = 30;
    }
    
    private static void SaveLeaveTo30(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         leave = 4;
         resume = 30;
    }

    private static void OpenDispose(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         dialog.Dispose();
         leave = 20;
    }

    private static void OpenLeaveTo16(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         leave = 19;
         resume = 16;
    }
    
    private static void OpenTakeFolder(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         var directory = Path.GetDirectoryName(text);
         folder = directory;
         // A blank folder goes to 8, otherwise 6.
         var target = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 2 + 6;
         next = target;
    }
    
    private static void OpenCheckFile(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         var branch = File.Exists(text) ? 0 : 1;
         // An existing file goes to 4, otherwise 5.
         var target = branch * 1 + 4;
         next = target;
    }
    
    private static void SaveSplitPath(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var chosen = dialog.FileName;
         var directory = Path.GetDirectoryName(chosen);
         targetFolder = directory;
         var stem = Path.GetFileNameWithoutExtension(chosen);
         baseName = stem;
         var chosenExtension = Path.GetExtension(chosen);
         suffix = chosenExtension;
         // A blank target folder goes to 33, otherwise 32.
         var target = (string.IsNullOrWhiteSpace(targetFolder) ? 1 : 0) * 1 + 32;
         next = target;
    }
    
    private static void AcceptPath(ref int next, ref int leave, ref int resume, getConsumptionScopeOwnerThreadID closure) {
         // Blank input stores null; otherwise the text is trimmed.
         closure.getModuleHandleUTFEncoder = string.IsNullOrWhiteSpace(closure.ReflectionOnlyCommonProgramFiles.Text) ? null : closure.ReflectionOnlyCommonProgramFiles.Text.Trim();
         closure.getWindowsIdentityReadChars.Close(true);
         leave = 0;
    }
    
    private static void SaveUseFolder(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         dialog.InitialDirectory = folder;
         var fileName = Path.GetFileName(text);
         name = fileName;
         // A blank name goes to 28, otherwise 27.
         var target = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 27;
         next = target;
    }
    
    private static void OpenCreateDialog(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         var created = new OpenFileDialog();
         dialog = created;
         next = 2;
    }
    
    private static void SaveDispose(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         dialog.Dispose();
         leave = 2;
    }
    
    private static void SaveUseFile(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         dialog.InitialDirectory = Path.GetDirectoryName(text);
         dialog.FileName = Path.GetFileName(text);
         next = 28;
    }
    
    private static void SaveTakeName(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var fileName = Path.GetFileName(text);
         name = fileName;
         var target = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 27;
         next = target;
    }
    
    private static void OpenUseFolder(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         dialog.InitialDirectory = folder;
         leave = 19;
         resume = 10;
    }
    
    private static void SaveEnd(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         leave = 0;
    }
    
    private static void SaveCreateDialog(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var created = new SaveFileDialog();
         dialog = created;
         next = 18;
    }
    
    private static void CancelPath(ref int next, ref int leave, ref int resume, getConsumptionScopeOwnerThreadID closure) {
         closure.getModuleHandleUTFEncoder = null;
         closure.getWindowsIdentityReadChars.Close(false);
         leave = 0;
    }
    
    private static void OpenCheckDialog(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         var branch = dialog != null ? 0 : 1;
         // A created dialog goes to 14, otherwise 15.
         var target = branch * 1 + 14;
         next = target;
    }
    
    private static void SaveWrite(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         closure.IEqualityComparergetMonthDayPattern.WriteScriptFile(targetFolder, baseName);
         var branch = string.IsNullOrWhiteSpace(suffix) ? 0 : 1;
         var target = branch * 1 + 37;
         next = target;
    }
    
    private static void SaveShowPathWithExtension(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         // With no typed extension the default comes from the dialog filter.
         var defaultSuffix = GetDefaultExtension(closure.getInArgCountgetSource);
         suffix = defaultSuffix;
         var combined = Path.Combine(targetFolder, baseName + suffix);
         fullPath = combined;
         closure.ReflectionOnlyCommonProgramFiles.Text = fullPath;
         closure.ReflectionOnlyCommonProgramFiles.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
         leave = 4;
         resume = 44;
    }
    
    private static void SaveReadTextWithExtension(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         // The default extension is given without its leading dot.
         dialog.DefaultExt = extension.TrimStart('.');
         var entered = closure.ReflectionOnlyCommonProgramFiles.Text?.Trim();
         text = entered;
         // Blank text goes to 30, otherwise 21.
         var target = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 9 + 21;
         next = target;
    }
    
    private static void SaveCheckFolder(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var branch = Directory.Exists(folder) ? 0 : 1;
         // An existing folder goes to 25, otherwise 26.
         var target = branch * 1 + 25;
         next = target;
    }
    
    private static void SaveLeave(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         leave = 2;
    }
    
    private static void SaveReadText(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var entered = closure.ReflectionOnlyCommonProgramFiles.Text?.Trim();
         text = entered;
         var target = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 9 + 21;
         next = target;
    }
    
    private static void OpenLeaveTo10(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         leave = 19;
         resume = 10;
    }
    
    private static void SaveTakeFolder(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var directory = Path.GetDirectoryName(text);
         folder = directory;
         // A blank folder goes to 26, otherwise 24.
         var target = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 2 + 24;
         next = target;
    }
    
    private static void SaveCheckFile(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var branch = File.Exists(text) ? 0 : 1;
         // An existing file goes to 22, otherwise 23.
         var target = branch * 1 + 22;
         next = target;
    }
    
    private static void SaveShow(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         // OK goes to 31, anything else to 40.
         var target = ((dialog.ShowDialog() is DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
         next = target;
    }
    
    private static void SaveLeaveTo30Again(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         leave = 4;
         resume = 30;
    }
    
    private static void OpenConfigure(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         dialog.Filter = closure.getInArgCountgetSource;
         dialog.Title = closure.TokenPrivilegesHasCurrent;
         dialog.RestoreDirectory = true;
         var entered = closure.ReflectionOnlyCommonProgramFiles.Text?.Trim();
         text = entered;
         // Blank text goes to 10, otherwise 3.
         var target = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 7 + 3;
         next = target;
    }
    
    private static void OpenLeave(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         leave = 20;
    }
    
    private static void SaveCheckName(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         var branch = string.IsNullOrWhiteSpace(baseName) ? 0 : 1;
         // A blank base name goes to 33, otherwise 34.
         var target = branch * 1 + 33;
         next = target;
    }
    
    private static void OpenLeaveTo10Again(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         leave = 19;
         resume = 10;
    }
    
    private static void SaveCheckTargetFolder(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         // An existing folder goes to 36; a missing one goes to 35 to be created.
         var target = (Directory.Exists(targetFolder) ? 1 : 0) * 1 + 35;
         next = target;
    }
    
    private static void OpenEnd(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         leave = 0;
    }
    
    private static void SaveLeaveTo44(ref int next, ref int leave, ref int resume, Exception error, ref SaveFileDialog dialog, ref object sync, ref string extension, ref string text, ref string folder, ref string name, ref string targetFolder, ref string baseName, ref string suffix, ref string fullPath, ref Exception saveError, getConsumptionScopeOwnerThreadID closure) {
         leave = 4;
         resume = 44;
    }
    
    private static void OpenUseFile(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         dialog.InitialDirectory = Path.GetDirectoryName(text);
         dialog.FileName = Path.GetFileName(text);
         next = 8;
    }
    
    private static void OpenShow(ref int next, ref int leave, ref int resume, Exception error, ref OpenFileDialog dialog, ref string text, ref string folder, getConsumptionScopeOwnerThreadID closure) {
         // OK goes to 11, otherwise 12.
         var target = ((dialog.ShowDialog() is DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
         next = target;
    }static getConsumptionScopeOwnerThreadID() => ConsoleCancelEventHandlerLdindR();
    }
    
    private sealed partial class FixupHolderSetAll : IEnumerable<string>, System.Collections.IEnumerable, IEnumerator<string>, IDisposable, System.Collections.IEnumerator
    {
        /// <summary>
        /// Iterator states: -2 not started, 0 ready, 1 after yielding, -1 finished.
        /// </summary>
        private static bool MoveNextBegin(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         var current = iterator.opEqualityForced;
         state = current;
         var component = iterator.HashAlgorithmTimeout;
         owner = component;
         var branch = state != 0 ? 0 : 1;
         // A state other than 0 goes to 3, state 0 to 5.
         var target = branch * 2 + 3;
         next = target;
            bool result = default;
            return result;
    }

    /// <summary>
    /// Reset is not supported, as for compiler-built iterators.
    /// </summary>
    private static void ResetIterator(ref int next, ref int leave, ref int resume) => throw new NotSupportedException();
    
    private static bool MoveNextLocate(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         // Marked finished before the path is looked up, so a throwing lookup leaves the iterator
         // ended.
         iterator.opEqualityForced = -1;
         var scriptPath = owner.GetScriptFilePath();
         path = scriptPath;
         var branch = File.Exists(path) ? 0 : 1;
         // Yields the script path only if the file exists: 6 yields, 8 returns false. The sequence
         // has at most one item.
         var target = branch * 2 + 6;
         next = target;
            bool result = default;
            return result;
    }
    
    private static bool MoveNextFalse(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static IEnumerator<string> GetEnumeratorReturn(ref int next, ref int leave, ref int resume, ref FixupHolderSetAll created, FixupHolderSetAll iterator) {
         var result = created;
         leave = 0;
            return result;
    }
    
    private static string GetCurrent(ref int next, ref int leave, ref int resume, FixupHolderSetAll iterator) {
         string result = iterator.CerHashtableProxySid;
         leave = 0;
            return result;
    }
    
    private static bool MoveNextDone(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static IEnumerator<string> GetEnumeratorCheckThread(ref int next, ref int leave, ref int resume, ref FixupHolderSetAll created, FixupHolderSetAll iterator) {
         // The same thread goes to 14, another to 15.
         var target = ((iterator.EnumParamsHasSameRules == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
         next = target;
            IEnumerator<string> result = default;
            return result;
    }
    
    private static IEnumerator<string> GetEnumeratorReuse(ref int next, ref int leave, ref int resume, ref FixupHolderSetAll created, FixupHolderSetAll iterator) {
         iterator.opEqualityForced = 0;
         var self = iterator;
         created = self;
         next = 16;
            IEnumerator<string> result = default;
            return result;
    }
    
    private static System.Collections.IEnumerator GetNonGenericEnumerator(ref int next, ref int leave, ref int resume, FixupHolderSetAll iterator) {
         var result = iterator.GetEnumerator();
         leave = 0;
            return result;
    }
    
    private static bool MoveNextYield(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         iterator.CerHashtableProxySid = path;
         iterator.opEqualityForced = 1;
         bool result = true;
         leave = 0;
            return result;
    }
    
    private static IEnumerator<string> GetEnumeratorClone(ref int next, ref int leave, ref int resume, ref FixupHolderSetAll created, FixupHolderSetAll iterator) {
         var fresh = new FixupHolderSetAll(0);
         created = fresh;
         created.HashAlgorithmTimeout = iterator.HashAlgorithmTimeout;
         var result = created;
         leave = 0;
            return result;
    }

    private static object GetCurrentObject(ref int next, ref int leave, ref int resume, FixupHolderSetAll iterator) {
         string result = iterator.CerHashtableProxySid;
         leave = 0;
            return result;
    }
    
    private static bool MoveNextFinish(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         iterator.opEqualityForced = -1;
         bool result = false;
         leave = 0;
            return result;
    }
    
    private static IEnumerator<string> GetEnumeratorCheckState(ref int next, ref int leave, ref int resume, ref FixupHolderSetAll created, FixupHolderSetAll iterator) {
         // A fresh iterator at state -2 goes to 13 and is reused; any other state goes to 15 for a
         // new copy with the same owner.
         var target = ((iterator.opEqualityForced == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
         next = target;
            IEnumerator<string> result = default;
            return result;
    }

    private static bool MoveNextCheckState(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, FixupHolderSetAll iterator) {
         // State 1 goes to 7 and ends; otherwise 4.
         var target = (state == 1 ? 1 : 0) * 3 + 4;
         next = target;
            bool result = default;
            return result;
    }
    
    private static void DisposeIterator(ref int next, ref int leave, ref int resume, FixupHolderSetAll iterator) {
         // Disposal returns to -2.
         iterator.opEqualityForced = -2;
         leave = 0;
    }static FixupHolderSetAll() => TransformerUseUserOverride();
    }
}
