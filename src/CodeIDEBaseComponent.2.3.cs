/*
 * Static step helpers for CodeIDEBaseComponent, each doing one stage of a larger routine whose
 * locals arrive as ref parameters, so a value written in one step is seen by the next. Most
 * helpers pick the next step by writing nextState, usually as a base number plus a 0-or-1
 * condition times a stride, so one expression chooses between two successor states. Other steps
 * set exitMode, sometimes with a resumeState, and hand control back to the driving loop with the
 * state to resume at. The stages cover syncing input and output parameters from parsed script
 * parameter info, scanning a folder and rewriting script files, reading stored entries through a
 * GH_IReader, building a context menu, and flagging which component in a document is the current
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using GhostWriter.src;
using GH_IO.Serialization;
using GhostWriter.src.InitializationFlagsFullTrustAssemblies;
using GhostWriter.src.OtherOrganizationSidpAttributeV;
using GhostWriter.src.DiscretionaryAclDefaultedLdelem;
using GhostWriter.AreAccessRulesCanonicalActivatorLevel;

namespace GhostWriter
{
    /// <summary>
    /// Base component for all script types
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Copies the parameter that paramEnumerator points at into currentParam, so MoveNext must
        /// already have returned true; before that, Current yields null. The next state is 444 for
        /// inputs and 445 for outputs (isOutput 1 times stride 1 plus 444).
        /// </summary>
        private static void AccountKrbtgtSidProgramFiles(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<IGH_Param> currentParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> removedParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel infoScope, ref IGH_Param matchedParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param createdParam, ref IGH_Param currentParam, ref object lockTaken, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            IGH_Param param = paramEnumerator.Current;
            currentParam = param;
            int next = (isOutput ? 1 : 0) * 1 + 444;
            nextState = next;
        }

        /// <summary>
        /// Gets the component list for the document, clears this component's IndexOfKeyPageUp flag
        /// and calls IVectorRawgetReflectedType before the walk starts. The list enumerator is a
        /// struct, so it is stored in the ref slot and later steps must advance componentEnumerator
        /// itself, not a copy. Control continues at 316.
        /// </summary>
        private static void RegistryRightsGuidResult(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent currentComponent, CodeIDEBaseComponent component, GH_Document document)
        {
            List<CodeIDEBaseComponent> components = component.TaskExecuteAssemblyInformationalVersionAttribute(document);
            component.IndexOfKeyPageUp = false;
            component.IVectorRawgetReflectedType();
            List<CodeIDEBaseComponent>.Enumerator enumerator = components.GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 316;
        }

        /// <summary>
        /// Sets up a parameter sync. currentParams is a new list built from Params.Input, so
        /// removing entries from it later does not change the component's own parameter list.
        /// orderedParams is pre-sized to paramInfos.Count and removedParams starts empty. The walk
        /// over paramInfos begins at 423.
        /// </summary>
        private static void FUNCFLAGSUTFEncoding(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<IGH_Param> currentParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> removedParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel infoScope, ref IGH_Param matchedParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param createdParam, ref IGH_Param currentParam, ref object lockTaken, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            List<IGH_Param> existing = new List<IGH_Param>(component.Params.Input.ToList());
            currentParams = existing;
            List<IGH_Param> ordered = new List<IGH_Param>(paramInfos.Count);
            orderedParams = ordered;
            List<IGH_Param> removed = new List<IGH_Param>();
            removedParams = removed;
            List<ParamInfo>.Enumerator enumerator = paramInfos.GetEnumerator();
            infoEnumerator = enumerator;
            nextState = 423;
        }

        /// <summary>
        /// Does no work itself; it only moves the folder scan on to state 118.
        /// </summary>
        private static void HostExecutionContextManagerAsDate(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref object lockTaken, ref string[] directories, ref int fileCount, ref GetTypeAndMethodNameFromSoapActionsetDecoderFallback scanScope, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            nextState = 118;
        }

        /// <summary>
        /// Gives the component a fresh RuntimeGuid and clears TaskStartedgetIsFamilyOrAssembly,
        /// then finishes with exitMode 0.
        /// </summary>
        private static void ReadOnlyDictionaryKeyCollectionsetSignedFile(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.TaskStartedgetIsFamilyOrAssembly = false;
            exitMode = 0;
        }

        /// <summary>
        /// Builds the output path from the component identifier plus the stored file's extension.
        /// For example, a stored "main.py" with identifier "abc" gives targetName "abc.py" under
        /// folderPath/RelativePath. baseName keeps "main". The next state is 89 if the target
        /// directory already exists and 88 if not.
        /// </summary>
        private static void PrePrepareMethodAttributeLongEnumEqualityComparer(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockTaken, ref string baseName, ref string targetName, ref string targetPath, ref string existingText, ref string sourcePath, CodeIDEBaseComponent component)
        {
            string nameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.FileName);
            baseName = nameWithoutExtension;
            string name = string.Concat(component.GetComponentIdentifier, Path.GetExtension(fileInfo.FileName));
            targetName = name;
            string path = Path.Combine(folderPath, fileInfo.RelativePath, targetName);
            targetPath = path;
            int next = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether a file is already at targetPath: 90 if it exists, 91 if not.
        /// </summary>
        private static void LPArrayCreateAdjustmentRule(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockTaken, ref string baseName, ref string targetName, ref string targetPath, ref string existingText, ref string sourcePath, CodeIDEBaseComponent component)
        {
            int branch;
            if (File.Exists(targetPath)) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 90;
            nextState = next;
        }

        /// <summary>
        /// The returned bool is always default (false); the outcome of this step is in nextState
        /// instead: 237 when stream is open, 238 when it is null.
        /// </summary>
        private static bool ExpirationgetHex(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            int branch;
            if (stream != null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 237;
            nextState = next;
            bool value = default;
            return value;
        }

        private static void FormatWithInnerExceptionBreak(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref int itemCount, ref DefaultInterpolatedStringHandler textHandler, ref object boxedValue, ref string label, ref ToolStripMenuItem ideMenuItem, ref GetGlobalVariablesgetErrors ideInfo, ref ToolStripMenuItem entryItem, ref List<CachePathAppendData>.Enumerator entryEnumerator, ref CachePathAppendData entry, ref RfcDeriveBytesStfld entryScope, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Only advances the menu routine to state 78.
            nextState = 78;
        }

        /// <summary>
        /// Branches on setAllFilesInitializeArray: 407 when it returns true, 408 otherwise.
        /// </summary>
        private static void getTypesHostSecurityManager(ref int nextState, ref int exitMode, ref int resumeState, ref GetGlobalVariablesgetErrors ideInfo, ref object lockTaken, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.setAllFilesInitializeArray()) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 407;
            nextState = next;
        }

        /// <summary>
        /// Returns string.Empty and ends with exitMode 0 whatever the input; the parts, partIndex
        /// and part slots are left as they are.
        /// </summary>
        private static string ShouldExitCurrentIterationgetBaseDirectory(ref int nextState, ref int exitMode, ref int resumeState, ref string[] parts, ref int partIndex, ref string part, string input)
        {
            string result = string.Empty;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Guid.TryParse writes the parsed value into the id slot. Because the stride is 2, success
        /// goes to 51 and failure to 53, so state 52 is skipped on both paths. The bool return is
        /// default (false).
        /// </summary>
        private static bool HashValueWriteAllText(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string idText, ref object boxedValue, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler keyHandler, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler nameKeyHandler, ref DefaultInterpolatedStringHandler pathKeyHandler, ref DefaultInterpolatedStringHandler binaryKeyHandler, ref DefaultInterpolatedStringHandler modifiedKeyHandler, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler contentKeyHandler, ref string content, ref string text, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int branch;
            if (Guid.TryParse(idText, out id)) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 2 + 51;
            nextState = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Reads the whole file as bytes and records it as a binary entry with TextContent null.
        /// LastModified holds the UTC write time, the same clock that File.GetLastWriteTimeUtc
        /// reports when a later step checks whether the file on disk is newer. fileCount is
        /// incremented, then control returns through exitMode 5 to resume at 120.
        /// </summary>
        private static void IIteratorEndBufferedArray(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref object lockTaken, ref string[] directories, ref int fileCount, ref GetTypeAndMethodNameFromSoapActionsetDecoderFallback scanScope, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            byte[] bytes = File.ReadAllBytes(filePath);
            binaryContent = bytes;
            component.RawEvidenceEnumeratorRemoveNamedPermissionSet.Add(new FileContentInfo { FileName = fileName, IsBinary = true, TextContent = null, BinaryContent = binaryContent, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(filePath) });
            int count = fileCount + 1;
            fileCount = count;
            exitMode = 5;
            resumeState = 120;
        }

        /// <summary>
        /// Runs AfterSolveInstance before checking the script folder. The next state is 412 if the
        /// folder exists and 416 if not (stride 4).
        /// </summary>
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGbyteBuffer(ref int nextState, ref int exitMode, ref int resumeState, ref string folderPath, ref PostDSASignatureFormatter runtime, CodeIDEBaseComponent component)
        {
            component.AfterSolveInstance();
            int branch;
            if (component.ScriptFolderPathExist()) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 4 + 412;
            nextState = next;
        }

        /// <summary>
        /// Chooses 197 when folderPath exists and 194 when it does not (stride 3). The string
        /// returned here is null; the real result comes from later states.
        /// </summary>
        private static string EndOfStreamGetTypeKind(ref int nextState, ref int exitMode, ref int resumeState, ref string folderPath, ref object lockTaken, CodeIDEBaseComponent component)
        {
            int next = (Directory.Exists(folderPath) ? 1 : 0) * 3 + 194;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Marks each component in the walk. IndexOfKeyPageUp becomes true only for the component
        /// that is this same instance, because the object casts force a reference comparison. The
        /// walk then advances: MoveNext true gives 301 (stride -2) and false gives 303, which ends
        /// the loop.
        /// </summary>
        private static void ILeaseHString(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent currentComponent, ref string text, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent other = componentEnumerator.Current;
            other.IndexOfKeyPageUp = (object)other == (object)component;
            int next = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 303;
            nextState = next;
        }

        /// <summary>
        /// Checks the extension against txtExts. Text extensions go to 116 and all others to 117.
        /// </summary>
        private static void SetMethodSourceRangeGetArrayRank(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref object lockTaken, ref string[] directories, ref int fileCount, ref GetTypeAndMethodNameFromSoapActionsetDecoderFallback scanScope, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            int branch;
            if (txtExts.Contains(extension)) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 116;
            nextState = next;
        }

        /// <summary>
        /// Runs BeforeSolveInstance, passes the owning document from OnPingDocument to GetRangeCO,
        /// then fetches the IDE info for this component. The next state is 401 when an IDE is
        /// available and 400 when none is.
        /// </summary>
        private static void STOREASSEMBLYFILESTATUSFLAGSSave(ref int nextState, ref int exitMode, ref int resumeState, ref GetGlobalVariablesgetErrors ideInfo, ref object lockTaken, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            component.GetRangeCO(component.OnPingDocument());
            GetGlobalVariablesgetErrors info = RuntimeMethodHandleEventCacheEntry.getIntegerIdsgetCertificate(component);
            ideInfo = info;
            int next = (ideInfo.HasAvailableIde ? 1 : 0) * 1 + 400;
            nextState = next;
        }

        /// <summary>
        /// Tests this component's own IndexOfKeyPageUp flag: 315 when it is set, 314 when it is
        /// clear.
        /// </summary>
        private static void RestoreFlowUri(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent currentComponent, CodeIDEBaseComponent component, GH_Document document)
        {
            int next = (component.IndexOfKeyPageUp ? 1 : 0) * 1 + 314;
            nextState = next;
        }

        private static void SoapNonPositiveIntegerIsWindowsIdentityFlowSuppressed(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref object lockTaken, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Ends the settings routine with exitMode 0 and does nothing else.
            exitMode = 0;
        }

        /// <summary>
        /// Compares the file on disk with the stored timestamp, both in UTC. If the disk copy was
        /// written later, control goes to 107; otherwise it goes to 101 (stride 6).
        /// </summary>
        private static void EncoderFallbackBuffergetIsCancellationRequested(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockTaken, ref string baseName, ref string targetName, ref string targetPath, ref string existingText, ref string sourcePath, CodeIDEBaseComponent component)
        {
            int next = (File.GetLastWriteTimeUtc(sourcePath) > fileInfo.LastModified ? 1 : 0) * 6 + 101;
            nextState = next;
        }

        /// <summary>
        /// Removes the matched parameter from currentParams, so the entries left there afterwards
        /// are the ones with no matching info. It then copies the info's Name into both Name and
        /// NickName, turns a null Description into an empty string and copies Access. The next
        /// state is 428 for inputs and 429 for outputs.
        /// </summary>
        private static void SyncTextWriterNativeException(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<IGH_Param> currentParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> removedParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel infoScope, ref IGH_Param matchedParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param createdParam, ref IGH_Param currentParam, ref object lockTaken, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            currentParams.Remove(matchedParam);
            matchedParam.Name = infoScope.getRefusedSetAsyncStateMachineAttribute.Name;
            matchedParam.NickName = infoScope.getRefusedSetAsyncStateMachineAttribute.Name;
            matchedParam.Description = infoScope.getRefusedSetAsyncStateMachineAttribute.Description ?? string.Empty;
            matchedParam.Access = infoScope.getRefusedSetAsyncStateMachineAttribute.Access;
            int next = (isOutput ? 1 : 0) * 1 + 428;
            nextState = next;
        }

        /// <summary>
        /// Branches on the lookup result: 165 when found, 166 when not.
        /// </summary>
        private static void GetMethodFromHandleTargetScheduler(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref object lockTaken, ref Guid id, ref string text, ref bool found, ref SkipSecurityChecksGetRegisteredWellKnownClientTypes lookupScope, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            int branch;
            if (found) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 165;
            nextState = next;
        }

        private static void GetDaysInMonthsetNIname(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<IGH_Param> currentParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> removedParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel infoScope, ref IGH_Param matchedParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param createdParam, ref IGH_Param currentParam, ref object lockTaken, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            // Only advances the parameter sync to state 438.
            nextState = 438;
        }

        /// <summary>
        /// Returns a new list holding just this component and ends with exitMode 0. The components
        /// and document slots are not read.
        /// </summary>
        private static List<CodeIDEBaseComponent> ParallelInvokeEnumAttributes(ref int nextState, ref int exitMode, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> result = new List<CodeIDEBaseComponent>();
            result.Add(component);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Calls AllowDecimalPointAPPXFLAGS(true), then returns through exitMode 5 to resume at
        /// 354.
        /// </summary>
        private static void RegistryPermissionAdjustDefault(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref object lockTaken, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            component.AllowDecimalPointAPPXFLAGS(true);
            exitMode = 5;
            resumeState = 354;
        }

        /// <summary>
        /// Creates the runtime for folderPath first, because that runtime is passed to
        /// ActivationAttributeStackgetIsEmpty later in this same step.
        /// GetGenericArgumentsgetMonitoringIsEnabled is cleared before that call. The next state is
        /// 363 on the first run and 364 otherwise.
        /// </summary>
        private static void GetSigOfFieldDefCloseScope(ref int nextState, ref int exitMode, ref int resumeState, ref string folderPath, ref bool isFirstRun, ref bool flag, ref PostDSASignatureFormatter runtime, CodeIDEBaseComponent component)
        {
            PostDSASignatureFormatter created = CreateNodeCallbackgetUri.XsdStringTOKENUSER(component, folderPath);
            runtime = created;
            CreateNodeCallbackgetUri.INVOKEFUNCTraceSynchronousWorkEnd(folderPath);
            component.GetGenericArgumentsgetMonitoringIsEnabled = false;
            CanTimeoutPartialTrustVisibleAssemblies.ActivationAttributeStackgetIsEmpty(component, folderPath, component.AgentSnapshotRuntimeName, runtime, component.AgentSnapshotRuntimeInfo);
            int branch;
            if (isFirstRun) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 363;
            nextState = next;
        }

        /// <summary>
        /// Gives the component a new RuntimeGuid and sets Message to ScriptName, which Grasshopper
        /// shows under the component on the canvas. It then calls AddedToDocument with the document
        /// before getStateMachineTypeSecuritySerialization runs.
        /// </summary>
        private static void ResetColorgetDeclaredNestedTypes(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.getStateMachineTypeSecuritySerialization();
            exitMode = 0;
        }

        private static void getIsAllocatedRijndaelManaged(ref int nextState, ref int exitMode, ref int resumeState, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo info, ref double sizeInMb, ref DefaultInterpolatedStringHandler textHandler, ref object boxedValue, CodeIDEBaseComponent component)
        {
            // Ends the file-size routine with exitMode 0.
            exitMode = 0;
        }

        /// <summary>
        /// Normalizes both the supplied instructions (null becomes empty) and the default
        /// instructions with the same function, so formatting differences do not count as edits. An
        /// ordinal, case-sensitive match goes to 184 and any difference goes to 187 (stride 3).
        /// </summary>
        private static void getObjectFlagsNumberBuffer(ref int nextState, ref int exitMode, ref int resumeState, ref string instructionsPath, ref string defaultText, ref string currentText, CodeIDEBaseComponent component, string instructions)
        {
            string path = component.FailedAccessSpaceSeparator();
            instructionsPath = path;
            string normalized = EnumEventsFUiDefault(instructions ?? string.Empty);
            string normalizedDefault = EnumEventsFUiDefault(component.DefaultAgentInstructions);
            defaultText = normalizedDefault;
            int branch;
            if (string.Equals(normalized, defaultText, StringComparison.Ordinal)) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 3 + 184;
            nextState = next;
        }

        /// <summary>
        /// Returns whatever earlier steps stored in selectedPath and ends with exitMode 0.
        /// </summary>
        private static string IsinstFUNCDISPATCH(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            string result = selectedPath;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Returns through exitMode 3 to resume at 259.
        /// </summary>
        private static void countTargetFrameworkAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
            exitMode = 3;
            resumeState = 259;
        }

        /// <summary>
        /// Gets the mapped path and stores it in the ref slot. A null path goes to 224 and any
        /// other path to 225. The bool returned is default (false).
        /// </summary>
        private static bool setControlThreadFullDateTimePattern(ref int nextState, ref int exitMode, ref int resumeState, ref string path, CodeIDEBaseComponent component)
        {
            string mapped = component.MapAssemblyToBinary();
            path = mapped;
            int branch;
            if ((object)path == null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 224;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Loop test for the file scan. While fileIndex is in range, the next state is 114 (122
        /// minus 8); once fileIndex reaches files.Length, it is 122.
        /// </summary>
        private static void IsCopyConstructedCalendarHijri(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref object lockTaken, ref string[] directories, ref int fileCount, ref GetTypeAndMethodNameFromSoapActionsetDecoderFallback scanScope, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            int next = (fileIndex < files.Length ? 1 : 0) * -8 + 122;
            nextState = next;
        }

        /// <summary>
        /// The expression turns the kind test into 0 or 1: for a string property (1-1)*-1 = 0 gives
        /// 333, and for any other kind (0-1)*-1 = 1 gives 334.
        /// </summary>
        private static void setExternalProcessMgmtUTFDecoder(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref object lockTaken, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            int next = ((property.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 333;
            nextState = next;
        }

        /// <summary>
        /// Makes one call with this component, then ends with exitMode 0.
        /// </summary>
        private static void GenerateIVCreateEncryptor(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent component)
        {
            RuntimeMethodHandleEventCacheEntry.getInputEncodingPermitOnly(component);
            exitMode = 0;
        }

        /// <summary>
        /// Re-parses the script parameters and splits them into inputs and outputs with two
        /// predicates. Each delegate is created once and cached in a static field, so later calls
        /// reuse it. Inputs are synced before outputs, and the isOutput flag passed to each call
        /// tells the sync which side it is working on.
        /// </summary>
        private static void TimeZoneUsedAddSeconds(ref int nextState, ref int exitMode, ref int resumeState, ref List<ParamInfo> inputInfos, ref List<ParamInfo> outputInfos, CodeIDEBaseComponent component)
        {
            component.FieldTokenSetCallContext = component.ParseScriptParams();
            List<ParamInfo> inputs = Enumerable.ToList<ParamInfo>(Enumerable.Where<ParamInfo>((IEnumerable<ParamInfo>)component.FieldTokenSetCallContext, LargestWindowWidthRemaining.OidGroupFullSystemTime ?? (LargestWindowWidthRemaining.OidGroupFullSystemTime = new Func<ParamInfo, bool>(LargestWindowWidthRemaining.TryGetSwitchOverridesetMonitoringIsEnabled.getNumberNegativePatternGetFieldOffset))));
            inputInfos = inputs;
            List<ParamInfo> outputs = Enumerable.ToList<ParamInfo>(Enumerable.Where<ParamInfo>((IEnumerable<ParamInfo>)component.FieldTokenSetCallContext, LargestWindowWidthRemaining.getTargetSoapQName ?? (LargestWindowWidthRemaining.getTargetSoapQName = new Func<ParamInfo, bool>(LargestWindowWidthRemaining.TryGetSwitchOverridesetMonitoringIsEnabled.ModeCNSSetGetMethod))));
            outputInfos = outputs;
            component.getAccessMaskExtensionOrAttribute(inputInfos, false);
            component.getAccessMaskExtensionOrAttribute(outputInfos, true);
            exitMode = 0;
        }

        private static void getLastAccessTimegetExclude(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent currentComponent, CodeIDEBaseComponent component)
        {
            // Returns through exitMode 6 to resume at 269.
            exitMode = 6;
            resumeState = 269;
        }

        /// <summary>
        /// Adds the extra component items, then a separator, then counts entries. The next state is
        /// 70 when there is at least one entry and 69 when the count is zero or less.
        /// </summary>
        private static void OptionalFieldAttributeExchangeAuthority(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref int itemCount, ref DefaultInterpolatedStringHandler textHandler, ref object boxedValue, ref string label, ref ToolStripMenuItem ideMenuItem, ref GetGlobalVariablesgetErrors ideInfo, ref ToolStripMenuItem entryItem, ref List<CachePathAppendData>.Enumerator entryEnumerator, ref CachePathAppendData entry, ref RfcDeriveBytesStfld entryScope, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            component.AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            int count = component.StoppedAccessDeniedCallbackObject();
            itemCount = count;
            int next = (itemCount > 0 ? 1 : 0) * 1 + 69;
            nextState = next;
        }

        private static void ServerObjectTerminatorSinkFDefaultBind(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Returns through exitMode 4 to resume at 373.
            exitMode = 4;
            resumeState = 373;
        }

        /// <summary>
        /// Refreshes the component in a fixed order: script files first, then deserialised content,
        /// dependencies, the incompatibility check, the cached script object and the parameters.
        /// Params.OnParametersChanged is called only after the parameter update, so Grasshopper is
        /// told once the new layout is in place. value true gives 251 and false gives 252.
        /// </summary>
        private static void getAceQualifierRequestedPermissions(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent component, bool value)
        {
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.getAreAuditRulesCanonicalLcid();
            int branch;
            if (value) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 251;
            nextState = next;
        }

        private static void SoapLanguageSharedStatics(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<IGH_Param> currentParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> removedParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel infoScope, ref IGH_Param matchedParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param createdParam, ref IGH_Param currentParam, ref object lockTaken, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            // RegisterInputParam reports whether the parameter was added. Success goes to 447 and
            // failure to 446.
            int next = (component.Params.RegisterInputParam(currentParam) ? 1 : 0) * 1 + 446;
            nextState = next;
        }

        /// <summary>
        /// Branches on CtorDelegateUnsafePack: 294 when it is null, 295 when it is set.
        /// </summary>
        private static void mownedSet(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.CtorDelegateUnsafePack == null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 294;
            nextState = next;
        }

        /// <summary>
        /// Asks for the component list with a null document and starts a walk over it at 254.
        /// </summary>
        private static void IsClassgetAsError(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.TaskExecuteAssemblyInformationalVersionAttribute(null).GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 254;
        }

        private static bool LoadModuleNullable(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Returns through exitMode 5 to resume at 239. The bool returned is default (false).
            exitMode = 5;
            resumeState = 239;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Binary entries go to 105 and text entries to 107 (stride 2).
        /// </summary>
        private static void ProbeForSufficientStackTraceLoggingDataType(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockTaken, ref string baseName, ref string targetName, ref string targetPath, ref string existingText, ref string sourcePath, CodeIDEBaseComponent component)
        {
            int branch;
            if (fileInfo.IsBinary) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 2 + 105;
            nextState = next;
        }

        /// <summary>
        /// Returns the result that earlier steps stored in the ref slot and ends with exitMode 0.
        /// </summary>
        private static bool DeclaredFieldsMarshalAsAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            bool value = result;
            exitMode = 0;
            return value;
        }

        /// <summary>
        /// Makes one call on folderPath, then ends with exitMode 0.
        /// </summary>
        private static void DaylightTransitionEndClear(ref int nextState, ref int exitMode, ref int resumeState, ref string folderPath, ref bool isFirstRun, ref bool flag, ref PostDSASignatureFormatter runtime, CodeIDEBaseComponent component)
        {
            CanTimeoutPartialTrustVisibleAssemblies.IntrospectionExtensionsBlockLongPaths(folderPath);
            exitMode = 0;
        }

        /// <summary>
        /// Moves to the next file before testing the bound. For example, with 3 files and fileIndex
        /// 0 the index becomes 1 and the next state is 124 (129 minus 5); at index 2 it becomes 3
        /// and the next state is 129, which leaves the loop.
        /// </summary>
        private static void SucceededGregorianCalendarTypes(ref int nextState, ref int exitMode, ref int resumeState, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo info, ref double sizeInMb, ref DefaultInterpolatedStringHandler textHandler, ref object boxedValue, CodeIDEBaseComponent component)
        {
            int index = fileIndex + 1;
            fileIndex = index;
            int next = (fileIndex < files.Length ? 1 : 0) * -5 + 129;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether a document was supplied: 10 when it is non-null, 11 when it is null.
        /// </summary>
        private static void EnsureCapacitySuppressChangeType(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            if ((object)document != null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 10;
            nextState = next;
        }

        /// <summary>
        /// Builds the source path from the stored relative path and the original file name. The
        /// next state is 99 if that directory exists and 98 if it does not.
        /// </summary>
        private static void getEnvoyInfoDispatchChannelSink(ref int nextState, ref int exitMode, ref int resumeState, Exception caughtError, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockTaken, ref string baseName, ref string targetName, ref string targetPath, ref string existingText, ref string sourcePath, CodeIDEBaseComponent component)
        {
            string path = Path.Combine(folderPath, fileInfo.RelativePath, fileInfo.FileName);
            sourcePath = path;
            int next = (Directory.Exists(Path.GetDirectoryName(sourcePath)) ? 1 : 0) * 1 + 98;
            nextState = next;
        }
    }
}
