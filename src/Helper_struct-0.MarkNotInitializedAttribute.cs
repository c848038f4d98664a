/*
 * Holds static step functions of CodeIDEBaseComponent, each of which receives the same nextState,
 * exitKind and exitTarget by ref, along with the locals of a larger operation passed by ref.
 * Through those refs a step can update the shared locals and then either choose the next step
 * number in nextState or set exitKind, and sometimes exitTarget, to end or leave. Steps with a
 * common prefix (ExportFiles, ReadSettings, Launch, StopWatchers, NormalizeName, Read, Write)
 * share one parameter list, so each reads and updates the same set of locals. Branching steps turn
 * a condition into 0 or 1 and scale and offset it, as in (flag ? 1 : 0) * 2 + 270, giving one of
 * two step numbers. Steps that only pick a branch return default, because their effect is in the
 * ref writes.
 */
using System;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent {
    /// <summary>
    /// Only sets exitKind to 0; unlike ExpireStepRun it does not call ExpireSolution, and recompute
    /// is not read.
    /// </summary>
    private static void ExpireStepExit(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, bool recompute) {
        exitKind = 0;
    }
    /// <summary>
    /// List&lt;T&gt;.Enumerator is a struct, so it comes by ref and Dispose acts on the caller's
    /// own enumerator; exitKind 4 follows the disposal.
    /// </summary>
    private static void ForEachComponentStepDispose(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {
        enumerator.Dispose();
        exitKind = 4;
    }
    /// <summary>
    /// Stores the script folder path and both check results in the caller's locals; activation is
    /// not touched by this step.
    /// </summary>
    private static void ScriptEnvironmentStepCheck(ref int nextState, ref int exitKind, ref int exitTarget, ref string folder, ref bool firstResult, ref bool secondResult, ref GhostWriter.src.getIsTypeRefGetMinute.IsNetFxTimeSpanLegacyFormatModeActivate activation, CodeIDEBaseComponent component) {
        folder = component.GetScriptFolderPath();
        firstResult = GhostWriter.src.getIsTypeRefGetMinute.SChannelAuthenticationSidInternalImpl.GetDayNamesetOpcode(folder);
        secondResult = GhostWriter.src.IServerChannelSinkProviderSerializableValueClasses.IAssemblyRequestEntryMemberEnd.FlushAsyncInternaldFromOACurrency(folder);
        // Only firstResult picks the branch: true gives 1 * 2 + 270 = 272 and false gives 270,
        // while secondResult is only written through its ref.
        int state = (firstResult ? 1 : 0) * 2 + 270;
        nextState = state;
    }
    private static int CountMatchingComponents(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component) {
        // Passes the component's NativeBufferCALLCONV as the predicate, and Enumerable.Count walks
        // every item that IsPunctuationNextSpinWillYield returns, giving 0 for an empty sequence.
        int count = System.Linq.Enumerable.Count(component.IsPunctuationNextSpinWillYield(), new System.Func<CodeIDEBaseComponent, bool>(component.NativeBufferCALLCONV));
        exitKind = 0;
        return count;
    }
    private static void EmptyStepExit(ref int nextState, ref int exitKind, ref int exitTarget) {
        exitKind = 0;
    }
    /// <summary>
    /// Builds the disk path for one stored file, keeping its relative folder and extension but
    /// replacing its name; baseName is filled from the old name, which this step only stores.
    /// </summary>
    private static void ExportFilesStepBuildPath(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        string nameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(file.FileName);
        baseName = nameWithoutExtension;
        // The stored name contributes only its extension: for a FileName of "main.py" and an
        // identifier of "abc" the target name is "abc.py".
        string targetName = component.GetComponentIdentifier + System.IO.Path.GetExtension(file.FileName);
        fileName = targetName;
        // With folder "S", RelativePath "lib" and the name above, the result is S/lib/abc.py.
        string path = System.IO.Path.Combine(folder, file.RelativePath, fileName);
        targetPath = path;
        // Path.Combine drops earlier segments when a later one is rooted, and RelativePath may
        // hold "..", so the full path is checked against the folder; a path outside it goes to 97,
        // the same number ExportFilesStepSkip uses.
        if (!IsPathInsideFolder(folder, targetPath)) {
            nextState = 97;
            return;
        }
        // An existing parent directory gives 1 * 1 + 78 = 79, and a missing one gives 78.
        int state = (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 78;
        nextState = state;
    }
    /// <summary>
    /// Tells whether path resolves to a location under folder, comparing the fully resolved forms
    /// case-insensitively with ordinal rules.
    /// </summary>
    private static bool IsPathInsideFolder(string folder, string path) {
        // A null or empty folder is treated as ".", so the root becomes the current directory.
        string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
        // A single trailing separator is forced onto the root so that a sibling such as "scripts2"
        // does not match the root "scripts" by prefix; it also means the folder itself, without a
        // trailing separator, gives false.
        root = System.IO.Path.TrimEndingDirectorySeparator(root) + System.IO.Path.DirectorySeparatorChar;
        string full = System.IO.Path.GetFullPath(path);
        return full.StartsWith(root, System.StringComparison.OrdinalIgnoreCase);
    }
    private static string NormalizeNameStepCheckEmpty(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] parts, ref int index, ref string part, string input) {
        // Null, empty or whitespace-only input gives 355, and any other input gives 356; the
        // returned null is only a placeholder.
        int state = (string.IsNullOrWhiteSpace(input) ? 0 : 1) * 1 + 355;
        nextState = state;
        string result = default;
        return result;
    }
    private static void LaunchStepCheckField(ref int nextState, ref int exitKind, ref int exitTarget, ref GhostWriter.src.getIsTypeRefGetMinute.WriteThroughMethodCallMessageWrapper launcher, ref object sync, CodeIDEBaseComponent component) {
        // A null CMSCOMSERVERFLAGSetCompressedStack gives 328, and a set one gives 329.
        int state = (component.CMSCOMSERVERFLAGSetCompressedStack == null ? 0 : 1) * 1 + 328;
        nextState = state;
    }
    private static void ReadSettingsStepMoveNext(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object sync, ref string path, ref string value, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception failure, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator others, CodeIDEBaseComponent component) {
        // MoveNext on the by-ref struct enumerator advances the caller's copy; true gives 1 * -2 +
        // 261 = 259, and the end of the list gives 261.
        int state = (others.MoveNext() ? 1 : 0) * -2 + 261;
        nextState = state;
    }
    private static void ExportFilesStepCompareTime(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        // DateTime comparison uses ticks and ignores Kind, so this matches the UTC write time only
        // when LastModified is also UTC; a newer disk file gives 16 + 81 = 97, the number used for
        // skipping, and otherwise the result is 81.
        int state = (System.IO.File.GetLastWriteTimeUtc(targetPath) > file.LastModified ? 1 : 0) * 16 + 81;
        nextState = state;
    }
    private static void ExportFilesStepSkip(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        // Moves straight to 97, the number shared with the path guard and the newer-on-disk
        // branch.
        nextState = 97;
    }
    private static void InitializeScriptStep(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, Guid id, string name, bool firstFlag, bool secondFlag) {
        // The flag is set before the calls that follow, so each of them already sees it set; the
        // calls then run in a fixed order, and only secondFlag of the parameters is passed on.
        component.WinNTGetObjectParam = true;
        component.EnsureScriptFiles();
        component.ReadBytesInterfaceTypeAttribute(secondFlag);
        component.NumberStylesRecordArrayElementFixup();
        component.SetAccessControlMul();
        exitKind = 0;
    }
    private static void ReadSettingsStepLeaveA(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object sync, ref string path, ref string value, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception failure, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator others, CodeIDEBaseComponent component) {
        // Leaves with exitKind 1 toward 263, while ReadSettingsStepLeaveB uses the same kind
        // toward 267.
        exitKind = 1;
        exitTarget = 263;
    }
    private static void DocumentContextStepLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, Grasshopper.Kernel.GH_DocumentContext context, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document) {
        // Leaves with exitKind 4 toward 292, the same exit the delete-folder step takes, but
        // without deleting anything.
        exitKind = 4;
        exitTarget = 292;
    }
    private static bool MatchIdentifierStepReturnFalse(ref int nextState, ref int exitKind, ref int exitTarget, ref string identifier, CodeIDEBaseComponent component) {
        bool result = false;
        exitKind = 0;
        return result;
    }
    private static void StopWatchersStepCheckSecond(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component) {
        // A null getDayOfYearDebuggerStepThroughAttribute gives 281, and a set one gives 280,
        // which goes on to dispose it.
        int state = (component.getDayOfYearDebuggerStepThroughAttribute == null ? 1 : 0) * 1 + 280;
        nextState = state;
    }
    private static void ReadSettingsStepReadString(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object sync, ref string path, ref string value, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception failure, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator others, CodeIDEBaseComponent component) {
        // ReadSettingsStepCheckKind sends this step only String-kind properties, because
        // JsonElement.GetString throws InvalidOperationException for kinds other than String and
        // Null.
        value = property.GetString();
        exitKind = 1;
        exitTarget = 252;
    }
    private static void ScriptEnvironmentStepExit(ref int nextState, ref int exitKind, ref int exitTarget, ref string folder, ref bool firstResult, ref bool secondResult, ref GhostWriter.src.getIsTypeRefGetMinute.IsNetFxTimeSpanLegacyFormatModeActivate activation, CodeIDEBaseComponent component) {
        exitKind = 0;
    }
    private static void ReadSettingsStepLeaveB(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object sync, ref string path, ref string value, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception failure, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator others, CodeIDEBaseComponent component) {
        exitKind = 1;
        exitTarget = 267;
    }
    private static void StopWatchersStepDisposeSecond(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component) {
        // Events are switched off before Dispose so no handler is raised during teardown, and the
        // field is nulled so later null checks treat the watcher as gone and it is not disposed
        // again.
        component.getDayOfYearDebuggerStepThroughAttribute.EnableRaisingEvents = false;
        component.getDayOfYearDebuggerStepThroughAttribute.Dispose();
        component.getDayOfYearDebuggerStepThroughAttribute = null;
        // Then a null LdftnSchemaType gives 283, and a set one gives 282.
        int state = (component.LdftnSchemaType == null ? 1 : 0) * 1 + 282;
        nextState = state;
    }
    private static bool ReadStepLoopCheck(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string key, ref object sync, ref Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string fileName, ref string relativePath, ref System.DateTime modified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref byte[] bytes, ref Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref string content, ref string text, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
        // While index < count the result is 1 * -6 + 53 = 47, and once the loop is done it is 53.
        int state = (index < count ? 1 : 0) * -6 + 53;
        nextState = state;
        bool result = default;
        return result;
    }
    private static void LaunchStepCheckPathEmpty(ref int nextState, ref int exitKind, ref int exitTarget, ref GhostWriter.src.getIsTypeRefGetMinute.WriteThroughMethodCallMessageWrapper launcher, ref object sync, CodeIDEBaseComponent component) {
        // An empty or null GetDateTimeArrayGetInterfaceMap gives 3 + 321 = 324, and a non-empty
        // one gives 321.
        int state = (string.IsNullOrEmpty(component.GetDateTimeArrayGetInterfaceMap) ? 1 : 0) * 3 + 321;
        nextState = state;
    }
    private static bool ReturnFalseStepA(ref int nextState, ref int exitKind, ref int exitTarget) {
        bool result = false;
        exitKind = 0;
        return result;
    }
    private static void ExportFilesStepWriteBinary(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        // File.WriteAllBytes creates the file or overwrites an existing one with the stored bytes,
        // and the step then continues at 97 like the other ends of a file's handling.
        System.IO.File.WriteAllBytes(targetPath, file.BinaryContent);
        nextState = 97;
    }
    private static void StartWatcherStepExit(ref int nextState, ref int exitKind, ref int exitTarget, ref string folder, ref object sync, ref System.IO.FileSystemEventHandler changedHandler, ref System.IO.RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {
        exitKind = 0;
    }
    private static void ExpireStepRun(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, bool recompute) {
        // ExpireSolution(true) marks the component expired and asks Grasshopper to recompute the
        // solution.
        component.ExpireSolution(true);
        exitKind = 0;
    }
    private static bool FileReadyStepResetAttempts(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref int attempt, ref System.Collections.Generic.IEnumerator<string> paths, ref System.IO.FileStream stream, ref bool ready, CodeIDEBaseComponent component) {
        // The attempt counter restarts at 0 before continuing at 202.
        int first = 0;
        attempt = first;
        nextState = 202;
        bool result = default;
        return result;
    }
    private static bool ReturnFalseStepB(ref int nextState, ref int exitKind, ref int exitTarget) {
        bool result = false;
        exitKind = 0;
        return result;
    }
    private static bool MatchIdentifierStepRead(ref int nextState, ref int exitKind, ref int exitTarget, ref string identifier, CodeIDEBaseComponent component) {
        // A non-null identifier gives 1 + 179 = 180, and a null one gives 179.
        identifier = component.PercentGroupSizesbody();
        int state = (identifier != null ? 1 : 0) * 1 + 179;
        nextState = state;
        bool result = default;
        return result;
    }
    private static string NormalizeNameStepLoopCheck(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] parts, ref int index, ref string part, string input) {
        // While index < parts.Length the result is -4 + 361 = 357, and past the last part it is
        // 361.
        int state = (index < parts.Length ? 1 : 0) * -4 + 361;
        nextState = state;
        string result = default;
        return result;
    }
    private static string BrowseFileStepShow(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selected, string filter, string title) {
        dialog.Filter = filter;
        dialog.Title = title;
        // RestoreDirectory puts the process's current directory back after the dialog closes.
        dialog.RestoreDirectory = true;
        // The expression maps OK to (1 - 1) * -1 + 309 = 309, and any other result, such as
        // Cancel, to (0 - 1) * -1 + 309 = 310; ShowDialog blocks until the user closes the dialog.
        int state = (((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? 1 : 0) + -1) * -1 * 1 + 309;
        nextState = state;
        string result = default;
        return result;
    }
    private static void LaunchStepCheckPathExists(ref int nextState, ref int exitKind, ref int exitTarget, ref GhostWriter.src.getIsTypeRefGetMinute.WriteThroughMethodCallMessageWrapper launcher, ref object sync, CodeIDEBaseComponent component) {
        // An existing file gives 2 + 322 = 324, the same number an empty path gives in
        // LaunchStepCheckPathEmpty, and a missing file gives 322.
        int state = (System.IO.File.Exists(component.GetDateTimeArrayGetInterfaceMap) ? 1 : 0) * 2 + 322;
        nextState = state;
    }
    private static System.Collections.Generic.List<CodeIDEBaseComponent> CollectComponentsStepPing(ref int nextState, ref int exitKind, ref int exitTarget, ref Grasshopper.Kernel.GH_Document document, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component) {
        document = component.OnPingDocument();
        // A component that OnPingDocument finds no document for gives 138, and one with a document
        // gives 137.
        int state = (document == null ? 1 : 0) * 1 + 137;
        nextState = state;
        System.Collections.Generic.List<CodeIDEBaseComponent> result = default;
        return result;
    }
    private static void DocumentContextStepDeleteFolder(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, Grasshopper.Kernel.GH_DocumentContext context, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document) {
        // Directory.Delete with true removes the script folder and everything inside it, and
        // throws DirectoryNotFoundException if the folder is absent; on success it leaves through
        // exitKind 4 toward 292.
        System.IO.Directory.Delete(component.GetScriptFolderPath(), true);
        exitKind = 4;
        exitTarget = 292;
    }
    private static void ForEachComponentStepLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {
        // Leaves the component loop with exitKind 3 toward 224.
        exitKind = 3;
        exitTarget = 224;
    }
    private static System.Diagnostics.Process LaunchProcess(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, string fileName, string arguments) {
        // NumberStylesRecordArrayElementFixup runs before the launch call, and the Process from
        // that call is returned unchanged.
        component.NumberStylesRecordArrayElementFixup();
        System.Diagnostics.Process process = GhostWriter.src.MetadataSectionMvidValueFromHandle.IStackWalkCOREPATHTOOLONG.getIsNetFxTimeSpanLegacyFormatModeSEPMonthSuff(component, fileName, arguments);
        exitKind = 0;
        return process;
    }
    private static void ReadSettingsStepCheckKind(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object sync, ref string path, ref string value, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception failure, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator others, CodeIDEBaseComponent component) {
        // A String property gives (1 - 1) * -1 + 247 = 247, where the value is read, and any other
        // kind gives 248.
        int state = ((property.ValueKind == System.Text.Json.JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 247;
        nextState = state;
    }
    private static void StopWatchersStepCheckFirst(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component) {
        // A null SoapAttributeTypeSEPDateOrOffset gives 279, and a set one gives 278.
        int state = (component.SoapAttributeTypeSEPDateOrOffset == null ? 1 : 0) * 1 + 278;
        nextState = state;
    }
    private static bool ReadStepCallBase(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string key, ref object sync, ref Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string fileName, ref string relativePath, ref System.DateTime modified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref byte[] bytes, ref Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref string content, ref string text, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
        // NumberStylesRecordArrayElementFixup runs before the base read, and the base read's bool
        // becomes the step's result.
        component.NumberStylesRecordArrayElementFixup();
        bool result = component.ReadThroughBase(reader);
        exitKind = 0;
        return result;
    }
    /// <summary>
    /// Static steps cannot use base, and calling Read on the instance would dispatch to the most
    /// derived override, so this wrapper is what reaches GH_Component's own Read.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);
    private static System.Collections.Generic.Dictionary<string, object> ReturnNullDictionaryStep(ref int nextState, ref int exitKind, ref int exitTarget) {
        exitKind = 0;
        return null;
    }
    private static void LoadFilesStepBegin(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref object sync, ref string[] paths, ref int loaded, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName filter, ref string[] pending, ref int index, ref string path, ref string relativePath, ref string name, ref string extension, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component) {
        int none = 0;
        loaded = none;
        // Builds the path filter from the folder before the loop starts.
        GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName created = GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName.DefineLabelGetFunctionPointer(folder);
        filter = created;
        // The stored file list is emptied first so a load replaces earlier entries instead of
        // adding to them.
        component.TrimExperimentRangeWorker.Clear();
        string[] all = paths;
        // pending refers to the same array as paths, not a copy.
        pending = all;
        int first = 0;
        index = first;
        nextState = 111;
    }
    private static void RefreshOthersStepBegin(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool enabled) {
        // The struct enumerator is stored through the ref so later steps advance this same
        // instance.
        System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator created = component.IsPunctuationNextSpinWillYield().GetEnumerator();
        enumerator = created;
        nextState = 209;
    }
    private static bool ReadStepCheckEmpty(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string key, ref object sync, ref Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string fileName, ref string relativePath, ref System.DateTime modified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref byte[] bytes, ref Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref string content, ref string text, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
        // Whitespace-only or null text gives 56, and any other text gives 55.
        int state = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 55;
        nextState = state;
        bool result = default;
        return result;
    }
    private static bool CheckResultStepReturn(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref bool result, ref string first, ref string second) {
        // Returns the value that earlier steps left in the by-ref result; first and second are not
        // read.
        bool value = result;
        exitKind = 0;
        return value;
    }
    private static void ScriptFileRenamedStepExit(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEBaseComponent.CrossAppDomaingetDeclaredProperties closure, CodeIDEBaseComponent component, System.IO.RenamedEventArgs args) {
        exitKind = 0;
    }
    private static System.Collections.Generic.List<CodeIDEBaseComponent> CollectComponentsStepReturn(ref int nextState, ref int exitKind, ref int exitTarget, ref Grasshopper.Kernel.GH_Document document, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component) {
        // Hands back whatever list the earlier steps stored in components.
        System.Collections.Generic.List<CodeIDEBaseComponent> result = components;
        exitKind = 0;
        return result;
    }
    private static void DrawPreviewStepExit(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) {
        exitKind = 0;
    }
    private static void DrawViewportWiresStepBase(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) {
        // Passes the same preview args on to DrawViewportWires and then ends.
        component.DrawViewportWires(args);
        exitKind = 0;
    }
    private static void RefreshOthersStepCheck(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool enabled) {
        // enabled gives 215 and disabled gives 216; the enumerator is left as it is.
        int state = (enabled ? 0 : 1) * 1 + 215;
        nextState = state;
    }
    private static void StartWatcherStepExitEarly(ref int nextState, ref int exitKind, ref int exitTarget, ref string folder, ref object sync, ref System.IO.FileSystemEventHandler changedHandler, ref System.IO.RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {
        exitKind = 0;
    }
    private static bool WriteStepLoopCheck(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object sync, ref Guid id, ref string[] paths, ref string folder, ref int count, ref CodeIDEBaseComponent.FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref Exception failure, ref int index, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName filter, ref string[] pending, ref int position, ref string path, ref string relativePath, ref string name, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder20, ref Exception writeFailure, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component) {
        // While position < pending.Length the result is -8 + 40 = 32, and once past the end it is
        // 40.
        int state = (position < pending.Length ? 1 : 0) * -8 + 40;
        nextState = state;
        bool result = default;
        return result;
    }
    private static string NormalizeNameStepSubstring(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] parts, ref int index, ref string part, string input) {
        // Drops the first character, so "_name" becomes "name" and a one-character part becomes
        // ""; Substring(1) throws on an empty part.
        string result = part.Substring(1);
        exitKind = 0;
        return result;
    }
    private static void ExportFilesStepBegin(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        string scriptFolder = component.GetScriptFolderPath();
        folder = scriptFolder;
        // Enumerates TrimExperimentRangeWorker directly, so adding to or removing from that list
        // before the loop ends makes MoveNext throw InvalidOperationException.
        System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator = component.TrimExperimentRangeWorker.GetEnumerator();
        files = enumerator;
        nextState = 75;
    }
    private static void ExportFilesStepCheckExists(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        // An existing target gives 80, which compares write times, and a missing one gives 81, the
        // same number the older-on-disk branch gives.
        int state = (System.IO.File.Exists(targetPath) ? 0 : 1) * 1 + 80;
        nextState = state;
    }
    private static void ExportFilesStepCheckBinary(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        // Binary content gives 2 + 92 = 94, and text gives 92.
        int state = (file.IsBinary ? 1 : 0) * 2 + 92;
        nextState = state;
    }
    private static Rhino.Geometry.BoundingBox ClippingBoxStepReturn(ref int nextState, ref int exitKind, ref int exitTarget, ref Rhino.Geometry.BoundingBox box, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component) {
        Rhino.Geometry.BoundingBox result = box;
        exitKind = 0;
        return result;
    }
    private static bool MatchIdentifierStepCompare(ref int nextState, ref int exitKind, ref int exitTarget, ref string identifier, CodeIDEBaseComponent component) {
        // Ordinal comparison is exact and case-sensitive; a match gives 183, a mismatch gives 184,
        // and a null on both sides counts as a match.
        int state = (string.Equals(component.AcosgetAll, identifier, System.StringComparison.Ordinal) ? 0 : 1) * 1 + 183;
        nextState = state;
        bool result = default;
        return result;
    }
    private static bool HasSameRuntimeGuid(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, CodeIDEBaseComponent other) {
        // Two components match only when their RuntimeGuid values are equal.
        bool result = component.RuntimeGuid == other.RuntimeGuid;
        exitKind = 0;
        return result;
    }
    private static string BrowseFileStepFail(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selected, string filter, string title) {
        // A dialog that was not confirmed leaves selected null before leaving through exitKind 4
        // toward 314.
        string none = null;
        selected = none;
        exitKind = 4;
        exitTarget = 314;
        string result = default;
        return result;
    }
    private static void RefreshOthersStepNotify(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool enabled) {
        component.dictionaryCreationThresholdITrackingHandler();
        exitKind = 0;
    }
    private static void StopWatchersStepDisposeFirst(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component) {
        // Same teardown order as StopWatchersStepDisposeSecond, and the watcher is then checked
        // with the same 280 or 281 choice as StopWatchersStepCheckSecond.
        component.SoapAttributeTypeSEPDateOrOffset.EnableRaisingEvents = false;
        component.SoapAttributeTypeSEPDateOrOffset.Dispose();
        component.SoapAttributeTypeSEPDateOrOffset = null;
        int state = (component.getDayOfYearDebuggerStepThroughAttribute == null ? 1 : 0) * 1 + 280;
        nextState = state;
    }
    private static bool ReturnFalseStepC(ref int nextState, ref int exitKind, ref int exitTarget) {
        bool result = false;
        exitKind = 0;
        return result;
    }
    private static void ExportFilesStepLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sync, ref string baseName, ref string fileName, ref string targetPath, ref string textContent, ref string existingContent, CodeIDEBaseComponent component) {
        // Leaves the export loop with exitKind 4 toward 100.
        exitKind = 4;
        exitTarget = 100;
    }
    private static void ScriptFileRenamedStepBegin(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEBaseComponent.CrossAppDomaingetDeclaredProperties closure, CodeIDEBaseComponent component, System.IO.RenamedEventArgs args) {
        // The closure object is created before the check and captures the component for later use.
        closure = new CodeIDEBaseComponent.CrossAppDomaingetDeclaredProperties {
            RequireBracesAbbreviatedMonthGenitiveNames = component,
        };
        // RenamedEventArgs.FullPath holds the new path; a script watcher file gives 2 + 350 = 352,
        // and any other gives 350.
        int state = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 350;
        nextState = state;
    }
    private static void DocumentContextStepCheckPath(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, Grasshopper.Kernel.GH_DocumentContext context, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document) {
        // A path that is null or empty gives 289, and one that is set gives 290, which leads to
        // deleting the folder.
        int state = (string.IsNullOrEmpty(component.GetDateTimeArrayGetInterfaceMap) ? 0 : 1) * 1 + 289;
        nextState = state;
    }
    private static void FileSizeStepNext(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] paths, ref int index, ref string path, ref System.IO.FileInfo info, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref object sync, CodeIDEBaseComponent component) {
        // With three paths and index 2, the increment gives 3 and the check gives 119; while
        // entries remain it gives -5 + 119 = 114.
        int advanced = index + 1;
        index = advanced;
        int state = (index < paths.Length ? 1 : 0) * -5 + 119;
        nextState = state;
    }
}
