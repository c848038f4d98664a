/*
 * Holds the step routines of CodeIDEBaseComponent, a Grasshopper component with a variable set of
 * parameters. Each routine does one small part of a larger task: rebuilding input and output
 * parameters from definitions, watching a script folder, reloading script snapshots, reading
 * stored state, comparing paths, walking script files, or starting an editor process. Every step
 * takes the caller's locals by reference, so enumerators, streams, paths, snapshots and errors
 * carry over from one step to the next. A step passes control on by writing the next step number
 * into state, or ends its part by writing exitCode. Exit code 0 goes with a finished result. Codes
 * 3, 4 and 5 are set by disposing, skipping or deferring steps, and resumeState names the step to
 * continue at after a deferral. Steps must run in the order the state numbers give, because each
 * one relies on ref values that earlier steps filled in.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using ParamDefinition = GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference;
using SnapshotData = GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Finishes one input definition. It copies the definition's optional flag onto the
        /// parameter, appends the parameter to newInputs, and then advances the definition
        /// enumerator. Step 424 handles the next definition, and step 431 runs once all definitions
        /// are used up.
        /// </summary>
        private static void AddOptionalParameterStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> outputs, ref List<ParamDefinition>.Enumerator definitions, ref getMutexIndexSoapIdrefs current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object tag, bool keepNames, CodeIDEBaseComponent component, List<ParamDefinition> definitionList)
        {
            param.Optional = current.setModeFromGlobalAccessCache.IsOptional;
            newInputs.Add(param);
            state = definitions.MoveNext() ? 424 : 431;
        }
        /// <summary>
        /// Starts watching the component's script folder. It resolves the folder, calls
        /// WantsToListenGetDirectoryNames, and passes the folder to TNtsetFeature. It then passes
        /// the folder to DTDSubsetSetCanonicalizationContext with the runtime name and info and a
        /// null snapshot. Finally it calls InterfaceImplKeyList and ends with exit code 0.
        /// </summary>
        private static void StartWatchingScriptFolderStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            component.WantsToListenGetDirectoryNames();
            GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.TNtsetFeature(folder);
            GhostWriter.src.setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.DTDSubsetSetCanonicalizationContext(component, folder, component.AgentSnapshotRuntimeName, null, component.AgentSnapshotRuntimeInfo);
            component.InterfaceImplKeyList();
            exitCode = 0;
        }
        /// <summary>
        /// Reuses an existing parameter for the current definition. It removes the parameter from
        /// oldInputs, so that list keeps only the parameters no definition has claimed. It then
        /// overwrites the parameter's name, nickname, description and access from the definition.
        /// </summary>
        private static void ApplyParameterDescriptionStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> outputs, ref List<ParamDefinition>.Enumerator definitions, ref getMutexIndexSoapIdrefs current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object tag, bool keepNames, CodeIDEBaseComponent component, List<ParamDefinition> definitionList)
        {
            oldInputs.Remove(param);
            param.Name = current.setModeFromGlobalAccessCache.Name;
            param.NickName = current.setModeFromGlobalAccessCache.Name;
            // A null description is stored as an empty string, so the parameter never holds a null
            // description.
            param.Description = current.setModeFromGlobalAccessCache.Description ?? string.Empty;
            param.Access = current.setModeFromGlobalAccessCache.Access;
            // Both nickname and name were just set to the definition's name. keepNames only
            // chooses which step follows: 429 when it is set, 428 when it is not.
            state = keepNames ? 429 : 428;
        }
        /// <summary>
        /// Releases the line enumerator and ends with exit code 3. The false it returns is not a
        /// search result.
        /// </summary>
        private static bool DisposeLineEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            lines.Dispose();
            exitCode = 3;
            return false;
        }
        /// <summary>
        /// Disposes the parsed JsonDocument, which keeps pooled buffers rented until it is
        /// disposed, and ends with exit code 4.
        /// </summary>
        private static void DisposeJsonDocumentStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref string text, ref string key, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            document.Dispose();
            exitCode = 4;
        }
        /// <summary>
        /// Branches on whether a file exists at the path in VarpushThreadTransferSendObj. An
        /// existing file goes to 405 and a missing one to 403.
        /// </summary>
        private static void CheckScriptFileExistsStep(ref int state, ref int exitCode, ref int resumeState, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions snapshot, ref object tag, CodeIDEBaseComponent component)
        {
            state = File.Exists(component.VarpushThreadTransferSendObj) ? 405 : 403;
        }
        /// <summary>
        /// A non-null SetLocalSignatureSurrogateHashtable leads to step 283, and a null one to 284.
        /// </summary>
        private static void CheckPendingHandlerStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            state = component.SetLocalSignatureSurrogateHashtable != null ? 283 : 284;
        }
        /// <summary>
        /// Interlocked.Increment bumps the component's RequireHexPrefixgetKeywords counter
        /// atomically, so rename events that arrive together each stamp their closure with a
        /// different number. The closure's handler then runs on the thread pool, not on the thread
        /// that raised the event.
        /// </summary>
        private static void QueueRenameHandlingStep(ref int state, ref int exitCode, ref int resumeState, ref setFullTypeNameInitializeLifetimeService closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure.EnumConnectionPointsInvalidOperationEnumFailedVersion = Interlocked.Increment(ref component.RequireHexPrefixgetKeywords);
            Task.Run(new Action(closure.getIsJITTrackingEnabledgetAlgorithmType));
            exitCode = 0;
        }
        /// <summary>
        /// Moves to the next existing parameter. Step 443 processes it, and step 448 follows the
        /// last one.
        /// </summary>
        private static void AdvanceParameterEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> outputs, ref List<ParamDefinition>.Enumerator definitions, ref getMutexIndexSoapIdrefs current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object tag, bool keepNames, CodeIDEBaseComponent component, List<ParamDefinition> definitionList)
        {
            state = paramEnumerator.MoveNext() ? 443 : 448;
        }
        /// <summary>
        /// Reports whether the folder exists. Directory.Exists returns false, rather than throwing,
        /// for a null, empty or inaccessible path.
        /// </summary>
        private static bool DirectoryExistsStep(ref int state, ref int exitCode, ref int resumeState, ref string folder, CodeIDEBaseComponent component)
        {
            bool exists = Directory.Exists(folder);
            exitCode = 0;
            return exists;
        }
        /// <summary>
        /// Refreshes one script path. A reload happens when the getReferenceIdentityOwnerThreadID
        /// flag is set or when ManifestBasedResourceGrovelerDateTimeToken returns true for the
        /// path. A reload fetches a fresh snapshot, calls
        /// ClosedDelegateOnlygetSerializationFormatter on the path, and clears the flag. The
        /// snapshot, which may be null, is then passed on to DTDSubsetSetCanonicalizationContext.
        /// </summary>
        private static void RefreshScriptStateStep(ref int state, ref int exitCode, ref int resumeState, ref string path, ref SnapshotData snapshot, CodeIDEBaseComponent component)
        {
            // isKnown is read before any reload work, so the branch at the end reflects the path's
            // state before this refresh.
            bool isKnown = GhostWriter.src.setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.MLangDecodergetKeywords(path);
            bool reload = component.getReferenceIdentityOwnerThreadID || GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.ManifestBasedResourceGrovelerDateTimeToken(path);
            snapshot = null;
            if (reload)
            {
                snapshot = GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.FileDialogPermissionAccessInternalDecoderBestFitFallback(component, path);
                GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.ClosedDelegateOnlygetSerializationFormatter(path);
                // Clearing the flag means a later refresh reloads only if the path check itself
                // asks for it.
                component.getReferenceIdentityOwnerThreadID = false;
            }
            GhostWriter.src.setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.DTDSubsetSetCanonicalizationContext(component, path, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            // The earlier isKnown result chooses between 415 and 416.
            state = isKnown ? 415 : 416;
        }
        /// <summary>
        /// Gives the component a fresh RuntimeGuid, clears AppendLinePointer, and ends with exit
        /// code 0.
        /// </summary>
        private static void ResetRuntimeGuidStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.AppendLinePointer = false;
            exitCode = 0;
        }
        /// <summary>
        /// Hands back box as the step's result, together with exit code 0.
        /// </summary>
        private static BoundingBox ReturnBoundingBoxStep(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box, ref BoundingBox other, CodeIDEBaseComponent component)
        {
            BoundingBox result = box;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Calls GetPrimaryInteropAssemblySerializedCert and then starts the process through
        /// PermissionRequestEvidenceGetProperty with the given file name and arguments. The process
        /// that call returns is returned unchanged.
        /// </summary>
        private static Process LaunchEditorProcessStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            component.GetPrimaryInteropAssemblySerializedCert();
            Process process = GhostWriter.NonSerializedAttributeIUnknownSafeHandle.SupportsInterfaceUMALQURA.PermissionRequestEvidenceGetProperty(component, fileName, arguments);
            exitCode = 0;
            return process;
        }
        /// <summary>
        /// Calls WantsToListenGetDirectoryNames on the current component, then advances. Step 317
        /// handles another component, and step 320 runs after the last one.
        /// </summary>
        private static void ListenNextComponentStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            current.WantsToListenGetDirectoryNames();
            state = componentEnumerator.MoveNext() ? 317 : 320;
        }
        /// <summary>
        /// Stores text into ApplicationStateCreateCustomTimeZone unchanged. A blank value is only
        /// checked later, by CheckStateTextBlankStep.
        /// </summary>
        private static void StoreStateTextStep(ref int state, ref int exitCode, ref int resumeState, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions snapshot, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd closure, ref string text, CodeIDEBaseComponent component)
        {
            component.ApplicationStateCreateCustomTimeZone = text;
            exitCode = 0;
        }
        /// <summary>
        /// An existing file at path leads to 185, and a missing one to 186.
        /// </summary>
        private static void CheckFileExistsStep(ref int state, ref int exitCode, ref int resumeState, ref string path, ref string name, ref string extension, CodeIDEBaseComponent component, string text)
        {
            state = File.Exists(path) ? 185 : 186;
        }
        /// <summary>
        /// Calls GetPrimaryInteropAssemblySerializedCert and continues at 167 in every case.
        /// </summary>
        private static void PrepareCleanupStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref Guid guid, ref string path, ref bool flag, ref AmbiguousMatchExceptiongetIsVerified closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.GetPrimaryInteropAssemblySerializedCert();
            state = 167;
        }
        /// <summary>
        /// Disposes the component enumerator and ends with exit code 4.
        /// </summary>
        private static void DisposeComponentEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            exitCode = 4;
        }
        /// <summary>
        /// Ends with exit code 0 and has no other effect.
        /// </summary>
        private static void FinishDocumentStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            exitCode = 0;
        }
        /// <summary>
        /// RegisterOutputParam returns whether the parameter was registered. Success leads to 447
        /// and failure to 446.
        /// </summary>
        private static void RegisterOutputParameterStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> outputs, ref List<ParamDefinition>.Enumerator definitions, ref getMutexIndexSoapIdrefs current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object tag, bool keepNames, CodeIDEBaseComponent component, List<ParamDefinition> definitionList)
        {
            state = component.Params.RegisterOutputParam(outputParam) ? 447 : 446;
        }
        /// <summary>
        /// Expands both paths to absolute form, so relative and absolute spellings of one file can
        /// be compared. For example, a path with a "..\" segment collapses into its parent folder.
        /// The step then defers with exit code 5 and records 215 as the step to resume at.
        /// </summary>
        private static bool NormalizePathsStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref bool equal, ref string firstPath, ref string secondPath)
        {
            firstPath = Path.GetFullPath(firstPath);
            secondPath = Path.GetFullPath(secondPath);
            exitCode = 5;
            resumeState = 215;
            return false;
        }
        /// <summary>
        /// Ends the refresh with exit code 0.
        /// </summary>
        private static void FinishRefreshStep(ref int state, ref int exitCode, ref int resumeState, ref string path, ref SnapshotData snapshot, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// A non-null stream goes to 237, and a null one to 238.
        /// </summary>
        private static bool CheckStreamOpenedStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            state = stream != null ? 237 : 238;
            return false;
        }
        /// <summary>
        /// Calls cbSizeInstanceDBCSDecoder and ends with exit code 0.
        /// </summary>
        private static void InvokeRefreshStep(ref int state, ref int exitCode, ref int resumeState, ref IsLoggingkey closure, ref object tag, ref string text, CodeIDEBaseComponent component)
        {
            component.cbSizeInstanceDBCSDecoder();
            exitCode = 0;
        }
        /// <summary>
        /// Saves the document's RuntimeID on the component and continues at 206.
        /// </summary>
        private static bool StoreDocumentRuntimeIdStep(ref int state, ref int exitCode, ref int resumeState, ref object tag, ref GH_Document document, ref string path, ref string name, CodeIDEBaseComponent component, ref string text)
        {
            component.IDeserializationCallbacksetTypeInformation = document.RuntimeID;
            state = 206;
            return false;
        }
        /// <summary>
        /// The bool result of GetTokenCMSHASHTRANSFORMIDENTITY picks 199 or 200. The token is
        /// written through the out argument in both cases.
        /// </summary>
        private static bool TryGetTokenStep(ref int state, ref int exitCode, ref int resumeState, ref string token, CodeIDEBaseComponent component)
        {
            state = component.GetTokenCMSHASHTRANSFORMIDENTITY(out token) ? 199 : 200;
            return false;
        }
        /// <summary>
        /// Returns null while setting exit code 5 and resume state 181, so the caller carries on at
        /// 181 after handling the deferral.
        /// </summary>
        private static string DeferInstructionsStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string instructions, ref string text, ref Exception error, ref object tag, CodeIDEBaseComponent component)
        {
            exitCode = 5;
            resumeState = 181;
            return null;
        }
        /// <summary>
        /// Runs the reload branch of RefreshScriptStateStep without a condition. It fetches a fresh
        /// snapshot, calls ClosedDelegateOnlygetSerializationFormatter, clears the reload flag, and
        /// passes the snapshot on. The isKnown value from an earlier step then picks 363 or 364.
        /// </summary>
        private static void ReloadSnapshotStep(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool isKnown, ref bool reload, ref SnapshotData snapshot, CodeIDEBaseComponent component)
        {
            snapshot = GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.FileDialogPermissionAccessInternalDecoderBestFitFallback(component, path);
            GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.ClosedDelegateOnlygetSerializationFormatter(path);
            component.getReferenceIdentityOwnerThreadID = false;
            GhostWriter.src.setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.DTDSubsetSetCanonicalizationContext(component, path, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            state = isKnown ? 363 : 364;
        }
        /// <summary>
        /// Ends the cleanup with exit code 0.
        /// </summary>
        private static void EndCleanupStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref Guid guid, ref string path, ref bool flag, ref AmbiguousMatchExceptiongetIsVerified closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Works like LaunchEditorProcessStep, but calls PolicyStatementUInteger first, before
        /// GetPrimaryInteropAssemblySerializedCert and the process start.
        /// </summary>
        private static Process LaunchEditorProcessAfterResetStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            component.PolicyStatementUInteger();
            component.GetPrimaryInteropAssemblySerializedCert();
            Process process = GhostWriter.NonSerializedAttributeIUnknownSafeHandle.SupportsInterfaceUMALQURA.PermissionRequestEvidenceGetProperty(component, fileName, arguments);
            exitCode = 0;
            return process;
        }
        /// <summary>
        /// Calls GetPrimaryInteropAssemblySerializedCert and ends with exit code 0.
        /// </summary>
        private static void PrepareRuntimeStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, Guid guid, string path, bool first, bool second)
        {
            component.GetPrimaryInteropAssemblySerializedCert();
            exitCode = 0;
        }
        /// <summary>
        /// Parses text as a Guid. A parsed value goes to 51. A failed parse leaves guid empty and
        /// jumps to 53, the same step an empty Guid reaches from CheckGuidNotEmptyStep, so both
        /// cases share one fallback.
        /// </summary>
        private static bool ParseRuntimeGuidStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref object tag, ref Guid guid, ref int major, ref int minor, ref string path, ref string name, ref DateTime modified, ref bool flag, ref byte[] data, ref Exception error, ref string code, ref string instructions, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = Guid.TryParse(text, out guid) ? 51 : 53;
            return false;
        }
        /// <summary>
        /// Ends with exit code 4, like DisposeJsonDocumentStep, but leaves the document untouched.
        /// </summary>
        private static void SkipJsonDocumentStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref string text, ref string key, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitCode = 4;
        }
        /// <summary>
        /// Null, empty or whitespace-only text goes to 491, and anything else to 492. For example,
        /// a string holding only spaces and a tab counts as blank.
        /// </summary>
        private static string CheckTextBlankStep(ref int state, ref int exitCode, ref int resumeState, ref string[] lines, ref int index, ref string line, string text)
        {
            state = string.IsNullOrWhiteSpace(text) ? 491 : 492;
            return null;
        }
        /// <summary>
        /// Ends with exit code 0 and a false result.
        /// </summary>
        private static bool ReturnFalseStep(ref int state, ref int exitCode, ref int resumeState)
        {
            exitCode = 0;
            return false;
        }
        /// <summary>
        /// Reorders the component's inputs with the order array built by earlier steps, then ends
        /// with exit code 0.
        /// </summary>
        private static void SortInputParametersStep(ref int state, ref int exitCode, ref int resumeState, ref AmdgetFinalStringMapped closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] order, ref object tag, List<IGH_Param> inputs, bool keepNames, CodeIDEBaseComponent component)
        {
            component.Params.SortInput(order);
            exitCode = 0;
        }
        /// <summary>
        /// Reads the path at pathIndex, which AdvancePathIndexStep keeps below paths.Length. It
        /// takes the path's extension and file name, and gets its folder relative to rootFolder
        /// through REQUIRESNEWDecoderExceptionFallback. The filter's
        /// BestFitUseAsmAggregateDictionary then decides the next step: 45 when it returns true, 40
        /// when it returns false.
        /// </summary>
        private static bool InspectScriptFileStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref Guid guid, ref string[] folders, ref string rootFolder, ref int fileIndex, ref FileContentInfo fileInfo, ref Exception error, ref int count, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            path = paths[pathIndex];
            extension = Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            relativeFolder = GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.TryEnterSerializationFieldInfo.REQUIRESNEWDecoderExceptionFallback(rootFolder, Path.GetDirectoryName(path));
            state = filter.BestFitUseAsmAggregateDictionary(rootFolder, path) ? 45 : 40;
            return false;
        }
        /// <summary>
        /// Appends the component and returns the same list object the caller passed in.
        /// </summary>
        private static List<CodeIDEBaseComponent> AddComponentStep(ref int state, ref int exitCode, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            components.Add(component);
            exitCode = 0;
            return components;
        }
        /// <summary>
        /// Calls InheritedImportAsX with true and ends with exit code 0.
        /// </summary>
        private static void ForceRefreshStep(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.InheritedImportAsX(true);
            exitCode = 0;
        }
        /// <summary>
        /// Disposes the parameter enumerator and ends with exit code 5.
        /// </summary>
        private static void DisposeParameterEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> outputs, ref List<ParamDefinition>.Enumerator definitions, ref getMutexIndexSoapIdrefs current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object tag, bool keepNames, CodeIDEBaseComponent component, List<ParamDefinition> definitionList)
        {
            paramEnumerator.Dispose();
            exitCode = 5;
        }
        /// <summary>
        /// Compares the paths ordinally, ignoring case, with no culture rules. After
        /// NormalizePathsStep, a path typed in upper case and the same path in lower case count as
        /// equal.
        /// </summary>
        private static bool PathsEqualStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref bool equal, ref string firstPath, ref string secondPath)
        {
            bool same = string.Equals(firstPath, secondPath, StringComparison.OrdinalIgnoreCase);
            exitCode = 0;
            return same;
        }
        /// <summary>
        /// Returns null rather than an empty dictionary, so callers must handle a null settings
        /// result.
        /// </summary>
        private static Dictionary<string, object> EmptySettingsStep(ref int state, ref int exitCode, ref int resumeState)
        {
            exitCode = 0;
            return null;
        }
        /// <summary>
        /// Builds a FileInfo for the path at index. FileInfo.Exists is false both for missing paths
        /// and for directories, which sends them to 127, while an existing file goes to 125.
        /// </summary>
        private static void InspectFileInfoStep(ref int state, ref int exitCode, ref int resumeState, ref string[] paths, ref int index, ref string fileName, ref FileInfo fileInfo, ref double size, ref object tag, CodeIDEBaseComponent component)
        {
            string path = paths[index];
            Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            fileInfo = new FileInfo(path);
            state = fileInfo.Exists ? 125 : 127;
        }
        /// <summary>
        /// A null, empty or whitespace-only ApplicationStateCreateCustomTimeZone leads to 64, and
        /// any other value to 65.
        /// </summary>
        private static bool CheckStateTextBlankStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref object tag, ref Guid guid, ref int major, ref int minor, ref string path, ref string name, ref DateTime modified, ref bool flag, ref byte[] data, ref Exception error, ref string code, ref string instructions, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = string.IsNullOrWhiteSpace(component.ApplicationStateCreateCustomTimeZone) ? 64 : 65;
            return false;
        }
        /// <summary>
        /// Returns the selected path, which may be null if no path was chosen, with exit code 0.
        /// </summary>
        private static string ReturnSelectedPathStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            string result = selectedPath;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Advances the line enumerator. Step 234 handles the next line, and step 240 runs once the
        /// lines are exhausted.
        /// </summary>
        private static bool AdvanceLineEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            state = lines.MoveNext() ? 234 : 240;
            return false;
        }
        /// <summary>
        /// Shows ScriptName as the component's message on the canvas and ends with exit code 0.
        /// </summary>
        private static void ShowScriptNameStep(ref int state, ref int exitCode, ref int resumeState, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions snapshot, ref object tag, CodeIDEBaseComponent component)
        {
            component.Message = component.ScriptName;
            exitCode = 0;
        }
        /// <summary>
        /// Closes the loop over BoolInvokeTypeInfo. It increments fileIndex and goes back to 30
        /// while the index is below Count, otherwise it leaves for 37. With three entries, indices
        /// 1 and 2 loop back and index 3 exits.
        /// </summary>
        private static bool AdvanceFileIndexStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref Guid guid, ref string[] folders, ref string rootFolder, ref int fileIndex, ref FileContentInfo fileInfo, ref Exception error, ref int count, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            fileIndex++;
            state = fileIndex < component.BoolInvokeTypeInfo.Count ? 30 : 37;
            return false;
        }
        /// <summary>
        /// Closes the loop over paths in the same way. With two paths, the step after index 0 goes
        /// to 39 with index 1, and the next goes to 47 with index 2.
        /// </summary>
        private static bool AdvancePathIndexStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref Guid guid, ref string[] folders, ref string rootFolder, ref int fileIndex, ref FileContentInfo fileInfo, ref Exception error, ref int count, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            pathIndex++;
            state = pathIndex < paths.Length ? 39 : 47;
            return false;
        }
        /// <summary>
        /// Recovers from a failure. It keeps the caught exception in firstError and puts the guid
        /// and path locals back on the component. It then clears PolicyExceptionEncryptValue,
        /// ScriptCode and CanCastTogetTotalHours, sets AppendLinePointer, shows ScriptName as the
        /// message, and continues at 161.
        /// </summary>
        private static void RestoreDefaultsAfterErrorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object tag, ref Guid guid, ref string path, ref bool flag, ref AmbiguousMatchExceptiongetIsVerified closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            firstError = pendingException;
            component.RuntimeGuid = guid;
            component.VarpushThreadTransferSendObj = path;
            component.PolicyExceptionEncryptValue = null;
            component.ScriptCode = null;
            component.CanCastTogetTotalHours = null;
            component.AppendLinePointer = true;
            component.Message = component.ScriptName;
            state = 161;
        }
        private static bool CheckGuidNotEmptyStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref object tag, ref Guid guid, ref int major, ref int minor, ref string path, ref string name, ref DateTime modified, ref bool flag, ref byte[] data, ref Exception error, ref string code, ref string instructions, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A non-empty Guid goes to 52, and an empty one to 53.
            state = guid != Guid.Empty ? 52 : 53;
            return false;
        }
        private static void CheckFileModifiedStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string rootFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object tag, ref string relativePath, ref string fileName, ref string folder, ref string content, ref string fullPath, CodeIDEBaseComponent component)
        {
            // Goes to 107 only when the file on disk was written after the recorded LastModified,
            // and to 101 for an equal or earlier time. A missing file reports the earliest
            // possible file time, so it also lands on 101.
            state = File.GetLastWriteTimeUtc(fullPath) > fileInfo.LastModified ? 107 : 101;
        }
        /// <summary>
        /// Fetches the instructions from SurrogateForCyclicalReferenceSerializableValueClasses and
        /// continues at 177.
        /// </summary>
        private static string LoadInstructionsStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string instructions, ref string text, ref Exception error, ref object tag, CodeIDEBaseComponent component)
        {
            instructions = component.SurrogateForCyclicalReferenceSerializableValueClasses();
            state = 177;
            return null;
        }
        private static void ApplySnapshotStep(ref int state, ref int exitCode, ref int resumeState, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions snapshot, ref object tag, CodeIDEBaseComponent component)
        {
            // Applies the snapshot to the component before the path is inspected.
            component.DesktopKeysOrderedInEachPartition(snapshot);
            // A null or empty path jumps straight to 405, the same step an existing file reaches
            // from CheckScriptFileExistsStep. Any other path goes to 402.
            state = string.IsNullOrEmpty(component.VarpushThreadTransferSendObj) ? 405 : 402;
        }
        /// <summary>
        /// Disposes the component list enumerator and ends with exit code 4.
        /// </summary>
        private static void DisposeComponentListEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            exitCode = 4;
        }
        /// <summary>
        /// Disposes the file stream and ends with exit code 3.
        /// </summary>
        private static bool DisposeStreamStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            stream.Dispose();
            exitCode = 3;
            return false;
        }
        /// <summary>
        /// Returns DefaultAgentInstructions with exit code 0.
        /// </summary>
        private static string ReturnDefaultInstructionsStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string instructions, ref string text, ref Exception error, ref object tag, CodeIDEBaseComponent component)
        {
            string result = component.DefaultAgentInstructions;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Passes the document and its new context to DocumentContextChanged, then ends with exit
        /// code 0.
        /// </summary>
        private static void ForwardDocumentContextStep(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exitCode = 0;
        }
    }
}
