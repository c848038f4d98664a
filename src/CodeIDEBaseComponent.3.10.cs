/*
 * Carries out the component's work as a set of small static step methods. Each step reads and
 * writes the caller's locals through ref parameters, does one piece of work, and then either
 * stores the next step number in state or sets exitKind (sometimes with exitState) to stop.
 * Branches are written as arithmetic on a condition turned into 0 or 1, so each step picks one of
 * two numbers. The steps cover syncing Grasshopper input and output parameters with parsed script
 * parameters, reading and writing script files and folders, parsing JSON, scanning file sizes,
 * file dialogs and UI-thread calls. Because enumerators and lists are passed by ref, progress made
 * in one step is seen by the next.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Rhino.Geometry;
using static GhostWriter.NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity;

using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;

using Grasshopper;
using Grasshopper.Kernel;

using System.Text.Json;
using GH_IO.Serialization;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Handles a parsed parameter entry that matched a parameter already on the component: it
        /// keeps that parameter and updates it in place rather than replacing it, so its existing
        /// wires stay attached.
        /// </summary>
        private static void IRestrictedErrorInfoInverseQ(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<IGH_Param> paramsToRemove, ref List<IGH_Param> inputParamsToUpdate, ref List<IGH_Param> outputParamsToUpdate, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator addedParamsEnumerator, ref SecurityControlPrincipalProfileOptimization addedParamEntry, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator removeEnumerator, ref IGH_Param paramToRemove, ref IGH_Param newParam, ref object tempObject, bool updateNickname, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> addedParamsInfo) 
        {
            // Taking the match out of paramsToRemove is what keeps it alive; every parameter still
            // left in that list after all entries are processed is treated as stale.
            paramsToRemove.Remove(existingParam);
            // Name and NickName both take the entry's Name, a null Description becomes an empty
            // string, and Access is copied. The next step is 429 when updateNickname is true and
            // 428 when it is false.
            existingParam.Name = addedParamEntry.StargSReadLinesIterator.Name; existingParam.NickName = addedParamEntry.StargSReadLinesIterator.Name; existingParam.Description = addedParamEntry.StargSReadLinesIterator.Description ?? string.Empty; existingParam.Access = addedParamEntry.StargSReadLinesIterator.Access; state = 428 + (((updateNickname) ? 1 : 0) * 1);
        }
        /// <summary>
        /// Branches on whether LastCalledMethodClassPoprefpopipop is set: 278 when it is not null,
        /// 279 when it is null.
        /// </summary>
        private static void EnumBuilderTraceOperationCreation(ref int state, ref int exitKind, ref int exitState, ref string folderPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) 
        {
            state = 278 + (((component.LastCalledMethodClassPoprefpopipop != null) ? 0 : 1) * 1);
        }
        /// <summary>
        /// Runs continuationsetReturnValue on the Grasshopper editor's UI thread. When no editor
        /// window exists, it stops without calling anything.
        /// </summary>
        private static void AuditSuccessD(ref int state, ref int exitKind, ref int exitState, CodeIDEBaseComponent component) 
        {
            var editor = Instances.DocumentEditor; if (editor == null) { exitKind = 0; return; };
            // Control.Invoke is synchronous, so this step waits until the delegate has run on the
            // UI thread, and exceptions raised there come back to this thread.
            editor.Invoke(new Action(component.continuationsetReturnValue));
            exitKind = 0;
        }
        /// <summary>
        /// Starts an input-side sync pass. It copies the current inputs as candidates for removal,
        /// sizes the update list to the number of parsed entries, and opens the enumerator over
        /// those entries before moving to step 423.
        /// </summary>
        private static void EnhancedKeygetXmlTypeNamespace(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<IGH_Param> paramsToRemove, ref List<IGH_Param> inputParamsToUpdate, ref List<IGH_Param> outputParamsToUpdate, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator addedParamsEnumerator, ref SecurityControlPrincipalProfileOptimization addedParamEntry, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator removeEnumerator, ref IGH_Param paramToRemove, ref IGH_Param newParam, ref object tempObject, bool updateNickname, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> addedParamsInfo)
        {
            paramsToRemove = new List<IGH_Param>(component.Params.Input.ToList()); inputParamsToUpdate = new List<IGH_Param>(addedParamsInfo.Count); outputParamsToUpdate = new List<IGH_Param>(); addedParamsEnumerator = addedParamsInfo.GetEnumerator(); state = 423;
        }
        /// <summary>
        /// Branches on whether any lines were read: 29 when the array is empty, otherwise 29 + 9 =
        /// 38.
        /// </summary>
        private static bool ToFileTimeFormatUInt(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref Guid guid, ref string[] lines, ref string line, ref int index, ref FileContentInfo fileInfo, ref Exception fileError, ref int count, ref IgnoreReturnOSDescription entry, ref string[] parts, ref int partIndex, ref string keyText, ref string valueText, ref string nameText, ref string pathText, ref string contentText, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component) { state = 29 + (((lines.Length == 0) ? 0 : 1) * 9); return default; }
        /// <summary>
        /// Ends the rename handler step with exitKind 0 and does nothing else.
        /// </summary>
        private static void GetKeyAlgorithmMath(ref int state, ref int exitKind, ref int exitState, ref XNameReadAllText fileSystemWatcher, CodeIDEBaseComponent component, RenamedEventArgs e) { exitKind = 0; }
        /// <summary>
        /// Advances the file enumerator and uses the result. When another file exists the next step
        /// is 240 - 6 = 234; when the sequence is done it is 240.
        /// </summary>
        private static bool ThreadPoolTaskSchedulerSecureStringToCoTaskMemAnsi(ref int state, ref int exitKind, ref int exitState, Exception ex, ref int count, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component) { state = 240 + (((fileEnumerator.MoveNext() ? 1 : 0) * -6)); return default; }
        /// <summary>
        /// Rebuilds the script folder. It resolves the folder path first, because every later call
        /// in this step receives it. It then calls ArraySingleStringBreak, passes the folder to two
        /// static helpers (the second also gets the runtime name and info), and finishes with
        /// UnicodeTokensgetFlowControl.
        /// </summary>
        private static void getWindowSZArrayEnumerator(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<CodeIDEBaseComponent> activeFiles, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent otherComponent, ref string scriptFolderPath, CodeIDEBaseComponent component) { string folderPath = component.GetScriptFolderPath(); scriptFolderPath = folderPath; component.ArraySingleStringBreak(); JapaneseLunisolarCalendarTraceGuidQueryInfo.ClientWellKnownEntryWindowsCodePage.InitializeNewDomainFUNCFLAGFREQUESTEDIT(scriptFolderPath); CustomAttributeExtensionsAllocateDataSlot.ReferenceTypeConstraintGenitive.FileInfoResultHandlerITupleInternal(component, scriptFolderPath, component.AgentSnapshotRuntimeName, null, component.AgentSnapshotRuntimeInfo); component.UnicodeTokensgetFlowControl(); exitKind = 0; }
        /// <summary>
        /// Loop test over DTSubStringPercentDecimalDigits. While index &lt; Count, the next step is
        /// 37 - 7 = 30, the loop body; once index reaches Count it is 37. An empty collection goes
        /// straight to 37.
        /// </summary>
        private static bool SpinWaitResolveMember(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref Guid guid, ref string[] lines, ref string line, ref int index, ref FileContentInfo fileInfo, ref Exception fileError, ref int count, ref IgnoreReturnOSDescription entry, ref string[] parts, ref int partIndex, ref string keyText, ref string valueText, ref string nameText, ref string pathText, ref string contentText, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component) { state = 37 + (((index < component.DTSubStringPercentDecimalDigits.Count) ? 1 : 0) * -7); return default; }
        /// <summary>
        /// Checks the new script text: 211 when it is null, empty or only whitespace, and 212 when
        /// it has real content.
        /// </summary>
        private static bool LessThanICustomQueryInterface(ref int state, ref int exitKind, ref int exitState, Exception ex, ref bool scriptChanged, ref string oldScript, ref string newScript) { state = 211 + (((string.IsNullOrWhiteSpace(newScript)) ? 0 : 1) * 1); return default; }
        /// <summary>
        /// Reads the component under the enumerator into otherComponent and compares it with this
        /// component. Seeing itself leads to 266; any other component leads to 265.
        /// </summary>
        private static void getFileAssociationSectionInternalCall(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent otherComponent, CodeIDEBaseComponent component) { CodeIDEBaseComponent current = componentEnumerator.Current; otherComponent = current; state = 265 + (((otherComponent == component) ? 1 : 0) * 1); }
        /// <summary>
        /// Unregisters a leftover output parameter that no parsed entry matched, then continues at
        /// 438.
        /// </summary>
        private static void LdargApplication(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<IGH_Param> paramsToRemove, ref List<IGH_Param> inputParamsToUpdate, ref List<IGH_Param> outputParamsToUpdate, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator addedParamsEnumerator, ref SecurityControlPrincipalProfileOptimization addedParamEntry, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator removeEnumerator, ref IGH_Param paramToRemove, ref IGH_Param newParam, ref object tempObject, bool updateNickname, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> addedParamsInfo) 
        {
            component.Params.UnregisterOutputParameter(paramToRemove, true); state = 438; 
        }
        /// <summary>
        /// Builds the target path as basePath/RelativePath/FileName. For example, "a", "sub" and
        /// "x.py" give "a/sub/x.py" (with the platform separator). The next step is 99 when the
        /// parent folder exists and 98 when it does not.
        /// </summary>
        private static void CheckNameAllowExponent(ref int state, ref int exitKind, ref int exitState, Exception ex, ref string basePath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockObject, ref string content, ref string existingContent, ref string directoryPath, ref string relativePath, ref string fullPath, ref string tempPath, CodeIDEBaseComponent component) { var combinedPath = Path.Combine(basePath, fileInfo.RelativePath, fileInfo.FileName); fullPath = combinedPath; state = 98 + (((Directory.Exists(Path.GetDirectoryName(fullPath))) ? 1 : 0) * 1); }
        /// <summary>
        /// Disposes the open-file dialog and stops with exitKind 1 without returning a path.
        /// </summary>
        private static string GetCertHashPrinterShortcuts(ref int state, ref int exitKind, ref int exitState, Exception ex, ref OpenFileDialog dialog, ref string selectedPath, string defaultFileName, string dialogTitle) { dialog.Dispose(); exitKind = 1; return default; }
        /// <summary>
        /// Branches on whether CurrencySymbolParsingInfo has any characters. When the length is
        /// above 0 the inner value is 0, giving 24. When it is empty the inner value is -1, and -1
        /// * -1 gives 25.
        /// </summary>
        private static string ConfigurationGetLineNumber(ref int state, ref int exitKind, ref int exitState, ref string result, ref ReadOnlySpan<char> firstSpan, ref ReadOnlySpan<char> secondSpan, ref object lockObject, ref Guid guid, CodeIDEBaseComponent component) { state = 24 + (((component.CurrencySymbolParsingInfo.Length > 0) ? 0 : -1) * -1 * 1); return default; }
        /// <summary>
        /// Returns whatever text is held in result and stops with exitKind 0.
        /// </summary>
        private static string ReturnValueVoidSystemAuditCallback(ref int state, ref int exitKind, ref int exitState, Exception ex, ref string source, ref string result, ref Exception error, ref object lockObject, CodeIDEBaseComponent component) { string value = result; exitKind = 0; return value; }
        /// <summary>
        /// Reports false for the script-change check and stops.
        /// </summary>
        private static bool getPropertiesPropertyBuilder(ref int state, ref int exitKind, ref int exitState, Exception ex, ref bool scriptChanged, ref string oldScript, ref string newScript) { bool result = false; exitKind = 0; return result; }
        /// <summary>
        /// Compares old and new script text with an ordinal, case-insensitive match. Scripts that
        /// differ only in letter case therefore count as equal.
        /// </summary>
        private static bool JulianCenturiesConvert(ref int state, ref int exitKind, ref int exitState, Exception ex, ref bool scriptChanged, ref string oldScript, ref string newScript) { bool result = string.Equals(oldScript, newScript, StringComparison.OrdinalIgnoreCase); exitKind = 0; return result; }
        /// <summary>
        /// Stops with exitKind 5 and exitState 181, leaving result unset.
        /// </summary>
        private static string LocalDateTimeTraverse(ref int state, ref int exitKind, ref int exitState, Exception ex, ref string source, ref string result, ref Exception error, ref object lockObject, CodeIDEBaseComponent component) { exitKind = 5; exitState = 181; return default; }
        /// <summary>
        /// Stops the parameter sync with exitKind 1 and exitState 433.
        /// </summary>
        private static void IsAlwaysNormalizedVTCARRAY(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<IGH_Param> paramsToRemove, ref List<IGH_Param> inputParamsToUpdate, ref List<IGH_Param> outputParamsToUpdate, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator addedParamsEnumerator, ref SecurityControlPrincipalProfileOptimization addedParamEntry, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator removeEnumerator, ref IGH_Param paramToRemove, ref IGH_Param newParam, ref object tempObject, bool updateNickname, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> addedParamsInfo) 
        {
            exitKind = 1; exitState = 433; 
        }
        /// <summary>
        /// Ends this step with exitKind 0 and does nothing else.
        /// </summary>
        private static void ParamNamemdata(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref Guid guid, ref string path, ref bool flag, ref setSurrogateSelectorStoreCategoryEnumeration info, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) { exitKind = 0; }
        /// <summary>
        /// Branches on InternalSinkAddSerializedState: 226 when it is null and 227 when it holds a
        /// value.
        /// </summary>
        private static bool MetadataSectionEntryFieldIdKERBSULOGON(ref int state, ref int exitKind, ref int exitState, ref string result, CodeIDEBaseComponent component) { state = 226 + (((component.InternalSinkAddSerializedState == null) ? 0 : 1) * 1); return default; }
        /// <summary>
        /// Stops the document-context handler with exitKind 4 and exitState 373.
        /// </summary>
        private static void NotSupportedExceptionIMoniker(ref int state, ref int exitKind, ref int exitState, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document doc) { exitKind = 4; exitState = 373; }
        /// <summary>
        /// Stops the file-scan step with exitKind 4 and exitState 244.
        /// </summary>
        private static bool BaseChannelObjectWithPropertiesIMuiResourceTypeIdStringEntry(ref int state, ref int exitKind, ref int exitState, Exception ex, ref int count, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component) { exitKind = 4; exitState = 244; return default; }
        /// <summary>
        /// Calls OptimizeDefaultCaseGenerateReferenceKey on the component, then moves to 167.
        /// </summary>
        private static void GetDateTimeArrayZeroFreeBSTR(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref Guid guid, ref string path, ref bool flag, ref setSurrogateSelectorStoreCategoryEnumeration info, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) { component.OptimizeDefaultCaseGenerateReferenceKey(); state = 167; }
        /// <summary>
        /// Stops the JSON-loading step with exitKind 5 and exitState 340.
        /// </summary>
        private static void GetServerContextSinksetResources(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref string filePath, ref string folderPath, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { exitKind = 5; exitState = 340; }
        /// <summary>
        /// Parses the JSON text with default JsonDocumentOptions, which reject comments and
        /// trailing commas and allow a depth of 64. Malformed text throws here before document is
        /// assigned. The parsed JsonDocument holds pooled memory, so whichever step finishes with
        /// it has to dispose it.
        /// </summary>
        private static void setUIgetAceFlags(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref string filePath, ref string folderPath, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { string text = json; options = default(JsonDocumentOptions); JsonDocument parsed = JsonDocument.Parse(text, options); document = parsed; state = 331; }
        /// <summary>
        /// Stores the Python script read from the archive on the component first, then tests that
        /// stored value: 64 when it is blank and 65 when it has content.
        /// </summary>
        private static bool MACTripleDESCritical(ref int state, ref int exitKind, ref int exitState, Exception ex, ref string compilationOptions, ref object lockObject, ref Guid guid, ref int count, ref int index, ref string key, ref string value, ref DateTime timestamp, ref bool flag, ref byte[] bytes, ref Exception error, ref string projectReferences, ref string pythonScript, GH_IReader reader, CodeIDEBaseComponent component) { component.setPrivateBinPathRunContinuationsAsynchronously = pythonScript; state = 64 + (((string.IsNullOrWhiteSpace(component.setPrivateBinPathRunContinuationsAsynchronously)) ? 0 : 1) * 1); return default; }
        /// <summary>
        /// Moves straight to step 351.
        /// </summary>
        private static void wParamFlagsNumberStyles(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref string filePath, ref string folderPath, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { state = 351; }
        /// <summary>
        /// Branches on whether a runtime identifier has been assigned: 5 when RuntimeGuid is
        /// Guid.Empty and 6 otherwise.
        /// </summary>
        private static void STOREASSEMBLYFILESTATUSFLAGSDXMNN(ref int state, ref int exitKind, ref int exitState, CodeIDEBaseComponent component, GH_Document doc) { state = 5 + (((component.RuntimeGuid == Guid.Empty) ? 0 : 1) * 1); }
        private static bool GetInArgLdelem(ref int state, ref int exitKind, ref int exitState) { bool result = false; exitKind = 0; return result; }
        /// <summary>
        /// Lists every file directly inside the script file's directory (subfolders are not
        /// searched) and resets index to 0 before the size loop at 128.
        /// </summary>
        private static void AsDecimalMaxDegreeOfParallelism(ref int state, ref int exitKind, ref int exitState, ref string[] files, ref int index, ref string file, ref FileInfo fileInfo, ref double sizeInMegabytes, ref object lockObject, CodeIDEBaseComponent component) { string[] foundFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath())); files = foundFiles; int start = 0; index = start; state = 128; }
        private static Process getResolverPercentGroupSizes(ref int state, ref int exitKind, ref int exitState, ref string executablePath, ref object lockObject, ref string workingDirectory, ref string fileName, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string arguments) { exitKind = 0; return null; }
        /// <summary>
        /// Converts the file length from bytes to mebibytes by dividing by 1024 * 1024. A file of
        /// 3,145,728 bytes gives 3.0, which is within the 2000 limit: (0 - 1) * -1 = 1, so the next
        /// step is 127. A file above 2000 gives (1 - 1) * -1 = 0, so the next step is 126.
        /// </summary>
        private static void ArchitectureCountedUtfString(ref int state, ref int exitKind, ref int exitState, ref string[] files, ref int index, ref string file, ref FileInfo fileInfo, ref double sizeInMegabytes, ref object lockObject, CodeIDEBaseComponent component) { double size = fileInfo.Length / 1048576.0; sizeInMegabytes = size; state = ((((sizeInMegabytes <= 2000) ? 0 : 1) + -1) * -1 * 1) + 126; }
        /// <summary>
        /// Hands the request to IBindableIterablegetConfigurationFile on the component and stops.
        /// </summary>
        private static void AsyncCurrentSize(ref int state, ref int exitKind, ref int exitState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence request, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command, ref string text, CodeIDEBaseComponent component) { component.IBindableIterablegetConfigurationFile(request); exitKind = 0; }
        /// <summary>
        /// Ends this step with exitKind 0 and does nothing else.
        /// </summary>
        private static void DateMappingSurrogateForCyclicalReference(ref int state, ref int exitKind, ref int exitState, CodeIDEBaseComponent component) { exitKind = 0; }
        /// <summary>
        /// Tries to fetch an existing script through the out parameter. A successful lookup leads
        /// to 199 and a failed one to 200.
        /// </summary>
        private static bool ShortEnumEqualityComparerBlue(ref int state, ref int exitKind, ref int exitState, ref string pythonScript, CodeIDEBaseComponent component) { state = 199 + (((!component.UseExistingKeyDuplicate(out pythonScript)) ? 1 : 0) * 1); return default; }
        /// <summary>
        /// Re-parses the script's parameter declarations and splits them into inputs and outputs.
        /// </summary>
        private static void getThreadingModelSeparatorTokenMask(ref int state, ref int exitKind, ref int exitState, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputInfos, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputInfos, CodeIDEBaseComponent component) 
        {
            // The parsed list is saved on the component before it is filtered, so it holds both
            // kinds. The two Where predicates pick the inputs and the outputs, and each group is
            // then applied with false for inputs and true for outputs.
            component.getCompressedStackEnumApplicationPrivateFiles = component.ParseScriptParams(); List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputs = component.getCompressedStackEnumApplicationPrivateFiles.Where(TypeLibTypeFlagsLcid.AllowCurrencySymbolCreateSHA.GetFieldTypeAndNameFromXmlAttributeLPTStr).ToList(); inputInfos = inputs; List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputs = component.getCompressedStackEnumApplicationPrivateFiles.Where(TypeLibTypeFlagsLcid.AllowCurrencySymbolCreateSHA.TimeSpanParseConcurrentBagTryTakeSteals).ToList(); outputInfos = outputs; component.PtrAddHookChannelUri(inputInfos, false); component.PtrAddHookChannelUri(outputInfos, true); exitKind = 0;
        }
        /// <summary>
        /// Forwards the document context change to DocumentContextChanged and stops.
        /// </summary>
        private static void COMServerEntryFieldIdgetDefaultGrantSet(ref int state, ref int exitKind, ref int exitState, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document doc) { component.DocumentContextChanged(doc, context); exitKind = 0; }
        /// <summary>
        /// Loop increment for reading archive entries.
        /// </summary>
        private static bool getIsPointerChannel(ref int state, ref int exitKind, ref int exitState, Exception ex, ref string scriptFilePath, ref object lockObject, ref Guid guid, ref int count, ref int index, ref string key, ref string value, ref DateTime timestamp, ref bool flag, ref byte[] bytes, ref Exception error, ref string projectReferences, ref string pythonScript, GH_IReader reader, CodeIDEBaseComponent component) 
        {
            // Index is increased before it is compared, so the first pass tests index 1 against
            // count.
            int i; i = index + 1; index = i;
            // While index < count the next step is 60 - 6 = 54 to read the next entry; at or past
            // count it is 60. For example, with count 3 and index moving from 2 to 3, the loop
            // leaves at 60.
            state = 60 + ((index < count ? 1 : 0) * -6);
            return default;
        }
        /// <summary>
        /// Ends the dialog step with exitKind 0 and does nothing else.
        /// </summary>
        private static void SetCompatibilitySwitchesgetCanReuseTransform(ref int state, ref int exitKind, ref int exitState, ref string name, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty dialog, CodeIDEBaseComponent component) { exitKind = 0; }
        /// <summary>
        /// Same setup as the input pass but seeds paramsToRemove from the output parameters. Both
        /// passes then share step 423, so the later steps work unchanged on either side.
        /// </summary>
        private static void SecurityLogonTypeFileDialogPermission(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<IGH_Param> paramsToRemove, ref List<IGH_Param> inputParamsToUpdate, ref List<IGH_Param> outputParamsToUpdate, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator addedParamsEnumerator, ref SecurityControlPrincipalProfileOptimization addedParamEntry, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator removeEnumerator, ref IGH_Param paramToRemove, ref IGH_Param newParam, ref object tempObject, bool updateNickname, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> addedParamsInfo) 
        {
            paramsToRemove = new List<IGH_Param>(component.Params.Output.ToList()); inputParamsToUpdate = new List<IGH_Param>(addedParamsInfo.Count); outputParamsToUpdate = new List<IGH_Param>(); addedParamsEnumerator = addedParamsInfo.GetEnumerator(); state = 423;
        }
        /// <summary>
        /// Returns the path chosen in the dialog and stops.
        /// </summary>
        private static string SoapCheckEnabledVariantWrapper(ref int state, ref int exitKind, ref int exitState, Exception ex, ref OpenFileDialog dialog, ref string selectedPath, string defaultFileName, string dialogTitle) { string result = selectedPath; exitKind = 0; return result; }
        /// <summary>
        /// Moves straight to step 213.
        /// </summary>
        private static bool COMRedirectionSectionOSVERSIONINFO(ref int state, ref int exitKind, ref int exitState, Exception ex, ref bool scriptChanged, ref string oldScript, ref string newScript) { state = 213; return default; }
        /// <summary>
        /// Gets an enumerator over the component list returned for a null argument.
        /// List&lt;T&gt;.Enumerator is a mutable struct, so keeping it in the ref slot is what lets
        /// later MoveNext calls advance the same position instead of a copy.
        /// </summary>
        private static void RootScopecharLen(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref string filePath, ref string folderPath, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { List<CodeIDEBaseComponent>.Enumerator enumerator = component.HashMembershipConditionTargetFrameworkAttribute(null).GetEnumerator(); componentEnumerator = enumerator; state = 344; }
        /// <summary>
        /// Calls getHostContextMethodImplAttributes on the component, then stops with exitKind 5
        /// and exitState 163.
        /// </summary>
        private static void IsSpecialNamegetInvalidHandle(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object lockObject, ref Guid guid, ref string path, ref bool flag, ref setSurrogateSelectorStoreCategoryEnumeration info, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) { component.getHostContextMethodImplAttributes(); exitKind = 5; exitState = 163; }
        /// <summary>
        /// Branches on CurrencySymbolParsingInfo: 196 when it is null, empty or whitespace, and 195
        /// when it has content.
        /// </summary>
        private static string IssuerInitOnly(ref int state, ref int exitKind, ref int exitState, ref string result, ref object lockObject, CodeIDEBaseComponent component) { state = 195 + (((string.IsNullOrWhiteSpace(component.CurrencySymbolParsingInfo)) ? 1 : 0) * 1); return default; }
        /// <summary>
        /// Creates the parent folder, which does nothing if it already exists. The next step is 101
        /// when the target file is absent and 100 when a file is already there.
        /// </summary>
        private static void ITransportHeadersLocalBool(ref int state, ref int exitKind, ref int exitState, Exception ex, ref string basePath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockObject, ref string content, ref string existingContent, ref string directoryPath, ref string relativePath, ref string fullPath, ref string tempPath, CodeIDEBaseComponent component) { Directory.CreateDirectory(Path.GetDirectoryName(fullPath)); state = 100 + (((!File.Exists(fullPath)) ? 1 : 0) * 1); }
        /// <summary>
        /// Stops with exitKind 0 and returns a null dictionary.
        /// </summary>
        private static Dictionary<string, object> SecurityControlEvidenceVerifySignature(ref int state, ref int exitKind, ref int exitState) { exitKind = 0; return default; }
        /// <summary>
        /// Checks the bounding box: 135 when it is valid and 134 when it is not.
        /// </summary>
        private static BoundingBox EnumPropertiesRemotingParameterCachedData(ref int state, ref int exitKind, ref int exitState, ref BoundingBox bbox, ref BoundingBox result, CodeIDEBaseComponent component) { state = 134 + (((bbox.IsValid) ? 1 : 0) * 1); return default; }
        /// <summary>
        /// Line-scan loop test: 497 - 4 = 493 while index &lt; lines.Length, and 497 once every
        /// line has been seen. An empty array goes straight to 497.
        /// </summary>
        private static string getAreAuditRulesProtectedGetEnumValues(ref int state, ref int exitKind, ref int exitState, ref string[] lines, ref int index, ref string line, string variableName) { state = 497 + (((index < lines.Length) ? 1 : 0) * -4); return default; }
        /// <summary>
        /// Branches on CurrencySymbolParsingInfo: 370 when it is null or empty and 371 when it has
        /// content. Unlike the whitespace check at 195, a string of only spaces counts as content
        /// here.
        /// </summary>
        private static void bodyEventTooBig(ref int state, ref int exitKind, ref int exitState, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document doc) { state = 370 + (((string.IsNullOrEmpty(component.CurrencySymbolParsingInfo)) ? 0 : 1) * 1); }
        /// <summary>
        /// Disposes the file enumerator and stops with exitKind 3.
        /// </summary>
        private static bool AssemblyBuilderAccessDSACspObject(ref int state, ref int exitKind, ref int exitState, Exception ex, ref int count, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component) { fileEnumerator.Dispose(); exitKind = 3; return default; }
        /// <summary>
        /// Creates the open-file dialog and stores it in the shared slot so a later step can read
        /// the selection and dispose it, then continues at 390.
        /// </summary>
        private static string ValueCollectionVirtual(ref int state, ref int exitKind, ref int exitState, Exception ex, ref OpenFileDialog dialog, ref string selectedPath, string defaultFileName, string dialogTitle) { OpenFileDialog newDialog = new OpenFileDialog(); dialog = newDialog; state = 390; return default; }
    }
}
