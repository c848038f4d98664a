/*
 * Runs CodeIDEBaseComponent's work as a set of small static steps, each doing one action and then
 * recording where control goes next. The actions cover script-file scanning and writing, editor
 * and folder handling, file-watcher events, menu building, parameter removal, settings loading and
 * reading through the base Grasshopper component. Locals such as indices, enumerators, file lists
 * and exceptions are passed by ref, so a value set in one step is there for the next. A step
 * either writes the next state number into nextState, or sets flowAction, sometimes with
 * pendingState. Two-way branches turn a boolean into 0 or 1 and compute num * step + base, giving
 * two adjacent or evenly spaced state numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        /// <summary>
        /// Chooses the next write step by the current file's extension. A match in txtExts gives
        /// state 34, any other extension gives 35. It always returns false; the useful output is
        /// nextState.
        /// </summary>
        private static bool WriteStepCheckTextExtension(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref Guid componentId, ref string[] fileNames, ref string scriptFolder, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, 
            ref DefaultInterpolatedStringHandler handler10, ref Exception writeException, ref int count, ref Properties.DXNDSgetCurrent.CountdownEventHResult fileKind, ref string[] filePaths, ref int pathIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler handler11, ref string fullPath, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, 
            ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception readException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int num;
            if (txtExts.Contains(extension))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // num is 0 for a text extension, so 0 * 1 + 34 = 34; otherwise 1 * 1 + 34 = 35.
            int num2 = num * 1 + 34;
            nextState = num2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the scan sequence by setting flowAction to 0 and changes no other state.
        /// </summary>
        private static void ScanFilesStepReturn(ref int nextState, ref int flowAction, ref int pendingState, ref string[] filePaths, ref int pathIndex, ref string scriptFolder, ref FileInfo fileInfo, ref double sizeInKb, ref DefaultInterpolatedStringHandler handler, ref object lockObject, CodeIDEBaseComponent component)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Resolves the script folder and stores it in the shared scriptFolder slot. It may open a
        /// session for that folder, then passes the folder and session on. The branch value comes
        /// from folderReady, which is computed before any session work, so that work does not
        /// change which state follows.
        /// </summary>
        private static void OpenEditorStepPrepareFolder(ref int nextState, ref int flowAction, ref int pendingState, ref string scriptFolder, ref Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke session, CodeIDEBaseComponent component)
        {
            string folderPath = component.GetScriptFolderPath();
            scriptFolder = folderPath;
            component.getPreviousApplicationIdentityType();
            bool folderReady = Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.RsaSigngetAccessRuleType(scriptFolder);
            // The || short-circuits: when HelpLinkTransitionCall is already true,
            // RestoreLockMCMkeys is not called for this folder.
            bool needsSession = component.HelpLinkTransitionCall || src.TRACEPROVIDERINSTANCEINFOgetAsUi.EntryPointIdentityBackgroundColor.RestoreLockMCMkeys(scriptFolder);
            Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke newSession = null;
            // session is cleared to null before the check, so a session left in the caller's slot
            // by an earlier run is never passed on. When no session is needed, null is what
            // getDeclaredMembersGetRegisteredActivatedClientTypes receives.
            session = newSession;
            if (needsSession)
            {
                newSession = src.TRACEPROVIDERINSTANCEINFOgetAsUi.EntryPointIdentityBackgroundColor.ConstructorArgumentsHashtable(component, scriptFolder);
                session = newSession;
                src.TRACEPROVIDERINSTANCEINFOgetAsUi.EntryPointIdentityBackgroundColor.getAsDispatchIA(scriptFolder);
                // Resets HelpLinkTransitionCall to false after a session has been created. The
                // next call then needs RestoreLockMCMkeys to report true before it creates another
                // session.
                component.HelpLinkTransitionCall = default;
            }
            // Runs whether or not a session was created; session is either the new object or null
            // at this point.
            Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.getDeclaredMembersGetRegisteredActivatedClientTypes(component, scriptFolder, component.AgentSnapshotRuntimeName, session, component.AgentSnapshotRuntimeInfo);
            int num;
            if (folderReady)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A ready folder gives 0 * 1 + 348 = 348; otherwise the next state is 349.
            int num2 = num * 1 + 348;
            nextState = num2;
        }

        /// <summary>
        /// Sets fileIndex to 0 before moving to state 29, so the write loop starts at the first
        /// entry of the file list. It returns false.
        /// </summary>
        private static bool WriteStepResetFileIndex(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref Guid componentId, ref string[] fileNames, ref string scriptFolder, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, 
            ref DefaultInterpolatedStringHandler handler10, ref Exception writeException, ref int count, ref Properties.DXNDSgetCurrent.CountdownEventHResult fileKind, ref string[] filePaths, ref int pathIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler handler11, ref string fullPath, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, 
            ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception readException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int num = default;
            fileIndex = num;
            nextState = 29;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Handles a rename event. It creates a fresh closure object for this event and stores the
        /// component in it, so later steps can reach the component through the closure.
        /// </summary>
        private static void RenamedHandlerStepCreateClosure(ref int nextState, ref int flowAction, ref int pendingState, ref BeginFinallyBlockDSASignatureFormatter closure, CodeIDEBaseComponent component, RenamedEventArgs eventArgs)
        {
            BeginFinallyBlockDSASignatureFormatter newClosure = new();
            closure = newClosure;
            closure.CommonAdminToolsBinaryReader = component;
            int num = component.IsScriptWatcherFile(eventArgs.FullPath) ? 1 : 0;
            // A path that IsScriptWatcherFile accepts gives 1 * 2 + 415 = 417; any other path
            // gives 415. The two states are two apart, not adjacent.
            int num2 = num * 2 + 415;
            nextState = num2;
        }

        /// <summary>
        /// Creates the target directory, then writes the script text. Directory.CreateDirectory
        /// does nothing when the directory already exists, and it also creates any missing parent
        /// folders.
        /// </summary>
        private static void WriteScriptFileStepWrite(ref int nextState, ref int flowAction, ref int pendingState, ref string filePath, ref string relativePath, ref string directoryPath, CodeIDEBaseComponent component, string content)
        {
            Directory.CreateDirectory(directoryPath);
            // A null content is written as an empty file rather than failing. File.WriteAllText
            // replaces any existing file at filePath.
            File.WriteAllText(filePath, content ?? string.Empty);
            flowAction = 0;
        }

        /// <summary>
        /// Runs the set-up calls in a fixed order. The flag is set first, then script files are
        /// ensured, then openEditor is passed on, then the two remaining calls follow, and the
        /// sequence ends with flowAction 0.
        /// </summary>
        private static void InitializeScriptStepSetup(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component, Guid componentId, string name, bool isNew, bool openEditor)
        {
            component.EnvoySinksSecurityPermissionAttribute = true;
            component.EnsureScriptFiles();
            component.TraversesetActivationArguments(openEditor);
            component.BoundaryNeutralsetPercentPositivePattern();
            component.getPreviousApplicationIdentityType();
            flowAction = 0;
        }

        /// <summary>
        /// Ends the rename sequence with flowAction 0. The closure built earlier stays in the
        /// caller's ref slot.
        /// </summary>
        private static void RenamedHandlerStepReturn(ref int nextState, ref int flowAction, ref int pendingState, ref BeginFinallyBlockDSASignatureFormatter closure, CodeIDEBaseComponent component, RenamedEventArgs eventArgs)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Returns null as the Process and sets flowAction to 0.
        /// </summary>
        private static Process StartProcessStepReturn(ref int nextState, ref int flowAction, ref int pendingState, ref string editorPath, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent component, string targetPath)
        {
            flowAction = 0;
            return default;
        }

        /// <summary>
        /// Ends the settings sequence with flowAction 0 and returns nothing.
        /// </summary>
        private static void LoadSettingsStepReturn(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Branches on whether the text has any content before the lines are processed. Null, an
        /// empty string or whitespace such as "  \n" gives state 420, and other text gives 421. The
        /// return value here is always null.
        /// </summary>
        private static string NormalizeTextStepCheckEmpty(ref int nextState, ref int flowAction, ref int pendingState, ref string[] lines, ref int lineIndex, ref string line, string text)
        {
            int num;
            if (string.IsNullOrWhiteSpace(text))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 420;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Takes the component list from DefaultIssuerDevice and stores its enumerator in the ref
        /// slot, then moves to state 225.
        /// </summary>
        private static void RefreshComponentsStepGetEnumerator(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool force)
        {
            // List<T>.Enumerator is a mutable struct, so it is kept in the caller's slot rather
            // than copied. A copy would not carry the position forward between steps. Changing the
            // list while it is being enumerated makes a later MoveNext throw
            // InvalidOperationException.
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.DefaultIssuerDevice().GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 225;
        }

        /// <summary>
        /// Stores componentId in ISoapXsdCoClass and ends with flowAction 0.
        /// </summary>
        private static void SetRuntimeGuidStep(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component, Guid componentId)
        {
            component.ISoapXsdCoClass = componentId;
            flowAction = 0;
        }

        /// <summary>
        /// Returns false and sets flowAction to 0; nextState and pendingState are left untouched.
        /// </summary>
        private static bool ReturnFalseStep(ref int nextState, ref int flowAction, ref int pendingState)
        {
            bool result = default;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Returns whatever selectedPath holds. That can be null if no earlier step stored a path
        /// in it.
        /// </summary>
        private static string BrowseFileStepReturnPath(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            string path = selectedPath;
            flowAction = 0;
            return path;
        }

        /// <summary>
        /// Returns the same list object that earlier steps filled in the components slot, not a
        /// copy.
        /// </summary>
        private static List<CodeIDEBaseComponent> FindComponentsStepReturn(ref int nextState, ref int flowAction, ref int pendingState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> result = components;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Passes the loaded registry to PermissionTokenTypePoprefpopipopref and ends the sequence.
        /// The entry and key slots are not read here.
        /// </summary>
        private static void ApplyRegistryStep(ref int nextState, ref int flowAction, ref int pendingState, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData registry, ref Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific entry, ref string key, CodeIDEBaseComponent component)
        {
            component.PermissionTokenTypePoprefpopipopref(registry);
            flowAction = 0;
        }

        /// <summary>
        /// Ends the restore sequence with flowAction 0. The three exception slots and the closure
        /// are left as earlier steps set them.
        /// </summary>
        private static void RestoreStateStepReturn(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref Guid componentId, ref string name, ref ContinueWhenAnyRegisterWellKnownServiceType closure, ref object lockObject, ref Exception firstException, ref Exception secondException, ref Exception thirdException, CodeIDEBaseComponent component)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Closes and releases the editor process held in IsAssignableFromgetWriteTimeout, then
        /// clears the field. The field is read here with no null check; CloseEditorStepCheckProcess
        /// is the step that tests it for null.
        /// </summary>
        private static void CloseEditorProcessStep(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component)
        {
            // Process.CloseMainWindow asks the process to close its main window and returns
            // without waiting for it to exit.
            component.IsAssignableFromgetWriteTimeout.CloseMainWindow();
            component.IsAssignableFromgetWriteTimeout.Dispose();
            // Clearing the field after Dispose means a later null check sees no process, and the
            // disposed object is not used again.
            component.IsAssignableFromgetWriteTimeout = default;
            flowAction = 0;
        }

        /// <summary>
        /// Moves to state 237 without touching the enumerator or current.
        /// </summary>
        private static void RefreshComponentsStepNext(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            nextState = 237;
        }

        /// <summary>
        /// Builds a short id from the component's RuntimeGuid. The guid is also copied into the
        /// runtimeId slot, where later steps can read it.
        /// </summary>
        private static string ShortIdStepReturn(ref int nextState, ref int flowAction, ref int pendingState, ref string name, ref ReadOnlySpan<char> nameSpan, ref ReadOnlySpan<char> pathSpan, ref object lockObject, ref Guid runtimeId, CodeIDEBaseComponent component)
        {
            Guid guid = component.RuntimeGuid;
            runtimeId = guid;
            // Guid.ToString() uses the hyphenated 8-4-4-4-12 form, so the first group is always 8
            // hex characters. For example, 0a1b2c3d-1111-2222-3333-444455556666 yields 0a1b2c3d.
            string shortId = runtimeId.ToString().Split('-')[0];
            flowAction = 0;
            return shortId;
        }

        /// <summary>
        /// Branches on whether an editor process is held. Non-null gives 0 * 1 + 298 = 298, and
        /// null gives 299.
        /// </summary>
        private static void CloseEditorStepCheckProcess(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component)
        {
            int num;
            if (component.IsAssignableFromgetWriteTimeout != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 298;
            nextState = num2;
        }

        /// <summary>
        /// Sets flowAction to 4 and returns null, leaving pendingState as it was.
        /// </summary>
        private static string BrowseFileStepLeave(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            flowAction = 4;
            return default;
        }

        /// <summary>
        /// Adds the component-specific menu items and a separator, then counts entries to decide
        /// whether the entry section is built.
        /// </summary>
        private static void AppendMenuStepAdditionalItems(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref int entryCount, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string label, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData registry, ref ToolStripMenuItem menuItem, ref List<Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific>.Enumerator entryEnumerator, ref Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific entry, ref GenericInstrangeManager closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // The subclass items and the separator are appended before the count is taken, so they
            // appear even when there are no entries.
            component.AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            int num = component.ISecurableChannelGetAvailableThreads();
            entryCount = num;
            // A count above 0 gives 1 * 1 + 62 = 63. A count of 0, or a negative count, gives 62.
            int num2 = (entryCount > 0 ? 1 : 0) * 1 + 62;
            nextState = num2;
        }

        /// <summary>
        /// Reads one file as binary and adds it to setAppDomainInitializerIsPunctuation.
        /// TextContent is null and BinaryContent holds the raw bytes, with the time stamped in UTC.
        /// It then advances pathIndex and hands off with flowAction 4 and pendingState 110.
        /// </summary>
        private static void ScanFilesStepAddBinary(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref string extension, ref object lockObject, ref string[] filePaths, ref int pathIndex, ref Properties.DXNDSgetCurrent.CountdownEventHResult fileKind, ref string[] fileNames, ref int fileIndex, ref string fullPath, ref string directoryPath, ref string fileName, ref string relativePath, ref string textContent, ref byte[] bytes, ref Exception readException, CodeIDEBaseComponent component)
        {
            // If File.ReadAllBytes throws, nothing is added and pathIndex is not advanced by this
            // step.
            byte[] fileBytes = File.ReadAllBytes(fullPath);
            bytes = fileBytes;
            // LastModified is read after the bytes. If the file changes between the two calls, the
            // stamp can be newer than the content that was stored.
            component.setAppDomainInitializerIsPunctuation.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(fullPath)
            });
            // The index is advanced only after the add succeeds, so a file is not skipped by a
            // failed read here.
            int nextIndex = pathIndex + 1;
            pathIndex = nextIndex;
            flowAction = 4;
            pendingState = 110;
        }

        /// <summary>
        /// Tries the script-specific wire drawing first. When TryDrawScriptViewportWires returns
        /// true, the next state is 131; when it returns false, the next state is 130.
        /// </summary>
        private static void DrawWiresStepTryScript(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs)
        {
            int num = component.TryDrawScriptViewportWires(previewArgs) ? 1 : 0;
            int num2 = num * 1 + 130;
            nextState = num2;
        }

        /// <summary>
        /// Hands reading to the inherited Grasshopper implementation and returns its result as this
        /// step's result, with flowAction 0.
        /// </summary>
        private static bool ReadStepReturnBase(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref string extension, ref object lockObject, ref Guid componentId, ref int fileIndex, ref int fileCount, ref DefaultInterpolatedStringHandler handler1, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception readException, ref DefaultInterpolatedStringHandler handler6, ref string textContent, ref string name, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A static method cannot use base, so the call goes through the instance helper
            // ReadThroughBase.
            bool result = component.ReadThroughBase(reader);
            flowAction = 0;
            return result;
        }
        /// <summary>
        /// base.Read calls GH_Component's Read directly, without virtual dispatch. Because of that,
        /// an override of Read on this type or a subclass is not re-entered from here.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Records that the file is locked and hands off with flowAction 4 and pendingState 220.
        /// The method itself returns false; the locked result travels in the isLocked slot.
        /// </summary>
        private static bool IsFileLockedStepSetLocked(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            bool locked = true;
            isLocked = locked;
            flowAction = 4;
            pendingState = 220;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Passes scriptFolder to WhenAllLocalServiceSid and ends with flowAction 0. The
        /// folderReady, needsSession and session slots are not read here.
        /// </summary>
        private static void OpenFolderStepReveal(ref int nextState, ref int flowAction, ref int pendingState, ref string scriptFolder, ref bool folderReady, ref bool needsSession, ref Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke session, CodeIDEBaseComponent component)
        {
            Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.WhenAllLocalServiceSid(scriptFolder);
            flowAction = 0;
        }

        /// <summary>
        /// Passes the component to EventDescriptorGenerateDefinitionKey and ends with flowAction 0.
        /// </summary>
        private static void RegisterComponentStep(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component)
        {
            src.removeDesignerNamespaceResolvesetPercentPositivePattern.getIsAttachedVectorToCollectionAdapter.EventDescriptorGenerateDefinitionKey(component);
            flowAction = 0;
        }

        /// <summary>
        /// Sets flowAction to 5 and pendingState to 270.
        /// </summary>
        private static void LoadSettingsStepFinallyFirst(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            flowAction = 5;
            pendingState = 270;
        }

        /// <summary>
        /// Same as LoadSettingsStepFinallyFirst except that pendingState is 268.
        /// </summary>
        private static void LoadSettingsStepFinallySecond(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            flowAction = 5;
            pendingState = 268;
        }

        /// <summary>
        /// Makes sure the parent folder of targetPath exists, then branches on whether the file is
        /// already there.
        /// </summary>
        private static void RestoreFilesStepEnsureDirectory(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref string extension, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContent, ref object lockObject, ref string scriptFolder, ref string relativePath, ref string targetPath, ref string existingText, ref string newText, CodeIDEBaseComponent component)
        {
            // Path.GetDirectoryName returns null for a root path, and Directory.CreateDirectory
            // then throws ArgumentNullException. targetPath must therefore include a folder part.
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            int num;
            if (File.Exists(targetPath))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // An existing file gives 0 * 1 + 80 = 80, and a missing file gives 81.
            int num2 = num * 1 + 80;
            nextState = num2;
        }

        /// <summary>
        /// Starts walking registry.Entries by storing its struct enumerator in the caller's slot,
        /// then moves to state 66. registry must be non-null here, or reading Entries throws
        /// NullReferenceException.
        /// </summary>
        private static void AppendMenuStepGetEntries(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref int entryCount, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string label, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData registry, ref ToolStripMenuItem menuItem, ref List<Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific>.Enumerator entryEnumerator, ref Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific entry, ref GenericInstrangeManager closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            List<Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific>.Enumerator enumerator = registry.Entries.GetEnumerator();
            entryEnumerator = enumerator;
            nextState = 66;
        }

        /// <summary>
        /// Ends the drawing sequence with flowAction 0.
        /// </summary>
        private static void DrawWiresStepReturn(ref int nextState, ref int flowAction, ref int pendingState, CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Branches on whether the file at UCOMIMonikerMetadataImport exists. An existing file
        /// gives 1 * 2 + 338 = 340, and a missing file gives 338.
        /// </summary>
        private static void LoadRegistryStepCheckFile(ref int nextState, ref int flowAction, ref int pendingState, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData registry, ref object lockObject, CodeIDEBaseComponent component)
        {
            int num = File.Exists(component.UCOMIMonikerMetadataImport) ? 1 : 0;
            int num2 = num * 2 + 338;
            nextState = num2;
        }

        /// <summary>
        /// Same as LoadSettingsStepFinallyFirst except that pendingState is 283. Across the three
        /// steps, only the pendingState value (270, 268 or 283) differs.
        /// </summary>
        private static void LoadSettingsStepFinallyThird(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            flowAction = 5;
            pendingState = 283;
        }

        /// <summary>
        /// Compares the stored source with the new one. Equal strings give state 199 and different
        /// strings give 200. The return value is always false.
        /// </summary>
        private static bool UpdateSourceStepCompare(ref int nextState, ref int flowAction, ref int pendingState, ref string source, CodeIDEBaseComponent component)
        {
            int num;
            // The comparison is ordinal, so a difference in case or culture counts as a change.
            // string.Equals also treats two nulls as equal.
            if (string.Equals(component.HashElementEntrysetDisallowCodeDownload, source, StringComparison.Ordinal))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 199;
            nextState = num2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Removes one output parameter from the component's Params and moves to state 371.
        /// outputParam must already hold the parameter chosen by an earlier step.
        /// </summary>
        private static void SyncParametersStepRemoveOutput(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref List<IGH_Param> inputsToRemove, ref List<IGH_Param> outputsToRemove, ref List<IGH_Param> keptParams, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object lockObject, bool expire, 
            CodeIDEBaseComponent component, List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            component.Params.UnregisterOutputParameter(outputParam, true);
            nextState = 371;
        }

        /// <summary>
        /// Branches on whether the restored entry has binary content. Non-null BinaryContent gives
        /// 96; null gives 97, including a text entry that has no bytes.
        /// </summary>
        private static void RestoreFilesStepCheckBinary(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref string extension, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContent, ref object lockObject, ref string scriptFolder, ref string relativePath, ref string targetPath, ref string existingText, ref string newText, CodeIDEBaseComponent component)
        {
            int num;
            if (fileContent.BinaryContent != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 96;
            nextState = num2;
        }

        /// <summary>
        /// Returns false with flowAction 0 and does not read name.
        /// </summary>
        private static bool ValidateNameStepReturnFalse(ref int nextState, ref int flowAction, ref int pendingState, ref string name, CodeIDEBaseComponent component)
        {
            bool result = default;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Stamps this change event with a new value of FusionLogIsHomogenous, then starts the
        /// closure's work on the thread pool.
        /// </summary>
        private static void ChangedHandlerStepSchedule(ref int nextState, ref int flowAction, ref int pendingState, ref SuppressFlowLunarCalendar closure, CodeIDEBaseComponent component, FileSystemEventArgs eventArgs)
        {
            // Interlocked.Increment returns the new value atomically, so two events handled at the
            // same time on different threads get different stamps.
            closure.TryStealBinaryCompatibility = Interlocked.Increment(ref component.FusionLogIsHomogenous);
            // The task is started and not awaited. The handler finishes right away, and any
            // exception in StringTokenPtr stays inside the task.
            Task.Run(new Action(closure.StringTokenPtr));
            flowAction = 0;
        }

        /// <summary>
        /// Sets flowAction to 3; nextState and pendingState are left unchanged.
        /// </summary>
        private static void LoadSettingsStepRethrow(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            flowAction = 3;
        }

        /// <summary>
        /// Advances the file enumerator held in the caller's slot. Because it is passed by ref, the
        /// MoveNext call moves the shared enumerator itself, not a copy.
        /// </summary>
        private static void RestoreFilesStepMoveNext(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref string extension, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContent, ref object lockObject, ref string scriptFolder, ref string relativePath, ref string targetPath, ref string existingText, ref string newText, CodeIDEBaseComponent component)
        {
            int num = fileEnumerator.MoveNext() ? 1 : 0;
            // A successful move gives 1 * -22 + 98 = 76, the loop body. When the list is
            // exhausted, 0 * -22 + 98 = 98.
            int num2 = num * -22 + 98;
            nextState = num2;
        }

        /// <summary>
        /// Advances to the next scanned path and loops while any remain.
        /// </summary>
        private static void ScanFilesStepNext(ref int nextState, ref int flowAction, ref int pendingState, ref string[] filePaths, ref int pathIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInKb, ref DefaultInterpolatedStringHandler handler, ref object lockObject, CodeIDEBaseComponent component)
        {
            int nextIndex = pathIndex + 1;
            pathIndex = nextIndex;
            // The index is compared after the increment. With 3 paths, pathIndex 1 becomes 2, and
            // 2 < 3 gives 1 * -5 + 119 = 114. pathIndex 2 becomes 3, which fails the test and
            // gives 119.
            int num = (pathIndex < filePaths.Length ? 1 : 0) * -5 + 119;
            nextState = num;
        }

        /// <summary>
        /// Loads the entry at fileIndex into the fileContent slot and branches on its IsBinary
        /// flag. A binary entry gives state 25, and a text entry gives 24. fileIndex must be below
        /// the list count, or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private static bool WriteStepLoadFile(ref int nextState, ref int flowAction, ref int pendingState, Exception caughtException, ref object lockObject, ref Guid componentId, ref string[] fileNames, ref string scriptFolder, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, 
            ref DefaultInterpolatedStringHandler handler10, ref Exception writeException, ref int count, ref Properties.DXNDSgetCurrent.CountdownEventHResult fileKind, ref string[] filePaths, ref int pathIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler handler11, ref string fullPath, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, 
            ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception readException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            FileContentInfo currentFile = component.setAppDomainInitializerIsPunctuation[fileIndex];
            fileContent = currentFile;
            Path.GetExtension(fileContent.FileName);
            int num = (component.setAppDomainInitializerIsPunctuation[fileIndex].IsBinary ? 1 : 0) * 1 + 24;
            nextState = num;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on NullUnverifiableCodeAttribute. A true result gives 342, and false gives 343.
        /// </summary>
        private static void LoadRegistryStepCheckValid(ref int nextState, ref int flowAction, ref int pendingState, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData registry, ref object lockObject, CodeIDEBaseComponent component)
        {
            int num;
            if (component.NullUnverifiableCodeAttribute())
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 342;
            nextState = num2;
        }
    }
}
