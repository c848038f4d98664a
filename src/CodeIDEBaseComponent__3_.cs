/*
 * Holds single-step routines for several state machines on the scripting component. The steps
 * cover syncing input and output parameters with parsed script parameter info, tearing down a
 * folder watcher, reading a file or dialog result, matching paths and components, and writing
 * script text. Each step receives the machine's locals by ref, so values written by one step, such
 * as enumerators, lookups and snapshots, are what later steps read. A step either chooses the next
 * state number, often as a base plus a 0, 1 or 2 offset from one test, or sets action, sometimes
 * with a resume state. Enumerators opened by one step are advanced and disposed by other steps, so
 * these steps must run in that order.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;
using ScriptParamInfo = GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference;

#endregion


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region Methods

        private static void ReadCurrentStaleParam(ref int state, ref int action, ref int resume, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParamInfo>.Enumerator infoEnumerator, ref getMutexIndexSoapIdrefs lookup, ref IGH_Param match, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param created, ref IGH_Param stale, ref object syncRoot, bool isOutput, CodeIDEBaseComponent owner, List<ScriptParamInfo> infos)
        {
            // Reads the element selected by the last successful MoveNext. The branch to 444 for
            // inputs or 445 for outputs lets one loop serve both parameter sides.
            stale = staleEnumerator.Current;
            state = 444 + (isOutput ? 1 : 0);
        }

        private static void RunPolicyStatement(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref Guid runtimeId, ref string storedText, ref bool wasRunning, ref AmbiguousMatchExceptiongetIsVerified context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Action 4 with resume 163 hands control on and names state 163 as where the machine
            // picks up.
            owner.PolicyStatementUInteger();
            action = 4;
            resume = 163;
        }

        private static string CheckOpenFileDialog(ref int state, ref int action, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // Picks 394 when a dialog object exists and 395 when it is null. The null return is a
            // placeholder, because the caller reads the outcome from state.
            state = 394 + (dialog != null ? 0 : 1);
            return null;
        }

        private static bool LeaveFileCheck(ref int state, ref int action, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            // Action 5 with resume 239 sets where the file-check machine continues, and the false
            // return carries no result of its own.
            action = 5;
            resume = 239;
            return false;
        }

        private static bool ReturnNotHandled(ref int state, ref int action, ref int resume, ref string path, CodeIDEBaseComponent owner)
        {
            // Sets action 0 together with a false result, so the caller treats the path as not
            // handled.
            bool handled = false;
            action = 0;
            return handled;
        }

        private static string ReturnEmptyText(ref int state, ref int action, ref int resume, ref string[] parts, ref int index, ref string part, string input)
        {
            // Gives an empty string rather than null, so callers can use the result without a null
            // check.
            string result = string.Empty;
            action = 0;
            return result;
        }

        private static Process CheckProcessState(ref int state, ref int action, ref int resume, ref string fileName, ref object syncRoot, ref string arguments, ref string workingDirectory, ref ProcessStartInfo startInfo, CodeIDEBaseComponent owner, string script)
        {
            // Uses the owner's check to choose between 375 when it is true and 376 when it is
            // false. No Process is built in this step.
            state = 375 + (owner.ExSelReadOnlyDictionaryKeyEnumerator() ? 0 : 1);
            return null;
        }

        private static void CallInheritedImport(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            // Calls the owner's import with true and then finishes the machine.
            owner.InheritedImportAsX(true);
            action = 0;
        }

        private static void FinishWatcherSetup(ref int state, ref int action, ref int resume, ref string folder, ref object syncRoot, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static List<CodeIDEBaseComponent> CollectMatchingComponents(ref int state, ref int action, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent owner)
        {
            // Keeps only the document's components of this base type that pass the owner's filter.
            // ToList takes a snapshot, so later changes to the document do not affect the list.
            components = document.Objects.OfType<CodeIDEBaseComponent>().Where(owner.CMSUSAGEPATTERNSCOPEPROCESSCRMDictionary).ToList();
            // Branches to 153 when the owner itself passed its own filter and to 152 otherwise.
            // The list is handed back through the ref parameter rather than the null return.
            state = 152 + (components.Contains(owner) ? 1 : 0);
            return null;
        }

        private static void CaptureRuntimeState(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref Guid runtimeId, ref string storedText, ref bool wasRunning, ref AmbiguousMatchExceptiongetIsVerified context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Copies the runtime Guid, the stored text and the running flag into locals before
            // later steps run. Later steps then work from these values even if the owner's fields
            // change.
            runtimeId = owner.RuntimeGuid;
            storedText = owner.VarpushThreadTransferSendObj;
            wasRunning = owner.GetComponentStringTableStringsFromBaseCharArray;
            context = new AmbiguousMatchExceptiongetIsVerified(owner);
            // Moves straight on to state 159 with no branch.
            state = 159;
        }

        private static void LeaveSettingsRead(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // Action 5 with resume 338 sets where the settings-read machine continues.
            action = 5;
            resume = 338;
        }

        private static void FinishRenameHandling(ref int state, ref int action, ref int resume, ref setFullTypeNameInitializeLifetimeService context, CodeIDEBaseComponent owner, RenamedEventArgs args)
        {
            action = 0;
        }

        private static void CheckFolderWatcher(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            // Picks 281 when a watcher is present and 282 when it is null, so teardown runs only
            // for an existing watcher.
            state = 281 + (owner.ApplicationDataCommonOemLinks != null ? 0 : 1);
        }

        private static void AdvanceDocumentComponents(ref int state, ref int action, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner, GH_Document document)
        {
            // A successful MoveNext gives 317, the loop body. When the list is exhausted it gives
            // 320, the exit.
            state = 320 - (components.MoveNext() ? 3 : 0);
        }

        private static void DisposeStaleEnumerator(ref int state, ref int action, ref int resume, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParamInfo>.Enumerator infoEnumerator, ref getMutexIndexSoapIdrefs lookup, ref IGH_Param match, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param created, ref IGH_Param stale, ref object syncRoot, bool isOutput, CodeIDEBaseComponent owner, List<ScriptParamInfo> infos)
        {
            // Releases the enumerator after the loop over stale parameters ends. Action 5 then
            // passes control on without a resume state.
            staleEnumerator.Dispose();
            action = 5;
        }

        private static void AdvanceStaleParams(ref int state, ref int action, ref int resume, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParamInfo>.Enumerator infoEnumerator, ref getMutexIndexSoapIdrefs lookup, ref IGH_Param match, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param created, ref IGH_Param stale, ref object syncRoot, bool isOutput, CodeIDEBaseComponent owner, List<ScriptParamInfo> infos)
        {
            // Loops over stale parameters. A true MoveNext gives 435, which leads to reading
            // Current, and false gives 439. For example, a list of two yields 435, 435, then 439.
            state = 439 - (staleEnumerator.MoveNext() ? 4 : 0);
        }

        private static bool ComparePathsIgnoringCase(ref int state, ref int action, ref int resume, Exception error, ref bool same, ref string firstPath, ref string secondPath)
        {
            // Compares with OrdinalIgnoreCase, so a path like "C:\Data\a.txt" and one like
            // "c:\data\A.TXT" count as the same. The answer goes out through same, not the false
            // return.
            same = string.Equals(firstPath, secondPath, StringComparison.OrdinalIgnoreCase);
            action = 5;
            // Resume 216 names the state that follows once the comparison is stored.
            resume = 216;
            return false;
        }

        private static void ForwardEditor(ref int state, ref int action, ref int resume, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions editor, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd context, ref string text, CodeIDEBaseComponent owner)
        {
            // Passes the editor object to the owner and ends the machine.
            owner.DesktopKeysOrderedInEachPartition(editor);
            action = 0;
        }

        private static string CheckFileExists(ref int state, ref int action, ref int resume, Exception error, ref string path, ref string content, ref Exception readError, ref object syncRoot, CodeIDEBaseComponent owner)
        {
            // Picks 178 when the path exists on disk and 179 when it does not. The content stays
            // unread at this point.
            state = 178 + (File.Exists(path) ? 0 : 1);
            return null;
        }

        private static void CheckHelperResult(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref Guid runtimeId, ref string storedText, ref bool wasRunning, ref AmbiguousMatchExceptiongetIsVerified context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Picks 155 when the owner's helper returns exactly 0 and 156 for any other value.
            state = 155 + (owner.IsCanonicalPlatformHelper() == 0 ? 0 : 1);
        }

        private static string ReadDialogFileName(ref int state, ref int action, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // Copies the chosen path out before the machine continues at 396.
            fileName = dialog.FileName;
            action = 5;
            resume = 396;
            return null;
        }

        private static void ApplyScriptParams(ref int state, ref int action, ref int resume, ref List<ScriptParamInfo> inputInfos, ref List<ScriptParamInfo> outputInfos, CodeIDEBaseComponent owner)
        {
            // Stores the freshly parsed list on the owner first. Both filters below then read that
            // same stored list.
            owner.getDirectorySectionDangerousGetHandle = owner.ParseScriptParams();
            // Splits the list into inputs and outputs with two separate predicates. An entry that
            // passes both goes to both sides, and one that passes neither is dropped.
            inputInfos = ((IEnumerable<ScriptParamInfo>)owner.getDirectorySectionDangerousGetHandle).Where(DQWaitForFullGCApproach.getCurrencyNativeNamerandom.TriggersActivityTrackingTimeout).ToList();
            outputInfos = ((IEnumerable<ScriptParamInfo>)owner.getDirectorySectionDangerousGetHandle).Where(DQWaitForFullGCApproach.getCurrencyNativeNamerandom.setContextcontinuationId).ToList();
            // Syncs inputs first with false and then outputs with true. The flag tells the shared
            // routine which side of the component it is editing.
            owner.StaticIndexRangePartitionForArrayRemoveNamedPermissionSet(inputInfos, false);
            owner.StaticIndexRangePartitionForArrayRemoveNamedPermissionSet(outputInfos, true);
            action = 0;
        }

        private static string GetShortRuntimeId(ref int state, ref int action, ref int resume, ref string text, ref ReadOnlySpan<char> head, ref ReadOnlySpan<char> tail, ref object syncRoot, ref Guid runtimeId, CodeIDEBaseComponent owner)
        {
            runtimeId = owner.RuntimeGuid;
            // Keeps only the text before the first hyphen of the default Guid format. For example,
            // 0f8fad5b-d9cb-469f-a165-70867728950e gives 0f8fad5b, always eight hex digits.
            string shortId = runtimeId.ToString().Split('-')[0];
            action = 0;
            return shortId;
        }

        private static bool EndFileCheck(ref int state, ref int action, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            // Action 3 with a false result ends this pass of the file check.
            action = 3;
            return false;
        }

        private static void EndPreparation(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static void CheckEditorMissing(ref int state, ref int action, ref int resume, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions editor, ref object syncRoot, CodeIDEBaseComponent owner)
        {
            // Picks 409 when no editor is stored and 410 when one exists.
            state = 409 + (owner.PolicyExceptionEncryptValue == null ? 0 : 1);
        }

        private static void CheckStoredTextEmpty(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref Guid runtimeId, ref string storedText, ref bool wasRunning, ref AmbiguousMatchExceptiongetIsVerified context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Picks 158 when the stored text is null or empty and 157 when it has text.
            state = 157 + (string.IsNullOrEmpty(owner.VarpushThreadTransferSendObj) ? 1 : 0);
        }

        private static void DisposeFolderWatcher(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            // Turns event raising off before disposing, so no further change or rename callbacks
            // fire while teardown runs.
            owner.ApplicationDataCommonOemLinks.EnableRaisingEvents = false;
            owner.ApplicationDataCommonOemLinks.Dispose();
            // Clears the field so that later null checks on the watcher see it as gone.
            owner.ApplicationDataCommonOemLinks = null;
            // Picks 283 when the second stored object exists and 284 when it is null.
            state = 283 + (owner.SetLocalSignatureSurrogateHashtable != null ? 0 : 1);
        }

        private static void FindExistingParam(ref int state, ref int action, ref int resume, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParamInfo>.Enumerator infoEnumerator, ref getMutexIndexSoapIdrefs lookup, ref IGH_Param match, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param created, ref IGH_Param stale, ref object syncRoot, bool isOutput, CodeIDEBaseComponent owner, List<ScriptParamInfo> infos)
        {
            // Builds a new lookup object for each info, so the Find predicate below sees only the
            // current entry and its resolved type.
            lookup = new getMutexIndexSoapIdrefs();
            lookup.setModeFromGlobalAccessCache = infoEnumerator.Current;
            lookup.getDeltaDeleteSubdirectoriesAndFiles = GhostWriter.src.setStringgetUsagePatterns.atimeInternalRemotingServices.ContractVerificationAttributesetDelegate(lookup.setModeFromGlobalAccessCache.Type);
            // List.Find returns the first existing parameter that matches, or null when none does.
            match = existingParams.Find(lookup.CompilationRelaxationsEnumInstallerDeploymentMetadata);
            // Picks 425 when there is no match, which leads to creating a parameter, and 426 when
            // an existing one can be reused.
            state = 425 + (match == null ? 0 : 1);
        }

        private static void LeaveSettingsReadLate(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            action = 5;
            // Resume 353 marks a later continuation point than the one used in LeaveSettingsRead.
            resume = 353;
        }

        private static string ReturnText(ref int state, ref int action, ref int resume, Exception error, ref List<string> lines, ref string text, ref object syncRoot, CodeIDEBaseComponent owner)
        {
            // Returns whatever text the earlier steps collected, which may be null.
            string result = text;
            action = 0;
            return result;
        }

        private static void FinishScriptLoad(ref int state, ref int action, ref int resume, Exception error, ref string path, ref object syncRoot, ref string[] lines, ref int lineIndex, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI info, ref string[] parts, ref int partIndex, ref string first, ref string second, ref string third, ref string fourth, ref string fifth, ref byte[] data, ref Exception loadError, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static void FinishSettingsRead(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static bool ReturnNotMatched(ref int state, ref int action, ref int resume, ref string path, CodeIDEBaseComponent owner)
        {
            bool matched = false;
            action = 0;
            return matched;
        }

        private static void PrepareFileChange(ref int state, ref int action, ref int resume, ref PositiveInfinitySymbolStringToken context, CodeIDEBaseComponent owner, FileSystemEventArgs args)
        {
            // Creates a new context for each event and records the owner in it, so the handler's
            // later steps can reach the component.
            context = new PositiveInfinitySymbolStringToken();
            context.TraceLoggingDataTypePortablePdb = owner;
            // Picks 483 when the changed file is one the watcher tracks and 482 otherwise.
            state = 482 + (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0);
        }

        private static bool CompareComponents(ref int state, ref int action, ref int resume, CodeIDEBaseComponent candidate, CodeIDEBaseComponent owner)
        {
            // The casts to object force a reference comparison, so any overloaded equality on the
            // type is ignored. The same instance gives 474, and anything else gives 472.
            state = 472 + ((object)candidate == (object)owner ? 2 : 0);
            return false;
        }

        private static void PrepareScriptFolder(ref int state, ref int action, ref int resume, ref string folder, ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved context, CodeIDEBaseComponent owner)
        {
            // Resolves the folder first, then runs the owner's listen setup, then chooses 414 or
            // 413 from the owner's check.
            folder = owner.GetScriptFolderPath();
            owner.WantsToListenGetDirectoryNames();
            state = 413 + (owner.ArrayListEnumeratorPerformanceData() ? 1 : 0);
        }

        private static void RegisterNewParams(ref int state, ref int action, ref int resume, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParamInfo>.Enumerator infoEnumerator, ref getMutexIndexSoapIdrefs lookup, ref IGH_Param match, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param created, ref IGH_Param stale, ref object syncRoot, bool isOutput, CodeIDEBaseComponent owner, List<ScriptParamInfo> infos)
        {
            // Hands all created parameters to the owner in one call, with the side flag, once
            // matching is done.
            owner.GetSymAttributeGetKeyAlgorithm(newParams, isOutput);
            action = 0;
        }

        private static void StartStaleEnumeration(ref int state, ref int action, ref int resume, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParamInfo>.Enumerator infoEnumerator, ref getMutexIndexSoapIdrefs lookup, ref IGH_Param match, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param created, ref IGH_Param stale, ref object syncRoot, bool isOutput, CodeIDEBaseComponent owner, List<ScriptParamInfo> infos)
        {
            // Starts the pass over parameters that have no matching info. StartStaleEnumeration
            // must run before AdvanceStaleParams touches the enumerator.
            staleEnumerator = staleParams.GetEnumerator();
            state = 442;
        }

        private static void CheckChangedFlag(ref int state, ref int action, ref int resume, ref AmdgetFinalStringMapped context, ref List<IGH_Param> kept, ref bool changed, ref int index, ref int[] order, ref object syncRoot, List<IGH_Param> parameters, bool isOutput, CodeIDEBaseComponent owner)
        {
            // Picks 458 when something changed and 459 when nothing did.
            state = 458 + (changed ? 0 : 1);
        }

        private static void StopOnContextChange(ref int state, ref int action, ref int resume, Exception error, GH_DocumentContext documentContext, CodeIDEBaseComponent owner, GH_Document document)
        {
            // Ends the processes before the running flag is cleared, so the flag goes false only
            // after shutdown has been asked for.
            owner.EndAllProcess();
            owner.GetComponentStringTableStringsFromBaseCharArray = false;
            state = 368;
        }

        private static void FinishLogging(ref int state, ref int action, ref int resume, ref IsLoggingkey context, ref object syncRoot, ref string message, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static void JumpToSettingsStep341(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            state = 341;
        }

        private static bool StartExistingFileEnumeration(ref int state, ref int action, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            // Where is lazy, so File.Exists runs for each file only as the enumerator reaches it.
            // A file deleted before its turn is skipped.
            files = owner.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            state = 233;
            return false;
        }

        private static void FinishRuntimeState(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref Guid runtimeId, ref string storedText, ref bool wasRunning, ref AmbiguousMatchExceptiongetIsVerified context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static void LeaveFileContents(ref int state, ref int action, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo current, ref object syncRoot, ref string path, ref string name, ref string text, ref string extension, ref string target, CodeIDEBaseComponent owner)
        {
            action = 4;
            // Action 4 with resume 110 returns control, and state 110 is where processing picks
            // up.
            resume = 110;
        }

        private static void AddHostPermissions(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            // Registers read permissions for the owner and then finishes.
            NonSerializedAttributeIUnknownSafeHandle.SupportsInterfaceUMALQURA.AddHostReadPermissions(owner);
            action = 0;
        }

        private static void CheckEditorPresent(ref int state, ref int action, ref int resume, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions editor, ref object syncRoot, CodeIDEBaseComponent owner)
        {
            // Picks 406 when an editor exists. A null editor jumps two states ahead to 408.
            state = 406 + (owner.PolicyExceptionEncryptValue != null ? 0 : 2);
        }

        private static void JumpToSettingsStep346(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            state = 346;
        }

        private static void AdvanceComponents(ref int state, ref int action, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner)
        {
            // A successful MoveNext gives 264, and an exhausted list gives 267.
            state = 267 - (components.MoveNext() ? 3 : 0);
        }

        private static void DisposeComponentEnumerator(ref int state, ref int action, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent owner)
        {
            // Releases the component enumerator once the loop ends.
            enumerator.Dispose();
            action = 4;
        }

        private static Guid GetStoredGuid(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            // Returns the Guid stored on the owner without changing it.
            Guid id = owner.CatchTypeTwoLetterISOLanguageName;
            action = 0;
            return id;
        }

        private static void JumpToSettingsStep351(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            state = 351;
        }

        private static void WriteScriptFile(ref int state, ref int action, ref int resume, ref string path, ref string folder, ref string name, CodeIDEBaseComponent owner, string content)
        {
            // A null content writes an empty file instead of throwing. Any existing file at the
            // path is overwritten.
            File.WriteAllText(path, content ?? string.Empty);
            action = 0;
        }

        private static void EndCleanup(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner)
        {
            action = 0;
        }

        private static void HandleAddedToDocument(ref int state, ref int action, ref int resume, CodeIDEBaseComponent owner, GH_Document document)
        {
            // Sets the message shown on the component to the script name before the base
            // added-to-document handling runs.
            owner.Message = owner.ScriptName;
            owner.AddedToDocument(document);
            // Runs the owner's follow-up step only after the base class has handled the document
            // addition.
            owner.SynchronizationContextNoFlowUnmanagedMemoryAccessor();
            action = 0;
        }

        #endregion
    }
}
