/*
 * Provides the single-step helpers behind CodeIDEBaseComponent, a Grasshopper component that keeps
 * script files in a folder. The steps check that folder, read its files into FileContentInfo
 * records, rename files to the component's identifier, read JSON values, find matching script
 * components in the document, fill a context menu and react to file-system events. Each helper
 * receives its routine's working values by reference, so values written in one step are visible to
 * later ones. It reports what comes next either as a block number in nextBlock or as a flowAction
 * code, with flowTarget when a specific block is named. Shared state lives on the component, such
 * as its file list and change counter. Struct enumerators must be advanced before their Current is
 * read.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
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

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Reads the component's script folder path into folderPath and runs two separate checks on
        /// that same path. Both results are kept in firstCheck and secondCheck for later steps, but
        /// only the first one chooses the next block here.
        /// </summary>
        private static void GetStandardSandboxListDirectory(ref int nextBlock, ref int flowAction, ref int flowTarget, ref string folderPath, ref bool firstCheck, ref bool secondCheck, ref PolicyExceptionTargetInvocationException.getAsUnknownToType state, CodeIDEBaseComponent component)
        {
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            bool firstResult = System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.UCOMIConnectionPointLocalPath(folderPath);
            firstCheck = firstResult;
            bool secondResult = SponsorStateInfoCreateDecryptor.ResolveTypeHandleInternalObjectTypeE.ReAllocHGlobalgetRFCPattern(folderPath);
            secondCheck = secondResult;
            // Worked example: firstCheck true gives 1 * 2 + 270 = 272, and false gives 0 * 2 + 270
            // = 270. The value of secondCheck has no effect on this choice.
            int block = (firstCheck ? 1 : 0) * 2 + 270;
            nextBlock = block;
        }

        /// <summary>
        /// Writes only flowAction = 0. The folder path, both check results and nextBlock keep
        /// whatever earlier steps stored in them.
        /// </summary>
        private static void getDebuggingFlagsMakeGenericType(ref int nextBlock, ref int flowAction, ref int flowTarget, ref string folderPath, ref bool firstCheck, ref bool secondCheck, ref PolicyExceptionTargetInvocationException.getAsUnknownToType state, CodeIDEBaseComponent component)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Branches on whether the JSON element picked out earlier holds a string value. The file
        /// path, the parsed document and the component enumerator are all left untouched.
        /// </summary>
        private static void CommonAdminToolsIMPALWAYSFLOW(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref object boxed, ref string filePath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Worked example: a string element gives 1 - 1 = 0, then 0 * -1 = 0, then 0 + 247 =
            // 247. Any other value kind, null included, gives 0 - 1 = -1, then 1, then 248.
            int block = ((element.ValueKind == JsonValueKind.String) ? 1 : 0) + -1;
            block = block * -1;
            block = block * 1 + 247;
            nextBlock = block;
        }

        private static void APPXFLAGSGBEncoding(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component)
        {
            flowAction = 0;
        }

        private static void ContractOptionAttributeCpblk(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component, bool flag)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Parses the stored id text as a Guid, writing the result straight into the shared id. The
        /// method always returns false, so the outcome travels only through id and nextBlock.
        /// </summary>
        private static bool PrepareContractedDelegateOSVERSIONINFO(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string idText, ref object boxed, ref Guid id, ref int count, ref int index, ref string name, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref byte[] content, ref Exception caught, ref string countText, ref string text, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int parseFailed = Guid.TryParse(idText, out id) ? 0 : 1;
            // A failed parse gives 1 * 2 + 44 = 46, and a successful one gives 0 * 2 + 44 = 44.
            int block = parseFailed * 2 + 44;
            nextBlock = block;
            return false;
        }

        private static void SignHashSectionID(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component)
        {
            // A null field gives 1 * 1 + 280 = 281, and a set field gives 280.
            int isMissing = (component.DecoderNLSUnsafeInterfaces != null) ? 0 : 1;
            int block = isMissing * 1 + 280;
            nextBlock = block;
        }

        /// <summary>
        /// Gathers every script component in the Grasshopper document that the component's
        /// predicate accepts, then checks whether the component itself is among them.
        /// </summary>
        private static List<CodeIDEBaseComponent> IReferenceFactoryCreateOaep(ref int nextBlock, ref int flowAction, ref int flowTarget, ref GH_Document document, ref List<CodeIDEBaseComponent> matches, CodeIDEBaseComponent component)
        {
            // OfType keeps objects of this class or any subclass and skips all other document
            // objects. ToList takes a snapshot, so later changes to the document do not alter
            // matches.
            List<CodeIDEBaseComponent> scriptComponents = (from obj in document.Objects.OfType<CodeIDEBaseComponent>()
                                                           where component.IsDefaultAppDomainSoapNotation(obj)
                                                           select obj).ToList();
            matches = scriptComponents;

            // Membership of the calling component gives 141, and absence gives 140. The list
            // leaves through the ref parameter matches while the return value is null.
            // GetMethodValueLength is the step that hands matches back as a result.
            int block = (matches.Contains(component) ? 1 : 0) * 1 + 140;
            nextBlock = block;
            return null;
        }

        private static void UseLeapYearMonthWindowApplication(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component)
        {
            // Calls the component with the argument true, then reports flowAction 0 without
            // choosing a block.
            component.ExternalExceptionIsDefaultAppDomain(true);
            flowAction = 0;
        }

        /// <summary>
        /// Marks the operation as successful and requests a transfer with code 4 to block 204
        /// instead of a plain next block. The attempt counter, line enumerator and file stream are
        /// not touched.
        /// </summary>
        private static bool getIetfLanguageTagEND(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            bool succeeded = true;
            success = succeeded;
            flowAction = 4;
            flowTarget = 204;
            return false;
        }

        private static void RectangularsetIsSecured(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref object boxed, ref string[] files, ref int fileCount, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter, ref string[] fileArray, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // Only redirects to block 108; no file or folder value changes here.
            nextBlock = 108;
        }

        private static void StlocMarshalManagedToNative(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref IntersectSyncStream menuState, ref int menuIndex, ref object boxed, ref string label, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString selection, ref ToolStripMenuItem menuItem, ref List<SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge>.Enumerator entries, ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry, ref RelatedActivityIdGenerateDefinitionKey entryState, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Only redirects to block 68; the menu state and the entry enumerator are not
            // advanced.
            nextBlock = 68;
        }

        /// <summary>
        /// Builds the rename target for one script file. The new name uses the component's
        /// identifier as its base name and keeps the original extension.
        /// </summary>
        private static void MemoryBarrierDetachable(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string otherPath, ref string originalPath, CodeIDEBaseComponent component)
        {
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = fileNameWithoutExtension;
            // Worked example: with file name main.py and identifier abc, baseName becomes main.
            // Path.GetExtension returns .py with its dot, so targetName becomes abc.py.
            string text = component.GetComponentIdentifier + Path.GetExtension(file.FileName);
            targetName = text;
            // The target stays in the same relative subfolder under folder as the original file,
            // so only the file name changes.
            string text2 = Path.Combine(folder, file.RelativePath, targetName);
            targetPath = text2;
            // An existing parent directory for the target gives 1 + 78 = 79, and a missing one
            // gives 78.
            int block = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 78;
            nextBlock = block;
        }

        private static void getHashSizeFormatBasic(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // Requests code 4 to block 214 and leaves the component enumerator at its current
            // position.
            flowAction = 4;
            flowTarget = 214;
        }

        private static bool getRuntimeImageVersionGetByIndex(ref int nextBlock, ref int flowAction, ref int flowTarget)
        {
            // Returns false with flowAction 0 and writes nothing else.
            bool result = false;
            flowAction = 0;
            return result;
        }

        private static void WriteThroughGetDayOfMonth(ref int nextBlock, ref int flowAction, ref int flowTarget, ref string folderPath, ref bool firstCheck, ref bool secondCheck, ref PolicyExceptionTargetInvocationException.getAsUnknownToType state, CodeIDEBaseComponent component)
        {
            flowAction = 0;
        }

        private static void InitialListBuilder(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            flowAction = 0;
        }

        /// <summary>
        /// One loop test over the gathered file paths, taken before the file at index is processed.
        /// The method always returns false, and only nextBlock carries the outcome.
        /// </summary>
        private static bool ExtractNameSpaceConfigureAwait(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref object boxed, ref Guid id, ref string[] parts, ref string entry, ref int count, ref FileContentInfo file, ref Exception caught, ref int fileIndex, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter, ref string[] files, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Worked example: while index < files.Length the result is 1 * -8 + 40 = 32, and once
            // index reaches files.Length it is 0 * -8 + 40 = 40. An empty array goes straight to
            // 40.
            int block = (index < files.Length) ? 1 : 0;
            block = block * -8;
            block = block + 40;
            nextBlock = block;
            return false;
        }

        private static void RefreshAddAssemblyEvidence(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component)
        {
            // Runs two component calls in this fixed order, then reports flowAction 0.
            component.CreateKeyExchangePARAMFLAGFOUT();
            component.KeyContainerPermissionAccessEntryFailed();
            flowAction = 0;
        }

        private static void CreateDirectorycontinuation(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Checks whether the script folder exists. The context and document arguments are not
            // read in this step.
            int folderMissing = component.ScriptFolderPathExist() ? 0 : 1;
            // A missing folder gives 1 * 2 + 288 = 290, and an existing one gives 288.
            int block = folderMissing * 2 + 288;
            nextBlock = block;
        }

        private static string MayFailBackspace(ref int nextBlock, ref int flowAction, ref int flowTarget, ref string[] parts, ref int index, ref string result, string text)
        {
            // Splits text on '|' and starts index at 1, so parts[0] is not the first element
            // visited from index. Text without any '|' yields a one-element array, where index 1
            // already equals parts.Length. A null text throws at Split.
            string[] array = text.Split(new char[] { '|' });
            parts = array;
            int start = 1;
            index = start;
            nextBlock = 405;
            return null;
        }

        private static void TypeNameFormatFlagsworkStealingQueue(ref int nextBlock, ref int flowAction, ref int flowTarget, ref AnnotationCharSize changeState, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Interlocked.Increment raises the component's counter atomically and returns the new
            // value. Events raised on different threads therefore each get a distinct number,
            // which goes into this event's state.
            changeState.removeUnhandledExceptionGetUnderlyingObject = Interlocked.Increment(ref component.SendToInternalSerializerTypeE);
            // Task.Run queues the state's handler on the thread pool and the task is not awaited.
            // The event callback returns at once, and exceptions inside the task do not reach this
            // method.
            Task.Run(new Action(changeState.RSAPKCSKeyExchangeDeformatterIComparer));
            flowAction = 0;
        }

        private static void MemoryBarrierTimeSpan(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string otherPath, ref string originalPath, CodeIDEBaseComponent component)
        {
            // Text files give 1 * 2 + 95 = 97, and binary files give 95.
            int isText = file.IsBinary ? 0 : 1;
            int block = isText * 2 + 95;
            nextBlock = block;
        }

        private static string EventAttributesK(ref int nextBlock, ref int flowAction, ref int flowTarget, ref string path, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object boxed, ref Guid id, CodeIDEBaseComponent component)
        {
            // Worked example: a non-empty key string gives (1 - 1) * -1 + 17 = 17, and an empty
            // one gives (0 - 1) * -1 + 17 = 18. A null string would throw on Length.
            int block = ((component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString.Length > 0) ? 1 : 0) + -1;
            block = block * -1;
            block = block * 1 + 17;
            nextBlock = block;
            return null;
        }

        private static void StrongNameKeyGenSetMinThreads(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref Guid id, ref string key, ref getWaitHandleTasksSetActivityIds state, ref object boxed, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // Writes only flowAction = 0. The id, the key and the three stored exceptions are left
            // as they were.
            flowAction = 0;
        }

        private static bool RestGenerateAppDomainEvidence(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref bool flag, ref string first, ref string second)
        {
            // Returns false with flowAction 0; neither string is read.
            bool result = false;
            flowAction = 0;
            return result;
        }

        private static void CausalitySourceManagedEventRegistrationImpl(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref object boxed, ref string filePath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Only redirects to block 255.
            nextBlock = 255;
        }

        private static List<CodeIDEBaseComponent> GetMethodValueLength(ref int nextBlock, ref int flowAction, ref int flowTarget, ref GH_Document document, ref List<CodeIDEBaseComponent> matches, CodeIDEBaseComponent component)
        {
            // Returns the component list gathered earlier into matches and finishes with
            // flowAction 0.
            List<CodeIDEBaseComponent> result = matches;
            flowAction = 0;
            return result;
        }

        private static void HDictionaryKeyEnumerator(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // Reports flowAction 0 without reading the preview arguments.
            flowAction = 0;
        }

        private static void GetFilterAsTupleConcurrentSetItem(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref IntersectSyncStream menuState, ref int menuIndex, ref object boxed, ref string label, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString selection, ref ToolStripMenuItem menuItem, ref List<SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge>.Enumerator entries, ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry, ref RelatedActivityIdGenerateDefinitionKey entryState, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Advances the struct enumerator through its ref parameter, so the progress persists
            // between steps. Another entry gives 1 * -2 + 69 = 67, and the end of the list gives
            // 69.
            int block = (entries.MoveNext() ? 1 : 0) * -2;
            block = block + 69;
            nextBlock = block;
        }

        private static Process GetCOMIUnknownmethodName(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            // Runs a component call before starting anything. A helper then launches a process for
            // fileName and arguments, and the Process it returns is passed back.
            component.GetDefaultWriterNotOnRanToCompletion();
            Process result = System.Runtime.CompilerServices.SafeHeapHandleoInst.InvalidCultureNameUri.EventWaitHandleInformationalVersion(component, fileName, arguments);
            flowAction = 0;
            return result;
        }

        private static bool getExceptionHandlingClausesChannelServicesData(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref object boxed, ref Guid id, ref string[] parts, ref string entry, ref int count, ref FileContentInfo file, ref Exception caught, ref int fileIndex, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter, ref string[] files, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Only redirects to block 36 and returns false.
            nextBlock = 36;
            return false;
        }

        private static bool StartNoGCRegionStatusgetParameter(ref int nextBlock, ref int flowAction, ref int flowTarget)
        {
            // Returns false with flowAction 0 and writes nothing else.
            bool result = false;
            flowAction = 0;
            return result;
        }

        private static void BadHashFromResult(ref int nextBlock, ref int flowAction, ref int flowTarget, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString selection, ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry, ref string label, CodeIDEBaseComponent component)
        {
            // Gets the label text for the chosen menu entry from the selection, using a value
            // taken from the component.
            string text = selection.NoAsyncCurrentCultureContractAbbreviatorAttribute(component.IDictionarygetSponsorshipTimeout);
            label = text;
            // A label that is null, empty or only whitespace gives 1 + 11 = 12, and any other
            // label gives 11.
            int block = (string.IsNullOrWhiteSpace(label) ? 1 : 0) * 1 + 11;
            nextBlock = block;
        }

        private static void getEventHandlerTypeGenericAll(ref int nextBlock, ref int flowAction, ref int flowTarget, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> firstScripts, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> secondScripts, CodeIDEBaseComponent component)
        {
            // Splits the component's script definitions into two lists using two independent
            // predicates. A script can land in both lists or in neither.
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> list = (from script in component.CurrencyWrapperResourceTypeIdInt
                                                                                      where IsFixedSizegetUnrestricted.FSourceTypeDelegator.getCustomAttributeTypeApplicationTrustEnumerator(script)
                                                                                      select script).ToList();
            firstScripts = list;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> list2 = (from script in component.CurrencyWrapperResourceTypeIdInt
                                                                                       where IsFixedSizegetUnrestricted.FSourceTypeDelegator.SkipVisibilityChecksSetBufferSize(script)
                                                                                       select script).ToList();
            secondScripts = list2;
            // default for a bool argument is false, so the first list is passed with false and the
            // second with true, always in that order.
            component.ChildIIterable(firstScripts, default);
            component.ChildIIterable(secondScripts, true);
            flowAction = 0;
        }

        private static Process getStreamingContextSharedState(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            // A false result from the component check gives 1 + 301 = 302, and a true result gives
            // 301. The method returns null at this step.
            int isNotReady = component.getMajorRevisionIsByRefLikeAttribute() ? 0 : 1;
            int block = isNotReady * 1 + 301;
            nextBlock = block;
            return default;
        }

        private static void VectorToListAdapterContextAttributeEntry(ref int nextBlock, ref int flowAction, ref int flowTarget, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString selection, ref object boxed, CodeIDEBaseComponent component)
        {
            // Prepares the component first, then gets a context-menu selection result for it.
            component.BeforeSolveInstance();
            System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString SelectContextMenuItemResult = System.Runtime.CompilerServices.SafeHeapHandleoInst.InvalidCultureNameUri.StartingMigratedSetSize(component);
            selection = SelectContextMenuItemResult;
            // A result that reports an available IDE gives 1 + 319 = 320, and any other result
            // gives 319.
            int block = (selection.HasAvailableIde ? 1 : 0) * 1;
            block = block + 319;
            nextBlock = block;
        }

        private static void bstrHelpFileGroup(ref int nextBlock, ref int flowAction, ref int flowTarget, ref FileDialogPermissionAttributeComponent renameState, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Creates a fresh state object for each rename event and links it back to the
            // component, so the later steps of this event work on their own copy.
            FileDialogPermissionAttributeComponent fileDialogPermissionAttributeComponent = new FileDialogPermissionAttributeComponent();
            renameState = fileDialogPermissionAttributeComponent;
            renameState.dwHelpContextCheckSubTreeWritePermission = component;
            // A new full path that belongs to the script watcher gives 1 * 2 + 395 = 397, and any
            // other path gives 395.
            int block = component.IsScriptWatcherFile(args.FullPath) ? 1 : 0;
            block = block * 2 + 395;
            nextBlock = block;
        }

        private static void StindRefInsertLineBreaks(ref int nextBlock, ref int flowAction, ref int flowTarget, ref ShouldExitCurrentIterationGetSatelliteAssembly state, ref List<IGH_Param> outputs, ref bool same, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> inputs, bool flag, CodeIDEBaseComponent component)
        {
            // Starts comparing the component's current outputs with the output list kept in state.
            // same first records whether the two lists have equal length, and index starts at 0
            // for the per-item check at block 371.
            List<IGH_Param> output = component.Params.Output;
            outputs = output;
            bool countsMatch = outputs.Count == state.getParentWindowHandleSafeWaitHandle.Count;
            same = countsMatch;
            int start = 0;
            index = start;
            nextBlock = 371;
        }

        private static void opBitwiseOrSystemThreadingThreadLocalDebugView(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref Guid id, ref string key, ref getWaitHandleTasksSetActivityIds state, ref object boxed, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // Copies the component's runtime Guid and key string into locals. It then creates a
            // state object bound to the component before moving on to block 145.
            Guid runtimeGuid = component.RuntimeGuid;
            id = runtimeGuid;
            string strongNameKeyGenExMuiResourceMapResourceTypeIdString = component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
            key = strongNameKeyGenExMuiResourceMapResourceTypeIdString;
            getWaitHandleTasksSetActivityIds getWaitHandleTasksSetActivityIds = new getWaitHandleTasksSetActivityIds(component);
            state = getWaitHandleTasksSetActivityIds;
            nextBlock = 145;
        }

        private static int GetEncodingsSetCachePath(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component)
        {
            // Counts the components from the component's lookup that also pass its instance
            // predicate. Count walks the whole sequence, and an empty sequence yields 0.
            int matchingScripts = component.ResolvedAssemblyFilesgetTrademark().Count(new Func<CodeIDEBaseComponent, bool>(component.InstanceMethodOnlyReadBlock));
            flowAction = 0;
            return matchingScripts;
        }

        private static bool RunningFirstTimeMuiResourceTypeIdIntEntry(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            // Reports flowAction 1 and returns false; the attempt counter and the stream are not
            // changed.
            flowAction = 1;
            return false;
        }

        private static void ToSByteHebrewToken(ref int nextBlock, ref int flowAction, ref int flowTarget, ref getLengthInTextElementsUnsafeInterfaces state, ref object boxed, ref string text, CodeIDEBaseComponent component)
        {
            // Writes only flowAction = 0, and text keeps its current value.
            flowAction = 0;
        }

        private static void getSubcategoryMembershipBitField(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref IntersectSyncStream menuState, ref int menuIndex, ref object boxed, ref string label, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString selection, ref ToolStripMenuItem menuItem, ref List<SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge>.Enumerator entries, ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry, ref RelatedActivityIdGenerateDefinitionKey entryState, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Requests code 6 to block 71 without advancing the menu entries.
            flowAction = 6;
            flowTarget = 71;
        }

        private static void ConstructionLevelActivatorUninstallDeployment(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // List<T>.Enumerator is a struct, so it is kept through the ref parameter. A copy
            // would not carry MoveNext progress across steps.
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.ResolvedAssemblyFilesgetTrademark().GetEnumerator();
            components = enumerator;
            nextBlock = 218;
        }

        private static void GCLatencyModePOLICYSERVERADMIN(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref object boxed, ref string filePath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Sets up the same kind of component enumerator for the JSON routine, then goes on to
            // block 258.
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.ResolvedAssemblyFilesgetTrademark().GetEnumerator();
            components = enumerator;
            nextBlock = 258;
        }

        private static void CATEGORYSUBCATEGORYgetDenySetInstance(ref int nextBlock, ref int flowAction, ref int flowTarget, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString selection, ref object boxed, CodeIDEBaseComponent component)
        {
            // A missing field gives 1 * 2 + 325 = 327, and a present one gives 325.
            int isMissing = (component.SystemAuditObjectPlatformID != null) ? 0 : 1;
            int block = isMissing * 2 + 325;
            nextBlock = block;
        }

        private static void SynchronizationContextAwaitTaskContinuationsetZone(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string otherPath, ref string originalPath, CodeIDEBaseComponent component)
        {
            // Builds the original path of the file from folder, its relative subfolder and its
            // current name.
            string text = Path.Combine(folder, file.RelativePath, file.FileName);
            originalPath = text;
            // An existing parent directory gives 1 + 88 = 89, and a missing one gives 88.
            int block = (Directory.Exists(Path.GetDirectoryName(originalPath)) ? 1 : 0) * 1 + 88;
            nextBlock = block;
        }

        private static Process LookupsetPercentDecimalDigits(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            // Returns null with flowAction 0, and no process is started in this step.
            flowAction = 0;
            return null;
        }

        private static void lpstrSchemaOriginalString(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref object boxed, ref string[] files, ref int fileCount, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter, ref string[] fileArray, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // Extensions not found in txtExts give 1 + 106 = 107, and extensions found there give
            // 106.
            int block = (!txtExts.Contains(extension)) ? 1 : 0;
            block = block * 1;
            block = block + 106;
            nextBlock = block;
        }

        private static void DateBufferRightCtrlPressed(ref int nextBlock, ref int flowAction, ref int flowTarget, CodeIDEBaseComponent component, Guid id, string key, bool firstFlag, bool secondFlag)
        {
            // The flag is set to true before the calls that follow, so any of them that read it
            // see true. The id, key and firstFlag arguments are not read.
            component.getCultureNameTokenListCount = true;
            component.EnsureScriptFiles();
            // Only secondFlag is passed on; the calls then run in this fixed order.
            component.NestedFamANDAssemGetValueKind(secondFlag);
            component.GetDefaultWriterNotOnRanToCompletion();
            component.ListSeparatorConfigEvents();
            flowAction = 0;
        }

        private static void NamedPermissionSetCurrentEra(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref object boxed, ref string filePath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // A null JsonDocument gives 1 + 250 = 251, and a parsed document gives 250.
            int isMissing = (document != null) ? 0 : 1;
            int block = isMissing * 1 + 250;
            nextBlock = block;
        }

        private static void removeAssemblyLoadVTCF(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref object boxed, ref string[] files, ref int fileCount, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter, ref string[] fileArray, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // Resets the gathering state. The added-file count returns to 0 and a filter is built
            // for folder.
            int startCount = 0;
            fileCount = startCount;
            System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing folderFilter = System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing.ThisCallgetApproximateSize(folder);
            filter = folderFilter;
            // Clears the component's file list because later steps add to it. Without this, a
            // repeated gather would keep entries from an earlier pass next to the new ones.
            component.getMemberNameArrayListDebugView.Clear();
            // fileArray refers to the same array as files, not a copy, and index starts at 0 for
            // the loop at block 111.
            string[] array = files;
            fileArray = array;
            int startIndex = 0;
            index = startIndex;
            nextBlock = 111;
        }

        private static void getNoPromptSetShadowCopyPath(ref int nextBlock, ref int flowAction, ref int flowTarget, ref ShouldExitCurrentIterationGetSatelliteAssembly state, ref List<IGH_Param> outputs, ref bool same, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> inputs, bool flag, CodeIDEBaseComponent component)
        {
            // == on the IGH_Param interface compares references, so same is true only when both
            // positions hold the very same parameter object.
            bool isSame = outputs[index] == state.getParentWindowHandleSafeWaitHandle[index];
            same = isSame;
            // index moves forward before the branch, so the next step already sees the following
            // position.
            int nextIndex = index + 1;
            index = nextIndex;
            // A mismatch gives 1 + 372 = 373, and a match gives 372.
            int differs = same ? 0 : 1;
            int block = differs * 1 + 372;
            nextBlock = block;
        }

        private static void GetConstructorstringBuilder(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator scripts, ref AddMillisecondsTokenGroups state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param otherParam, ref IGH_Param currentParam, ref object boxed, bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> definitions)
        {
            // Reads the parameter the enumerator currently points at. Current is only meaningful
            // after MoveNext has returned true.
            IGH_Param current = paramEnumerator.Current;
            currentParam = current;
            // A set flag gives 1 + 360 = 361, and an unset flag gives 360.
            int block = (flag ? 1 : 0) * 1 + 360;
            nextBlock = block;
        }

        private static bool tpHostedWINFINDDATA(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            // Caps the retries. While attempt is below 5 the result is 1 * -17 + 203 = 186, and
            // from 5 on it is 203. Worked example: attempt 4 goes to 186 and attempt 5 goes to
            // 203.
            int block = ((attempt < 5) ? 1 : 0) * -17 + 203;
            nextBlock = block;
            return false;
        }

        private static void SetCompatibilitySwitchesRegistryValueOptions(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref object boxed, ref string[] files, ref int fileCount, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter, ref string[] fileArray, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // Reads the whole file into memory. If the read throws, nothing is added and fileCount
            // stays the same.
            byte[] array = File.ReadAllBytes(filePath);
            bytes = array;
            // The record is marked binary, with TextContent null and the bytes kept in
            // BinaryContent.
            component.getMemberNameArrayListDebugView.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // fileCount counts only files that were actually added. Control then goes by code 3 to
            // block 110.
            int newCount = fileCount + 1;
            fileCount = newCount;
            flowAction = 3;
            flowTarget = 110;
        }

        private static void AddNamedPermissionSetInit(ref int nextBlock, ref int flowAction, ref int flowTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string otherPath, ref string originalPath, CodeIDEBaseComponent component)
        {
            // Requests code 3 to block 100 without touching the current file or any of the paths.
            flowAction = 3;
            flowTarget = 100;
        }
    }
}
