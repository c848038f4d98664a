/*
 * Steps of several state-machine routines for a Grasshopper script-editor component. The routines
 * write stored files to disk, parse a saved GUID, match input and output parameters to
 * definitions, walk components, open the script folder and reset the runtime. Each static step
 * gets the routine's shared locals by reference, does one small piece of work, then writes the
 * next state number into state or sets exitState (and sometimes spare) to leave. Branches are
 * encoded arithmetically: a condition becomes 0 or 1, which is scaled and offset, so (more ? 1 :
 * 0) * -22 + 108 picks 86 or 108. All steps of one routine share one parameter list, so
 * enumerators, paths and builders persist from step to step.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#pragma warning disable

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes the current file's bytes to the resolved target path, then advances the file
        /// enumerator. If another file follows, the next state is 1 * -22 + 108 = 86; at the end of
        /// the list it is 108. BuildTargetPathStep computes the same value when it skips a file, so
        /// both the written and the skipped paths rejoin the loop at the same place.
        /// </summary>
        private static void WriteBinaryFileStep(ref int state, ref int exitState, ref int spare, Exception error, ref string outputFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncObject, ref string relativePath, ref string fileName, ref string directory, ref string targetDirectory, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Requires BinaryContent to be non-null. CheckBinaryContentStep routes null content to
            // 107 instead, so this line only runs for files that have bytes.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            state = (files.MoveNext() ? 1 : 0) * -22 + 108;
        }

        /// <summary>
        /// Despite the Process return type, this step returns default and only chooses a branch
        /// from the value-list check.
        /// </summary>
        private static Process StartProcessCheckStep(ref int state, ref int exitState, ref int spare, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            int hasValues = component.DefaultInterfaceGetValueList() ? 0 : 1;
            // DefaultInterfaceGetValueList true gives 0 + 382 = 382; false gives 383.
            state = hasValues * 1 + 382;
            return default;
        }

        /// <summary>
        /// Ends its routine with false and changes nothing else; the path argument is not read.
        /// </summary>
        private static bool ResetResultStep(ref int state, ref int exitState, ref int spare, ref string path, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Nulls the shared text local and exits with code 5. This is the only step here that also
        /// writes spare (221) as it exits.
        /// </summary>
        private static string ClearReferenceStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<string> lines, ref string text, ref object syncObject, CodeIDEBaseComponent component)
        {
            string cleared = null; text = cleared;
            exitState = 5;
            spare = 221;
            return default;
        }

        /// <summary>
        /// Branches on whether the text has content; the found and source references are not
        /// touched here.
        /// </summary>
        private static bool CheckTextStep(ref int state, ref int exitState, ref int spare, Exception error, ref bool found, ref string source, ref string text)
        {
            int isEmpty = string.IsNullOrWhiteSpace(text) ? 0 : 1;
            // Blank, null or whitespace-only text gives 0 + 211 = 211; any other text gives 212.
            // The local name does not match the branch: 0 stands for blank.
            state = isEmpty * 1 + 211;
            return default;
        }

        /// <summary>
        /// Hands the selected menu entry to the component and ends the routine. The entryInfo and
        /// text locals are carried through unchanged.
        /// </summary>
        private static void ApplyMenuEntryStep(ref int state, ref int exitState, ref int spare, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace menuEntry, ref NullableAsType.getLocalPathgetIsSet entryInfo, ref string text, CodeIDEBaseComponent component)
        {
            component.TaskContinuationOptionsGenericParameter(menuEntry);
            exitState = 0;
        }

        /// <summary>
        /// Exits at once without touching the folder, lock object or either watcher handler.
        /// </summary>
        private static void WatcherSetupStep(ref int state, ref int exitState, ref int spare, ref string folder, ref object syncObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Collects the script folder and two checks on it into the shared locals before branching.
        /// OpenEditorStep runs the same two checks again on its own.
        /// </summary>
        private static void CheckScriptFolderStep(ref int state, ref int exitState, ref int spare, ref string scriptFolder, ref bool folderReady, ref bool folderWritable, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData editorInfo, CodeIDEBaseComponent component)
        {
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            bool ready = NodeAllowDecimalPoint.SetWindowPositiongetApplicationBase.CMSSCHEMAVERSIONEras(scriptFolder);
            folderReady = ready;
            bool writable = WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.GetInternalAppIdgetWritableType(scriptFolder);
            folderWritable = writable;
            // A ready folder gives 1 * 2 + 358 = 360; a folder that is not ready gives 358. The
            // writable result is stored but plays no part in this branch.
            state = (folderReady ? 1 : 0) * 2 + 358;
        }

        /// <summary>
        /// Advances the component enumerator of the settings routine. Another component gives -2 +
        /// 347 = 345; the end of the list gives 347.
        /// </summary>
        private static void NextComponentStep(ref int state, ref int exitState, ref int spare, Exception error, ref object syncObject, ref string settingsPath, ref string settingsText, ref string oldPath, ref System.Text.Json.JsonDocumentOptions documentOptions, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement rootElement, ref System.Text.Json.JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = (components.MoveNext() ? 1 : 0) * -2 + 347;
        }

        /// <summary>
        /// Disables the component through EnumResultTrue(false) and shows the plain script name as
        /// its message, clearing any earlier status text.
        /// </summary>
        private static void DisableAndResetMessageStep(ref int state, ref int exitState, ref int spare, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace menuEntry, ref object syncObject, CodeIDEBaseComponent component)
        {
            component.EnumResultTrue(false);
            component.Message = component.ScriptName;
            exitState = 0;
        }

        /// <summary>
        /// Returns whether the directory exists at the moment of the call, without creating it.
        /// </summary>
        private static bool DirectoryExistsStep(ref int state, ref int exitState, ref int spare, ref string directory, CodeIDEBaseComponent component)
        {
            bool exists = Directory.Exists(directory);
            exitState = 0;
            return exists;
        }

        /// <summary>
        /// Only selects a branch; the text local and the lock object are not used.
        /// </summary>
        private static string CheckFileInfoStep(ref int state, ref int exitState, ref int spare, ref string text, ref object syncObject, CodeIDEBaseComponent component)
        {
            // Empty or whitespace file info gives 1 + 195 = 196; existing file info gives 195.
            state = (string.IsNullOrWhiteSpace(component.FileInfoResultHandlerConverter) ? 1 : 0) * 1 + 195;
            return default;
        }

        /// <summary>
        /// Entry step of the settings routine: jumps straight to 341 and leaves every local as the
        /// caller passed it.
        /// </summary>
        private static void ComponentConfigEntryStep(ref int state, ref int exitState, ref int spare, Exception error, ref object syncObject, ref string settingsPath, ref string settingsText, ref string oldPath, ref System.Text.Json.JsonDocumentOptions documentOptions, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement rootElement, ref System.Text.Json.JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = 341;
        }

        /// <summary>
        /// Parses the stored GUID text into runtimeGuid. On failure TryParse sets runtimeGuid to
        /// Guid.Empty.
        /// </summary>
        private static bool ParseGuidStep(ref int state, ref int exitState, ref int spare, Exception error, ref string guidText, ref object syncObject, ref Guid runtimeGuid, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder, ref string fileName, ref string relativePath, ref DateTime lastWriteTime, ref bool isBinary, ref DefaultInterpolatedStringHandler nameKeyBuilder, ref DefaultInterpolatedStringHandler pathKeyBuilder, ref DefaultInterpolatedStringHandler timeKeyBuilder, ref DefaultInterpolatedStringHandler binaryKeyBuilder, ref byte[] content, ref Exception readError, ref DefaultInterpolatedStringHandler contentKeyBuilder, ref string textContent, ref string message, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int invalidGuid = Guid.TryParse(guidText, out runtimeGuid) ? 0 : 1;
            // A valid GUID gives 0 * 2 + 51 = 51; an invalid or null string gives 53.
            state = invalidGuid * 2 + 51;
            return default;
        }

        /// <summary>
        /// Leaves the settings routine with exit code 4, the same code the other loop exit steps
        /// here use.
        /// </summary>
        private static void ComponentConfigExitStep(ref int state, ref int exitState, ref int spare, Exception error, ref object syncObject, ref string settingsPath, ref string settingsText, ref string oldPath, ref System.Text.Json.JsonDocumentOptions documentOptions, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement rootElement, ref System.Text.Json.JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitState = 4;
        }

        /// <summary>
        /// Loads the component's script file path into the shared local before comparing it with
        /// the changed path, so later steps can reuse it.
        /// </summary>
        private static bool CompareScriptFileStep(ref int state, ref int exitState, ref int spare, ref string scriptFilePath, CodeIDEBaseComponent component, string changedPath)
        {
            string path = component.GetScriptFilePath(); scriptFilePath = path;
            // Whether the two paths count as a match depends entirely on
            // TransformZoneIdentityPermission; this step passes its result through as the return
            // value.
            bool matches = TransformZoneIdentityPermission(changedPath, scriptFilePath);
            exitState = 0;
            return matches;
        }

        /// <summary>
        /// Returns the flag built up by the stream routine as its final result.
        /// </summary>
        private static bool ReturnFlagStep(ref int state, ref int exitState, ref int spare, Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            var result = flag;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Closes the parameter loop of the parameter-sync routine and leaves with exit code 4.
        /// </summary>
        private static void DisposeParamEnumeratorStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref CodeIDEBaseComponent.GetUserStoreForApplicationGetMany definition, ref IGH_Param parameter, ref List<IGH_Param>.Enumerator parameters, ref IGH_Param currentParameter, ref IGH_Param matchedParameter, ref object syncObject, bool isInput, CodeIDEBaseComponent component,
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
        {
            // Must run after the last MoveNext; Current is no longer read after this point.
            parameters.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Tests the current file's extension against txtExts to choose between text and binary
        /// handling while writing to the archive.
        /// </summary>
        private static bool CheckTextExtensionStep(ref int state, ref int exitState, ref int spare, Exception error, ref object syncObject, ref Guid runtimeGuid, ref string[] files, ref string filePath, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler builder1, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref DefaultInterpolatedStringHandler builder10, ref Exception writeError, ref int count, ref MagicVTUI.countInterrupt filter, ref string[] allFiles, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler builder11, ref string textContent, ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, ref byte[] content, ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int isText;
            // The match uses txtExts' own Contains, so any case rule comes from that collection.
            // The extension includes its leading dot, as Path.GetExtension returns it.
            if (txtExts.Contains(extension)) isText = 0; else isText = 1;
            // A listed text extension gives 41; anything else, including an empty extension, gives
            // 42.
            state = isText * 1 + 41;
            return default;
        }

        /// <summary>
        /// Routes the current output file by its IsBinary flag.
        /// </summary>
        private static void CheckBinaryStep(ref int state, ref int exitState, ref int spare, Exception error, ref string outputFolder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object syncObject, ref string relativePath, ref string fileName, ref string directory, ref string targetDirectory, ref string targetPath, CodeIDEBaseComponent component)
        {
            int isBinary = file.IsBinary ? 0 : 1;
            // Binary files go to 105, which leads to the null-content check before any write.
            // Other files go to 107.
            state = isBinary * 2 + 105;
        }

        /// <summary>
        /// Opens the script folder in the editor without preparing editor info. It passes null
        /// where OpenEditorStep may pass a prepared object.
        /// </summary>
        private static void OpenScriptFolderStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string scriptFolder, CodeIDEBaseComponent component)
        {
            var folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            // The component call comes first, then the static call on the folder, so both have run
            // before BeginOpenExisting receives the folder.
            component.MediaNextAddRule();
            WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.GetMethodBasesetCurrencyNegativePattern(scriptFolder);
            NodeAllowDecimalPoint.SetWindowPositiongetApplicationBase.BeginOpenExisting(component, scriptFolder, component.AgentSnapshotRuntimeName, null, component.AgentSnapshotRuntimeInfo);
            // Runs after BeginOpenExisting has returned, then the routine ends.
            component.IgnoreWidthStrongNameSignatureVerificationFromImage();
            exitState = 0;
        }

        /// <summary>
        /// Branches on the flag passed in; the component enumerator is not advanced here.
        /// </summary>
        private static void CheckFlagStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            int flagValue = flag ? 0 : 1;
            // A true flag gives 260; false gives 261.
            state = flagValue * 1 + 260;
        }

        /// <summary>
        /// Same value-list check as StartProcessCheckStep, but in a different routine with its own
        /// target states.
        /// </summary>
        private static void CheckValueListStep(ref int state, ref int exitState, ref int spare, CodeIDEBaseComponent component)
        {
            int hasValues = component.DefaultInterfaceGetValueList() ? 0 : 1;
            // DefaultInterfaceGetValueList true gives 271; false gives 272.
            state = hasValues * 1 + 271;
        }

        /// <summary>
        /// Entry step of the parameter-sync routine: jumps to 438 with all locals untouched.
        /// </summary>
        private static void ParamSyncEntryStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref CodeIDEBaseComponent.GetUserStoreForApplicationGetMany definition, ref IGH_Param parameter, ref List<IGH_Param>.Enumerator parameters, ref IGH_Param currentParameter, ref IGH_Param matchedParameter, ref object syncObject, bool isInput, CodeIDEBaseComponent component,
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
        {
            state = 438;
        }

        /// <summary>
        /// Installs a new runtime identity and hands the old one back to the caller through the
        /// same ref arguments.
        /// </summary>
        private static void SwapRuntimeIdentityStep(ref int state, ref int exitState, ref int spare, ref Guid previousGuid, ref string previousFileInfo, CodeIDEBaseComponent component, ref Guid runtimeGuid, ref string fileInfo)
        {
            // The current GUID and file info are saved before the call, so the caller gets back
            // the values that were in place beforehand, whatever the call changes.
            Guid guid = component.RuntimeGuid;
            previousGuid = guid;
            string fileInfoContent = component.FileInfoResultHandlerConverter;
            previousFileInfo = fileInfoContent;
            // Passes the new GUID and file info with both flags false, unlike ResetRuntimeStep,
            // which takes its two flags from its caller.
            component.IObservableSetDiscretionaryAclProtection(runtimeGuid, fileInfo, false, false);
            // Overwrites the caller's arguments with the saved values, which completes the swap:
            // the new identity went in, the old one comes out.
            runtimeGuid = previousGuid;
            fileInfo = previousFileInfo;
            exitState = 0;
        }

        /// <summary>
        /// Leaves the stream routine with exit code 4 and a default false result, apart from the
        /// ReturnFlagStep path.
        /// </summary>
        private static bool StreamLoopExitStep(ref int state, ref int exitState, ref int spare, Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            exitState = 4;
            return default;
        }

        /// <summary>
        /// Jumps to 351 in the settings routine.
        /// </summary>
        private static void ComponentConfigLoopStep(ref int state, ref int exitState, ref int spare, Exception error, ref object syncObject, ref string settingsPath, ref string settingsText, ref string oldPath, ref System.Text.Json.JsonDocumentOptions documentOptions, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement rootElement, ref System.Text.Json.JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = 351;
        }

        /// <summary>
        /// Branches on the file's old path, so a rename away from a watched script file is still
        /// noticed.
        /// </summary>
        private static void CheckRenamedFileStep(ref int state, ref int exitState, ref int spare, ref CodeIDEBaseComponent.FAggregatableClose closure, CodeIDEBaseComponent component, System.IO.RenamedEventArgs args)
        {
            // If the old full path is a watched script file, the next state is 488; otherwise 487.
            state = (component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 487;
        }

        /// <summary>
        /// Loop increment for reading stored files: the index grows before it is compared.
        /// </summary>
        private static bool AdvanceIndexStep(ref int state, ref int exitState, ref int spare, Exception error, ref string guidText, ref object syncObject, ref Guid runtimeGuid, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder, ref string fileName, ref string relativePath, ref DateTime lastWriteTime, ref bool isBinary, ref DefaultInterpolatedStringHandler nameKeyBuilder, ref DefaultInterpolatedStringHandler pathKeyBuilder, ref DefaultInterpolatedStringHandler timeKeyBuilder, ref DefaultInterpolatedStringHandler binaryKeyBuilder, ref byte[] content, ref Exception readError, ref DefaultInterpolatedStringHandler contentKeyBuilder, ref string textContent, ref string message, GH_IReader reader, CodeIDEBaseComponent component)
        {
            index = index + 1;
            // While index < count, the next state is -6 + 60 = 54, which reads the next entry.
            // With count 3, indexes 1 and 2 go to 54 and index 3 goes to 60. A count of 0 still
            // needs this step to be reached only after a first check.
            state = (index < count ? 1 : 0) * -6 + 60;
            return default;
        }

        /// <summary>
        /// Snapshots the runtime GUID, file info and running flag, and opens a new session on the
        /// component. Later steps can then restore or compare them after the runtime has changed.
        /// </summary>
        private static void CaptureRuntimeStateStep(ref int state, ref int exitState, ref int spare, Exception error, ref object syncObject, ref Guid runtimeGuid, ref string fileInfo, ref bool wasRunning, ref CodeIDEBaseComponent.PropertyNameTokenSessionId session, ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            Guid guid = component.RuntimeGuid;
            runtimeGuid = guid;
            string fileInfoContent = component.FileInfoResultHandlerConverter;
            fileInfo = fileInfoContent;
            bool running = component.CallConvCdeclgetConsumptionScope;
            wasRunning = running;
            // A new session object is created on every pass, tied to this component.
            CodeIDEBaseComponent.PropertyNameTokenSessionId newSession = new CodeIDEBaseComponent.PropertyNameTokenSessionId(component);
            session = newSession;
            state = 159;
        }

        /// <summary>
        /// Detaches the component from the document: it notifies the component first, stops all
        /// processes, and only then runs the base removal.
        /// </summary>
        private static void RemoveFromDocumentStep(ref int state, ref int exitState, ref int spare, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
        {
            component.RSAPKCSSHASignatureDescriptionEntryPointNotFoundException(document);
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            exitState = 0;
        }

        /// <summary>
        /// Puts the component into a fresh runtime state for the given GUID and file info, and
        /// optionally restores content that was loaded from a saved file.
        /// </summary>
        private static void ResetRuntimeStep(ref int state, ref int exitState, ref int spare, CodeIDEBaseComponent component, Guid runtimeGuid, string fileInfo, bool restoreContent, bool refresh)
        {
            // The running flag is read before the shutdown below, so the branch at the end
            // reflects the state before the reset.
            bool running = component.CallConvCdeclgetConsumptionScope;
            if (running)
                component.RSAPKCSSHASignatureDescriptionEntryPointNotFoundException(null);
            // Stops all processes whether or not the runtime was flagged as running.
            component.EndAllProcess();
            component.RuntimeGuid = runtimeGuid;
            // Null file info is stored as an empty string.
            component.FileInfoResultHandlerConverter = fileInfo ?? string.Empty;
            // Clears cached script data so nothing from the previous runtime survives. ScriptCode
            // and the other two members are rebuilt by the later calls.
            component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile = null;
            component.ScriptCode = null;
            component.SignHashDefineUninitializedData = null;
            component.Message = component.ScriptName;
            // While RestoreDeserialisedFileContent runs, getSaltsetUseStdAsciiRules stays false;
            // it is set to true afterwards on both paths.
            if (restoreContent)
            {
                component.getSaltsetUseStdAsciiRules = false;
                component.RestoreDeserialisedFileContent();
            }
            component.getSaltsetUseStdAsciiRules = true;
            // EnsureScriptFiles runs after the identity and flag are set, so it works with the new
            // GUID.
            component.EnsureScriptFiles();
            component.BuiltinSystemOperatorsSidMLangCodePageEncoding(refresh);
            component.LazyInternalExceptionHolderFromHours();
            int wasRunning = running ? 0 : 1;
            // A runtime that was running gives 172; one that was idle gives 173.
            state = wasRunning * 1 + 172;
        }

        /// <summary>
        /// Closes the component loop of the folder routine and leaves with exit code 4.
        /// </summary>
        private static void DisposeComponentEnumeratorStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string scriptFolder, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Resolves where the current file goes under the output folder and skips any file whose
        /// relative path points outside it.
        /// </summary>
        private static void BuildTargetPathStep(ref int state, ref int exitState, ref int spare, Exception error, ref string outputFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncObject, ref string relativePath, ref string fileName, ref string directory, ref string targetDirectory, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Path.Combine discards the earlier parts if RelativePath or FileName is rooted. The
            // containment check below then rejects a result that lands outside the folder.
            string path = System.IO.Path.Combine(outputFolder, file.RelativePath, file.FileName); targetPath = path;
            if (!IsPathInsideFolder(outputFolder, targetPath))
            {
                // The file is skipped without writing; the loop then advances as in
                // WriteBinaryFileStep (86 for more files, 108 when done).
                state = (files.MoveNext() ? 1 : 0) * -22 + 108;
                return;
            }
            // If the target's directory already exists, the next state is 99; otherwise 98, which
            // presumably creates it. Nothing in this step creates the directory.
            state = (Directory.Exists(System.IO.Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 98;
        }

        /// <summary>
        /// True when path, once normalized, lies under folder. A null or empty folder means the
        /// current directory.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a prefix match on a sibling: with root C:\out, the path
            // C:\outside\a.txt would otherwise pass.
            if (!Path.EndsInDirectorySeparator(root))
                root += Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." first. For folder C:\out and path C:\out\..\x.txt the
            // result is C:\x.txt, which does not start with C:\out\, so the method returns false.
            // The comparison ignores case.
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Branches on whether the component holds parameter definitions; the two definition lists
        /// are not filled here.
        /// </summary>
        private static void CheckParameterDefinitionsStep(ref int state, ref int exitState, ref int spare, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputDefinitions, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputDefinitions, CodeIDEBaseComponent component)
        {
            int missing = component.EmitWriteLineRuntimeReflectionExtensions == null ? 0 : 1;
            // A null EmitWriteLineRuntimeReflectionExtensions gives 418; a set value gives 419.
            state = missing * 1 + 418;
        }

        /// <summary>
        /// Advances the parameter enumerator. Another parameter gives 435; the end of the list
        /// gives 439.
        /// </summary>
        private static void NextParamStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref CodeIDEBaseComponent.GetUserStoreForApplicationGetMany definition, ref IGH_Param parameter, ref List<IGH_Param>.Enumerator parameters, ref IGH_Param currentParameter, ref IGH_Param matchedParameter, ref object syncObject, bool isInput, CodeIDEBaseComponent component,
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
        {
            state = (parameters.MoveNext() ? 1 : 0) * -4 + 439;
        }

        /// <summary>
        /// Runs LazyInternalExceptionHolderFromHours before the base read, then returns whatever
        /// the base Read returns.
        /// </summary>
        private static bool ReadFromArchiveStep(ref int state, ref int exitState, ref int spare, Exception error, ref string guidText, ref object syncObject, ref Guid runtimeGuid, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder, ref string fileName, ref string relativePath, ref DateTime lastWriteTime, ref bool isBinary, ref DefaultInterpolatedStringHandler nameKeyBuilder, ref DefaultInterpolatedStringHandler pathKeyBuilder, ref DefaultInterpolatedStringHandler timeKeyBuilder, ref DefaultInterpolatedStringHandler binaryKeyBuilder, ref byte[] content, ref Exception readError, ref DefaultInterpolatedStringHandler contentKeyBuilder, ref string textContent, ref string message, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.LazyInternalExceptionHolderFromHours();
            bool result = component.ReadThroughBase(reader);
            exitState = 0;
            return result;
        }
        /// <summary>
        /// Static steps cannot use base access. This instance wrapper lets ReadFromArchiveStep call
        /// the inherited Read and bypass this class's own override.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Ends the branch with nothing to do.
        /// </summary>
        private static void ClearBranchStep(ref int state, ref int exitState, ref int spare)
        {
            exitState = 0;
        }

        /// <summary>
        /// Routes a binary file by whether it carries bytes.
        /// </summary>
        private static void CheckBinaryContentStep(ref int state, ref int exitState, ref int spare, Exception error, ref string outputFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncObject, ref string relativePath, ref string fileName, ref string directory, ref string targetDirectory, ref string targetPath, CodeIDEBaseComponent component)
        {
            int hasContent = file.BinaryContent != null
                ? 0
                : 1;
            // Non-null content gives 96, on the way to the write. Null content gives 11 + 96 =
            // 107, the same state CheckBinaryStep picks for non-binary files.
            state = hasContent * 11 + 96;
        }

        /// <summary>
        /// Reads Current, so it must follow a MoveNext that returned true.
        /// </summary>
        private static void TakeCurrentParamStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref CodeIDEBaseComponent.GetUserStoreForApplicationGetMany definition, ref IGH_Param parameter, ref List<IGH_Param>.Enumerator parameters, ref IGH_Param currentParameter, ref IGH_Param matchedParameter, ref object syncObject, bool isInput, CodeIDEBaseComponent component,
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
        {
            var current = parameters.Current; matchedParameter = current;
            // Inputs go to 445; outputs go to 444.
            state = (isInput ? 1 : 0) * 1 + 444;
        }

        /// <summary>
        /// Copies the definition's name, description and access onto the matched parameter, after
        /// taking that parameter out of the inputs list.
        /// </summary>
        private static void ApplyParamDefinitionStep(ref int state, ref int exitState, ref int spare, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref CodeIDEBaseComponent.GetUserStoreForApplicationGetMany definition, ref IGH_Param parameter, ref List<IGH_Param>.Enumerator parameters, ref IGH_Param currentParameter, ref IGH_Param matchedParameter, ref object syncObject, bool isInput, CodeIDEBaseComponent component,
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
        {
            // Removal comes before the property updates.
            inputs.Remove(parameter);
            // Name and NickName both get the definition's Name, so any nickname the user set is
            // replaced.
            parameter.Name = definition.SecurityBindingRedirectsGetZoneAndOrigin.Name;
            parameter.NickName = definition.SecurityBindingRedirectsGetZoneAndOrigin.Name;
            // A null description is stored as an empty string.
            parameter.Description = definition.SecurityBindingRedirectsGetZoneAndOrigin.Description ?? string.Empty;
            parameter.Access = definition.SecurityBindingRedirectsGetZoneAndOrigin.Access;
            // Inputs go to 429; outputs go to 428.
            state = (isInput ? 1 : 0) * 1 + 428;
        }

        /// <summary>
        /// Opens the script folder in the editor. If setup is needed, it first prepares editor
        /// info, passes it to BeginOpenExisting and clears the setup flag.
        /// </summary>
        private static void OpenEditorStep(ref int state, ref int exitState, ref int spare, ref string scriptFolder, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData editorInfo, CodeIDEBaseComponent component)
        {
            // Readiness is read before any setup, so the final branch reflects the folder as it
            // was found.
            bool folderReady = NodeAllowDecimalPoint.SetWindowPositiongetApplicationBase.CMSSCHEMAVERSIONEras(scriptFolder);
            // Setup runs when ElementTypeMayFail is set or when the second folder check passes.
            // The flag alone is enough, and the check is skipped while the flag is set.
            bool needsSetup = component.ElementTypeMayFail || WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.GetInternalAppIdgetWritableType(scriptFolder);
            WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData info = null;
            editorInfo = info;
            if (needsSetup)
            {
                info = WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.IsSerializableServerWellKnownEntry(component, scriptFolder);
                editorInfo = info;
                WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.GetInteropTypeFromXmlElementJagged(scriptFolder);
                // The flag is cleared after setup, so a later open only sets up again if the
                // folder check asks for it.
                component.ElementTypeMayFail = false;
            }
            // editorInfo is null when no setup ran.
            NodeAllowDecimalPoint.SetWindowPositiongetApplicationBase.BeginOpenExisting(component, scriptFolder, component.AgentSnapshotRuntimeName, editorInfo, component.AgentSnapshotRuntimeInfo);
            // A folder that was ready gives 415; one that was not gives 416.
            state = (folderReady ? 0 : 1) * 1 + 415;
        }

        /// <summary>
        /// Opposite of DisableAndResetMessageStep: enables the component and leaves the message
        /// alone.
        /// </summary>
        private static void EnableStep(ref int state, ref int exitState, ref int spare, CodeIDEBaseComponent component)
        {
            component.EnumResultTrue(true);
            exitState = 0;
        }

        /// <summary>
        /// Returns the value built up by its routine; the two text locals are ignored.
        /// </summary>
        private static bool ReturnBoolStep(ref int state, ref int exitState, ref int spare, Exception error, ref bool value, ref string text1, ref string text2)
        {
            bool result = value;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Picks the input or output rebuild path for the parameter list.
        /// </summary>
        private static void CheckParamRebuildStep(ref int state, ref int exitState, ref int spare, ref CodeIDEBaseComponent.getReturnTypeCustomAttributesEmbedAll closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object syncObject,
            List<IGH_Param> parameterList, bool isInput, CodeIDEBaseComponent component)
        {
            int inputValue = isInput
                ? 0
                : 1;
            // Inputs go to 462; outputs go to 463.
            state = inputValue * 1 + 462;
        }

        /// <summary>
        /// Closes the menu-entry loop and leaves with exit code 3, which no other step in this file
        /// uses.
        /// </summary>
        private static void DisposeMenuEnumeratorStep(ref int state, ref int exitState, ref int spare, Exception error, ref int count, ref DefaultInterpolatedStringHandler textBuilder, ref object syncObject, ref string text, ref ToolStripMenuItem menuItem, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace menuEntry, ref ToolStripMenuItem subMenuItem, ref List<NullableAsType.getLocalPathgetIsSet>.Enumerator entries, ref NullableAsType.getLocalPathgetIsSet entry, ref CodeIDEBaseComponent.mresourceHelperGetPermission closure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            entries.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Passes the preview arguments straight to DrawViewportMeshes and ends.
        /// </summary>
        private static void DrawMeshesStep(ref int state, ref int exitState, ref int spare, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            component.DrawViewportMeshes(args);
            exitState = 0;
        }

        /// <summary>
        /// Loads one entry of the collected file list into the shared locals and asks the filter
        /// whether it applies.
        /// </summary>
        private static void InspectFileEntryStep(ref int state, ref int exitState, ref int spare, Exception error, ref string rootFolder, ref object syncObject, ref string[] extensions, ref int count, ref MagicVTUI.countInterrupt filter, ref string[] files, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] content, ref Exception readError, CodeIDEBaseComponent component)
        {
            // Requires 0 <= index < files.Length; an index outside that range throws
            // IndexOutOfRangeException.
            string path = files[index];
            filePath = path;
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            // The relative path is built from the file's directory, not from the file itself, so
            // the file name is kept separately.
            relativePath = WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.KindTypedReference.MaximumConcurrencyLevelEventChannel(rootFolder, Path.GetDirectoryName(filePath));
            // When the filter matches the root and file, the next state is 5 + 115 = 120;
            // otherwise 115.
            state = (filter.getIsSingleByteStoreAndDispatch(rootFolder, filePath) ? 1 : 0) * 5 + 115;
        }
    }
}
