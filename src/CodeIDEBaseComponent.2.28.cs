/*
 * Static step helpers for CodeIDEBaseComponent, each performing one small action inside a larger
 * routine whose locals it receives by reference. Every step works in one of two ways: it branches
 * by writing the next value into state, or it finishes by setting exitMode, and sometimes
 * exitTarget, for the caller to act on. The steps cover reading and writing serialized file
 * entries through GH_IReader and GH_IWriter, exporting files into a directory tree, building a
 * menu from settings entries, watching the script file, closing an editor process, picking a file
 * through a dialog, and reacting to document events. Shared state lives on the component: the
 * editor process field, the file watcher field, an atomically incremented counter and a file
 * content collection that is cleared before it is refilled. A caller must run the steps in the
 * order given by the state values they write, and read exitMode and exitTarget after each one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GhostWriter.src;
using GH_IO.Serialization;
using static GhostWriter.src.DSACspObjectIOException;
using static GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions;

namespace GhostWriter
{
    /// <summary>
    /// Base class for all Ghost Code components with IDE integration
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Records that the export loop is leaving, with exit mode 5 and target 100. The loop's
        /// locals (target directory, file enumerator, current file, paths and contents) pass
        /// through unchanged, so a caller that resumes after this exit still holds them.
        /// </summary>
        private static void ExportFilesExit(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string targetDirectory, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string baseName, ref string fileName, ref string targetPath, ref string content, ref string existingContent, CodeIDEBaseComponent component)
        {
            exitMode = 5;
            exitTarget = 100;
        }

        /// <summary>
        /// Advances the settings entry enumerator and sets state to 67 when another entry exists,
        /// or 69 when the list is exhausted. List&lt;T&gt;.Enumerator is a struct, so it must come
        /// in by ref. A copy would advance only itself, and the caller would loop on the same entry
        /// forever.
        /// </summary>
        private static void MenuEntriesMoveNext(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref CodeIDEBaseComponent.AlreadyInstalledReadToEndAsyncd closure, ref int count, ref DefaultInterpolatedStringHandler labelBuilder, ref object lockObject, ref string label, ref getEncodingVariantType settings, ref ToolStripMenuItem item, ref List<AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions>.Enumerator entries, ref AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions entry, ref CodeIDEBaseComponent.useApmPatternFreeBufferStillTooYoung itemClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            state = entries.MoveNext() ? 67 : 69;
        }

        /// <summary>
        /// Interlocked.Increment gives each watcher event its own counter value even when events
        /// arrive on several threads at once. The value is stored in the closure before Task.Run
        /// starts, so the background delegate reads the number taken for this event and not a later
        /// one.
        /// </summary>
        private static void ScheduleWatcherReload(ref int state, ref int exitMode, ref int exitTarget, ref CodeIDEBaseComponent.BitArraysetAsBstr closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure.getUnicodeExceptionDispatchInfo = Interlocked.Increment(ref component.GetTypeInfoNameMatchServicing);
            Task.Run(new Action(closure.getIsEmptyLdelemRef));
            exitMode = 0;
        }

        /// <summary>
        /// Branches to 45 when a component id was read and to 46 when it is Guid.Empty. The bool
        /// return is a placeholder, so callers must follow state, not the return value.
        /// </summary>
        private static bool ReadCheckComponentId(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string text, ref object lockObject, ref Guid componentId, ref int count, ref int index, ref DefaultInterpolatedStringHandler idBuilder, ref string fileName, ref string content, ref DateTime timestamp, ref bool found, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler timeBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref byte[] data, ref Exception readError, ref DefaultInterpolatedStringHandler contentBuilder, ref string key, ref string value, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = componentId != Guid.Empty ? 45 : 46;
            return default;
        }

        /// <summary>
        /// Passes the message to a static notice helper and exits with mode 0. The enabled, changed
        /// and option values are neither read nor modified here.
        /// </summary>
        private static void ShowToggleNotice(ref int state, ref int exitMode, ref int exitTarget, ref string message, ref bool enabled, ref bool changed, ref ArgumentInvalidArgumentForComparisonHaveTime option, CodeIDEBaseComponent component)
        {
            GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected.PreferredBitStringBuilderAnsi.DNDSAnnotation(message);
            exitMode = 0;
        }

        /// <summary>
        /// Exits the line-reading routine with mode 3 and returns false. The success flag and the
        /// open stream are left exactly as they are, so any cleanup must happen in whatever step
        /// runs after this exit.
        /// </summary>
        private static bool ReadLinesExit(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            exitMode = 3;
            return default;
        }

        /// <summary>
        /// Forwards the event to the instance handler and passes the document first, then the
        /// context. This is the reverse of this method's own parameter order.
        /// </summary>
        private static void ForwardDocumentContextChanged(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exitMode = 0;
        }

        /// <summary>
        /// Leaves the menu-building routine with exit mode 4 and target 71. The entry enumerator is
        /// left undisposed here.
        /// </summary>
        private static void MenuBuildExit(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref CodeIDEBaseComponent.AlreadyInstalledReadToEndAsyncd closure, ref int count, ref DefaultInterpolatedStringHandler labelBuilder, ref object lockObject, ref string label, ref getEncodingVariantType settings, ref ToolStripMenuItem item, ref List<AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions>.Enumerator entries, ref AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions entry, ref CodeIDEBaseComponent.useApmPatternFreeBufferStillTooYoung itemClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exitMode = 4;
            exitTarget = 71;
        }

        /// <summary>
        /// Fetches the component list from the component and keeps that list's enumerator in the
        /// caller's variable, so later ComponentsMoveNext calls advance this same struct. The
        /// enumerator starts before the first element, so state 258 must lead to a MoveNext before
        /// Current is read.
        /// </summary>
        private static void BeginComponentEnumeration(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref string filePath, ref string json, ref string scriptName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.ResolvedAssembliesAssemblyRequestpermissionSetID().GetEnumerator();
            components = enumerator;
            state = 258;
        }

        /// <summary>
        /// Applies the off setting by passing false to the component and then finishes with mode 0.
        /// </summary>
        private static void ApplySettingsOff(ref int state, ref int exitMode, ref int exitTarget, ref getEncodingVariantType settings, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.GetDirectoryNamesVARFLAGFDISPLAYBIND(false);
            exitMode = 0;
        }

        /// <summary>
        /// Copies the chosen path from the dialog into selectedPath, which is where the result is
        /// delivered, because the return value is always null. This must run after
        /// CreateOpenFileDialog has filled dialog. It leaves with mode 2 and target 314.
        /// </summary>
        private static string ReadSelectedFileName(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            string fileName = ((FileDialog)dialog).FileName;
            selectedPath = fileName;
            exitMode = 2;
            exitTarget = 314;
            return default;
        }

        /// <summary>
        /// Calls the component's load routine first, then exits with mode 3 and target 268. If that
        /// call throws, neither exit value is set.
        /// </summary>
        private static void LoadSettingsThenExit(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref string filePath, ref string json, ref string scriptName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.ConsistencyGuaranteeIsCompliant();
            exitMode = 3;
            exitTarget = 268;
        }

        /// <summary>
        /// Ends the editor-launch routine without starting anything. It returns a null Process with
        /// exit mode 0, so callers must handle a null result.
        /// </summary>
        private static Process StartEditorFailed(ref int state, ref int exitMode, ref int exitTarget, ref string editorPath, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler argumentBuilder, CodeIDEBaseComponent component, string filePath)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Routes the current file by its IsBinary flag: binary files go to state 84 and text files
        /// to 82.
        /// </summary>
        private static void CheckFileIsBinary(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string targetDirectory, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string baseName, ref string fileName, ref string targetPath, ref string content, ref string existingContent, CodeIDEBaseComponent component)
        {
            state = file.IsBinary ? 84 : 82;
        }

        /// <summary>
        /// Resets the written-entry count to zero before the serialization loop at state 29 starts
        /// counting. Without this reset a count left from an earlier pass would carry over.
        /// </summary>
        private static bool ResetWriteCount(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref Guid componentId, ref string[] parts, ref string text, ref int count, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler idBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler sourceBuilder, ref DefaultInterpolatedStringHandler hashBuilder, ref DefaultInterpolatedStringHandler sizeBuilder, ref DefaultInterpolatedStringHandler timeBuilder, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref Exception writeError, ref int index, ref BgeUnSystemDefinedImpl entry, ref string[] entryParts, ref int entryIndex, ref string key, ref string value, ref string extension, ref string relativePath, ref DefaultInterpolatedStringHandler keyBuilder, ref string content, ref DefaultInterpolatedStringHandler entryBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref DefaultInterpolatedStringHandler extensionBuilder, ref DefaultInterpolatedStringHandler relativePathBuilder, ref DefaultInterpolatedStringHandler contentBuilder, ref byte[] data, ref DefaultInterpolatedStringHandler dataBuilder, ref DefaultInterpolatedStringHandler encodingBuilder, ref DefaultInterpolatedStringHandler lengthBuilder, ref DefaultInterpolatedStringHandler summaryBuilder, ref Exception serializationError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            count = 0;
            state = 29;
            return default;
        }

        /// <summary>
        /// Parses the serialized string into an entry and clears the component's collection before
        /// it is refilled, so entries from an earlier read cannot remain mixed with the new ones.
        /// entryLines shares the same array reference as lines and is not a copy. count and index
        /// both start at 0, and the loop continues at state 111.
        /// </summary>
        private static void ParseSerializedEntries(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string serialized, ref object lockObject, ref string[] lines, ref int count, ref BgeUnSystemDefinedImpl entry, ref string[] entryLines, ref int index, ref string relativePath, ref string extension, ref string fileName, ref string fullPath, ref string content, ref byte[] data, ref Exception readError, CodeIDEBaseComponent component)
        {
            int t = 0;
            count = t;
            BgeUnSystemDefinedImpl u = DSACspObjectIOException.BgeUnSystemDefinedImpl.AsDateReadAttributes(serialized);
            entry = u;
            component.ISerializationRootObjectFHidden.Clear();
            string[] v = lines;
            entryLines = v;
            int w = 0;
            index = w;
            state = 111;
        }

        /// <summary>
        /// The directory is taken from the script path whether or not the file exists, so later
        /// steps always have it. The existence check then picks state 232 for an existing file and
        /// 231 otherwise.
        /// </summary>
        private static void ResolveScriptDirectory(ref int state, ref int exitMode, ref int exitTarget, ref string directory, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string scriptPath = component.GetScriptFilePath();
            directory = Path.GetDirectoryName(scriptPath);
            state = File.Exists(scriptPath) ? 232 : 231;
        }

        /// <summary>
        /// Branches to 22 when the split produced no parts and to 31 otherwise. parts must be
        /// non-null here, because reading Length on null throws.
        /// </summary>
        private static bool CheckPartsPresent(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref Guid componentId, ref string[] parts, ref string text, ref int count, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler idBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler sourceBuilder, ref DefaultInterpolatedStringHandler hashBuilder, ref DefaultInterpolatedStringHandler sizeBuilder, ref DefaultInterpolatedStringHandler timeBuilder, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref Exception writeError, ref int index, ref BgeUnSystemDefinedImpl entry, ref string[] entryParts, ref int entryIndex, ref string key, ref string value, ref string extension, ref string relativePath, ref DefaultInterpolatedStringHandler keyBuilder, ref string content, ref DefaultInterpolatedStringHandler entryBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref DefaultInterpolatedStringHandler extensionBuilder, ref DefaultInterpolatedStringHandler relativePathBuilder, ref DefaultInterpolatedStringHandler contentBuilder, ref byte[] data, ref DefaultInterpolatedStringHandler dataBuilder, ref DefaultInterpolatedStringHandler encodingBuilder, ref DefaultInterpolatedStringHandler lengthBuilder, ref DefaultInterpolatedStringHandler summaryBuilder, ref Exception serializationError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = parts.Length == 0 ? 22 : 31;
            return default;
        }

        /// <summary>
        /// Asks the component whether the editor can be used and continues at 301 when it can, or
        /// 302 when it cannot. The editor and file paths are not read in this step.
        /// </summary>
        private static Process CheckEditorAvailable(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, string editorPath, string filePath)
        {
            state = component.COREIOThrowExceptionForHR() ? 301 : 302;
            return default;
        }

        /// <summary>
        /// An empty settings entry list leads to state 14 and any entries lead to 15. This lets the
        /// menu code tell the no-entries case apart from the normal one.
        /// </summary>
        private static void CheckSettingsEntries(ref int state, ref int exitMode, ref int exitTarget, ref object lockObject, getEncodingVariantType settings, CodeIDEBaseComponent component)
        {
            state = settings.Entries.Count == 0 ? 14 : 15;
        }

        /// <summary>
        /// Expects the process field to be non-null, which CheckEditorProcess tests first.
        /// CloseMainWindow only sends a close request to the main window and does not wait for it.
        /// The field is then disposed and cleared so that a later check sees no editor.
        /// </summary>
        private static void CloseEditorProcess(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component)
        {
            component.GetPrimaryInteropAssemblyVersionString.CloseMainWindow();
            component.GetPrimaryInteropAssemblyVersionString.Dispose();
            component.GetPrimaryInteropAssemblyVersionString = null;
            exitMode = 0;
        }

        /// <summary>
        /// Creates the dialog and hands it to the caller, which owns it until DisposeOpenFileDialog
        /// releases it. The title and filter are not applied in this step, and the routine
        /// continues at state 308.
        /// </summary>
        private static string CreateOpenFileDialog(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            OpenFileDialog newDialog = new OpenFileDialog();
            dialog = newDialog;
            state = 308;
            return default;
        }

        /// <summary>
        /// Compares the names ordinally while ignoring case, so "Main.cs" and "main.CS" match. The
        /// static string.Equals accepts nulls: two nulls are equal, and a null compared with any
        /// string is not. The answer goes into result, the exit is mode 6 with target 171, and the
        /// return value is only a placeholder.
        /// </summary>
        private static bool CompareNames(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref bool result, ref string first, ref string second)
        {
            bool h = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            result = h;
            exitMode = 6;
            exitTarget = 171;
            bool i = default;
            return i;
        }

        /// <summary>
        /// Checks the current extension against the shared txtExts set. A listed extension goes to
        /// state 106 and any other to 107.
        /// </summary>
        private static void CheckTextExtension(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string serialized, ref object lockObject, ref string[] lines, ref int count, ref BgeUnSystemDefinedImpl entry, ref string[] entryLines, ref int index, ref string relativePath, ref string extension, ref string fileName, ref string fullPath, ref string content, ref byte[] data, ref Exception readError, CodeIDEBaseComponent component)
        {
            state = txtExts.Contains(extension) ? 106 : 107;
        }

        /// <summary>
        /// A null or empty script path leads to state 324 and a set path to 321.
        /// </summary>
        private static void CheckScriptPathSet(ref int state, ref int exitMode, ref int exitTarget, ref getEncodingVariantType settings, ref object lockObject, CodeIDEBaseComponent component)
        {
            state = string.IsNullOrEmpty(component.EntryPointNotFoundExceptionHostProtectionPermission) ? 324 : 321;
        }

        /// <summary>
        /// Ends the watcher setup with mode 0. The directory and the event handlers built earlier
        /// are left in the caller's variables.
        /// </summary>
        private static void WatcherSetupExit(ref int state, ref int exitMode, ref int exitTarget, ref string directory, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Sets result to null before leaving with mode 5 and target 176. A caller that reads
        /// result after this exit therefore gets null and not a partly built string.
        /// </summary>
        private static string ClearResultExit(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<string> lines, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
            result = null;
            exitMode = 5;
            exitTarget = 176;
            return default;
        }

        /// <summary>
        /// Expires the component passed in and asks Grasshopper to schedule a new solution. The
        /// enumerator and current item are not touched, so this step runs once per call and not
        /// once per item.
        /// </summary>
        private static void ExpireComponent(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            exitMode = 0;
        }

        private static void CheckFileIsBinaryForExport(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string targetDirectory, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string baseName, ref string fileName, ref string targetPath, ref string content, ref string existingContent, CodeIDEBaseComponent component)
        {
            state = file.IsBinary ? 94 : 92;
        }

        /// <summary>
        /// Advances the shared component enumerator and continues at 259 while items remain, or 261
        /// once it is exhausted.
        /// </summary>
        private static void ComponentsMoveNext(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref string filePath, ref string json, ref string scriptName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = components.MoveNext() ? 259 : 261;
        }

        /// <summary>
        /// Sends the message to the static notice helper and exits with mode 0. The option value is
        /// not used.
        /// </summary>
        private static void ShowNotice(ref int state, ref int exitMode, ref int exitTarget, ref string message, ref ArgumentInvalidArgumentForComparisonHaveTime option, CodeIDEBaseComponent component)
        {
            GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected.PreferredBitStringBuilderAnsi.DNDSAnnotation(message);
            exitMode = 0;
        }

        /// <summary>
        /// The attempt counter is increased before the test. Starting from 0, attempts 1 through 4
        /// return to state 186 to try again, and when the counter reaches 5 the routine goes to
        /// 203. That allows at most five tries in all.
        /// </summary>
        private static bool IncrementRetry(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            int next = attempt + 1;
            attempt = next;
            state = attempt < 5 ? 186 : 203;
            return default;
        }

        /// <summary>
        /// The recompute flag is ignored, and ExpireSolution is always called with true.
        /// </summary>
        private static void ExpireAfterChange(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, bool recompute)
        {
            component.ExpireSolution(true);
            exitMode = 0;
        }

        /// <summary>
        /// File.Delete does not throw when the file is already gone, so a missing settings file
        /// does not turn into an error here. It leaves with mode 3 and target 267, the same exit
        /// that SkipSettingsFile uses.
        /// </summary>
        private static void DeleteSettingsFile(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref string filePath, ref string json, ref string scriptName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            File.Delete(filePath);
            exitMode = 3;
            exitTarget = 267;
        }

        /// <summary>
        /// A live editor process leads to state 282, where it can be closed, and no process leads
        /// to 283.
        /// </summary>
        private static void CheckEditorProcess(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component)
        {
            state = component.GetPrimaryInteropAssemblyVersionString != null ? 282 : 283;
        }

        /// <summary>
        /// An empty RuntimeGuid means the component has not yet been given an id, and it branches
        /// to 5. A component that already has an id goes to 6.
        /// </summary>
        private static void CheckRuntimeGuid(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            state = component.RuntimeGuid == Guid.Empty ? 5 : 6;
        }

        /// <summary>
        /// Counts the components in the list that match the component's predicate. Count walks the
        /// entire list, so this costs one full pass each time it is called.
        /// </summary>
        private static int CountMatchingComponents(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component)
        {
            int count = component.ResolvedAssembliesAssemblyRequestpermissionSetID().Count(component.GetApplicationManifestBytesSymmetricAlgorithm);
            exitMode = 0;
            return count;
        }

        /// <summary>
        /// Tests the file's old full path, meaning the name before the rename. A rename that moves
        /// the watched file away is caught at state 352, and other renames go to 351.
        /// </summary>
        private static void CheckRenamedFile(ref int state, ref int exitMode, ref int exitTarget, ref CodeIDEBaseComponent.InvalidCultureNameEntryPointIdentity closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            state = component.IsScriptWatcherFile(args.OldFullPath) ? 352 : 351;
        }

        /// <summary>
        /// Ends the read routine with mode 0 and leaves text in place for the caller.
        /// </summary>
        private static void ReadFileExit(ref int state, ref int exitMode, ref int exitTarget, ref CodeIDEBaseComponent.setPercentPositivePatternReadBlockAsyncInternald stateMachine, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// A fresh RuntimeGuid is assigned before AddedToDocument, so the base handler and the
        /// steps after it see the new id. Message shows the script name under the component.
        /// RestoreInDocument follows the same order but keeps the existing id.
        /// </summary>
        private static void InitializeInDocument(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.SetObjectDataIgnoreCase();
            exitMode = 0;
        }

        /// <summary>
        /// Ends the preview drawing routine with mode 0 without drawing anything.
        /// </summary>
        private static void DrawPreviewExit(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Skips the settings file, leaving with the same mode 3 and target 267 as
        /// DeleteSettingsFile so both paths rejoin at one point.
        /// </summary>
        private static void SkipSettingsFile(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref object lockObject, ref string filePath, ref string json, ref string scriptName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitMode = 3;
            exitTarget = 267;
        }

        /// <summary>
        /// Returns the text gathered by earlier steps, which may be null if none was read, and
        /// exits with mode 0.
        /// </summary>
        private static string ReturnText(ref int state, ref int exitMode, ref int exitTarget, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            string result = text;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Loops over the read entries: with count 3, indices 0, 1 and 2 go to state 47, and index
        /// 3 goes on to 53.
        /// </summary>
        private static bool CheckReadIndex(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string text, ref object lockObject, ref Guid componentId, ref int count, ref int index, ref DefaultInterpolatedStringHandler idBuilder, ref string fileName, ref string content, ref DateTime timestamp, ref bool found, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler timeBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref byte[] data, ref Exception readError, ref DefaultInterpolatedStringHandler contentBuilder, ref string key, ref string value, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = index < count ? 47 : 53;
            return default;
        }

        /// <summary>
        /// Advances the file enumerator by ref, so the export loop keeps its position. The next
        /// file goes to state 76, and an exhausted list ends the export at 98.
        /// </summary>
        private static void ExportFilesMoveNext(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string targetDirectory, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string baseName, ref string fileName, ref string targetPath, ref string content, ref string existingContent, CodeIDEBaseComponent component)
        {
            state = files.MoveNext() ? 76 : 98;
        }

        /// <summary>
        /// Control.Invoke runs the delegate on the editor's UI thread and blocks until it finishes.
        /// When no document editor exists, the step returns quietly and skips the call.
        /// </summary>
        private static void InvokeOnEditor(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component)
        {
            Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            if (editor == null)
            {
                exitMode = 0;
                return;
            }
            editor.Invoke(new Action(component.AssemblyReferenceDependentAssemblyEntrygetProduceLegacyHmacValues));
            exitMode = 0;
        }

        /// <summary>
        /// Disposes the component enumerator once the loop is done and exits with mode 4.
        /// </summary>
        private static void DisposeComponentEnumerator(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            components.Dispose();
            exitMode = 4;
        }

        /// <summary>
        /// Same sequence as InitializeInDocument but without a new RuntimeGuid, so a component that
        /// already has an id keeps it.
        /// </summary>
        private static void RestoreInDocument(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.SetObjectDataIgnoreCase();
            exitMode = 0;
        }

        /// <summary>
        /// Requires the script path to be non-null, because Length is read directly. A non-empty
        /// path continues at 17 and an empty one at 18.
        /// </summary>
        private static string CheckScriptPathLength(ref int state, ref int exitMode, ref int exitTarget, ref string result, ref ReadOnlySpan<char> head, ref ReadOnlySpan<char> tail, ref object lockObject, ref Guid componentId, CodeIDEBaseComponent component)
        {
            state = component.EntryPointNotFoundExceptionHostProtectionPermission.Length > 0 ? 17 : 18;
            return default;
        }

        /// <summary>
        /// Snapshots the document's components of this type that pass the component's filter.
        /// ToList copies them so later document edits do not change the list. It continues at 141
        /// when the component itself is in the snapshot and at 140 when it is not.
        /// </summary>
        private static List<CodeIDEBaseComponent> FindSiblingComponents(ref int state, ref int exitMode, ref int exitTarget, ref GH_Document document, ref List<CodeIDEBaseComponent> siblings, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> found = document.Objects.OfType<CodeIDEBaseComponent>().Where(component.GetObjectUriSubcategoryMembership).ToList();
            siblings = found;
            state = siblings.Contains(component) ? 141 : 140;
            return default;
        }

        /// <summary>
        /// Expects a live watcher, as confirmed by CheckScriptWatcher. Events are switched off
        /// before Dispose so that no change event fires during teardown, and the field is then
        /// cleared. It then branches on the second field: 280 when it is set and 281 when it is
        /// null.
        /// </summary>
        private static void DisposeScriptWatcher(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component)
        {
            component.StrongNameKeyGenControlFlags.EnableRaisingEvents = false;
            component.StrongNameKeyGenControlFlags.Dispose();
            component.StrongNameKeyGenControlFlags = null;
            state = component.IReadOnlyCollectionReleaseMutex != null ? 280 : 281;
        }

        /// <summary>
        /// baseName is derived but not used in the new name. The name is the component identifier
        /// plus the original extension, so "main.py" with identifier "abc" becomes "abc.py" under
        /// targetDirectory and the file's RelativePath. The step goes to 79 when that folder exists
        /// and to 78 when it must be created.
        /// </summary>
        private static void BuildExportPath(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref string targetDirectory, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string baseName, ref string fileName, ref string targetPath, ref string content, ref string existingContent, CodeIDEBaseComponent component)
        {
            baseName = Path.GetFileNameWithoutExtension(file.FileName);
            string json = component.GetComponentIdentifier + Path.GetExtension(file.FileName);
            fileName = json;
            string array = Path.Combine(targetDirectory, file.RelativePath, fileName);
            targetPath = array;
            state = Directory.Exists(Path.GetDirectoryName(targetPath)) ? 79 : 78;
        }

        /// <summary>
        /// Releases the dialog created by CreateOpenFileDialog and exits with mode 4. The chosen
        /// path must already be copied into selectedPath before this runs.
        /// </summary>
        private static string DisposeOpenFileDialog(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            ((IDisposable)dialog).Dispose();
            exitMode = 4;
            return default;
        }

        /// <summary>
        /// Branches to 278, where DisposeScriptWatcher tears down the watcher, only when one
        /// exists, and otherwise to 279.
        /// </summary>
        private static void CheckScriptWatcher(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component)
        {
            if (component.StrongNameKeyGenControlFlags != null)
                state = 278;
            else
                state = 279;
        }

        /// <summary>
        /// The flag is false while the deserialized content is restored and true again afterwards.
        /// If the restore throws, the flag stays false. Files are then ensured and the openEditor
        /// choice is applied, in that order. componentId, scriptName and isNew are not used.
        /// </summary>
        private static void RestoreScriptState(ref int state, ref int exitMode, ref int exitTarget, CodeIDEBaseComponent component, Guid componentId, string scriptName, bool isNew, bool openEditor)
        {
            component.ValuesAndNamesF = false;
            component.RestoreDeserialisedFileContent();
            component.ValuesAndNamesF = true;
            component.EnsureScriptFiles();
            component.APPXFLAGSINITIALIZEDO(openEditor);
            component.TopByteArrayTypeInfo();
            component.TextWriterSourceName();
            exitMode = 0;
        }

        /// <summary>
        /// A non-zero result from the component's check means there are pending changes and leads
        /// to state 144. Zero leads to 143.
        /// </summary>
        private static void CheckPendingChanges(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref Guid componentId, ref string scriptName, ref CodeIDEBaseComponent.getViewAccessControlNumLocalTimeMark stateMachine, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            int pending = component.GetAuditRulesKeySpec() != 0 ? 1 : 0;
            state = pending != 0 ? 144 : 143;
            return;
        }

        /// <summary>
        /// Branches to 197 when a line enumerator exists and to 198 when none was created.
        /// </summary>
        private static bool CheckLinesEnumerator(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            state = lines != null ? 197 : 198;
            return default;
        }

        /// <summary>
        /// Sends the read loop back to state 194 so it tries again, and returns false as a
        /// placeholder.
        /// </summary>
        private static bool ReadLinesRetry(ref int state, ref int exitMode, ref int exitTarget, Exception pendingException, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            state = 194;
            return default;
        }
    }
}
