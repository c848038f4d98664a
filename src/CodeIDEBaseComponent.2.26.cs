/*
 * Split-out steps of a Grasshopper script component's workflows: picking a .csx entry out of
 * delimited text, comparing paths, backing up script files into a backup folder, reading and
 * iterating file and component lists, and running the component's setup and refresh sequences. The
 * steps share nothing through fields of their own. Each one reads and writes the caller's locals
 * through ref parameters, so an enumerator, a path or a loop index set by one step is seen by the
 * next. Each step reports where control goes next by writing state, or by writing mode and
 * sometimes target, and some also return a value. Branching steps build the next state number from
 * a boolean as (condition ? 1 : 0) times a factor plus a base.
 */
using Grasshopper;
using Grasshopper.Kernel;
using System.IO;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using GH_IO.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Picks the first .csx entry from the segment at parts[index]. The segment is split on
        /// ';', each entry is trimmed, and the extension test ignores case. For parts[index] =
        /// "lib.cs; main.CSX" the result is "main.CSX". If no entry matches, FirstOrDefault leaves
        /// scriptEntry null. The method's own return value is always null; the useful result is in
        /// scriptEntry.
        /// </summary>
        private static string getConsistencyGuaranteeWSTRBufferMarshaler(ref int state, ref int mode, ref int target, ref string[] parts, ref int index, ref string scriptEntry, string text)
        {
            scriptEntry = parts[index].Split(';').Select(entry => entry.Trim()).FirstOrDefault(entry => Path.GetExtension(entry).Equals(".csx", StringComparison.OrdinalIgnoreCase));

            // A null or blank scriptEntry gives 1 + 356 = 357, and a found entry gives 356.
            state = (string.IsNullOrWhiteSpace(scriptEntry) ? 1 : 0) + 356;
            return default;
        }
        private static bool ITypeLibExporterNameProviderModeIncompleteEscape(ref int state, ref int mode, ref int target, Exception error, ref string path, ref object boxed, ref Guid id, ref int count, ref int position, ref DefaultInterpolatedStringHandler infoText, ref string line, ref string text, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler warningText, ref DefaultInterpolatedStringHandler errorText, ref DefaultInterpolatedStringHandler pathText, ref DefaultInterpolatedStringHandler nameText, ref byte[] buffer, ref Exception innerError, ref DefaultInterpolatedStringHandler detailText, ref string name, ref string folder, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A blank AddStringEndDTD branches to 57 and any other text to 58. The reader and
            // every ref local are passed through untouched here.
            state = (string.IsNullOrWhiteSpace(component.AddStringEndDTD) ? 0 : 1) + 57;
            return default;
        }
        private static void StoreBoundedsign(ref int state, ref int mode, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document owner)
        {
            // Worked through: for GH_DocumentContext.Open, (1 - 1) * -1 * 6 + 286 = 286; for any
            // other context, (0 - 1) * -1 * 6 + 286 = 292.
            state = ((context == GH_DocumentContext.Open ? 1 : 0) + -1) * -1 * 6 + 286;
        }
        private static void GCSettingsPrograms(ref int state, ref int mode, ref int target, Exception error, ref string backupRoot, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object boxed, ref string sourcePath, ref string noSourcePath, ref string backupBase, ref string backupDirSuffix, ref string backupTargetPath, CodeIDEBaseComponent component)
        {
            // Builds the backup location by joining the backup root, the file's relative folder
            // and its file name. Path.Combine skips empty parts, so a file with an empty
            // RelativePath lands directly under backupRoot.
            backupTargetPath = Path.Combine(backupRoot, fileInfo.RelativePath, fileInfo.FileName);
            // An existing parent folder of backupTargetPath leads to 89, and a missing one leads
            // to 88.
            state = (Directory.Exists(Path.GetDirectoryName(backupTargetPath)) ? 1 : 0) * 1 + 88;
        }
        private static void StartDocumentTotalSize(ref int state, ref int mode, ref int target, Exception error, ref string backupRoot, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object boxed, ref string sourcePath, ref string noSourcePath, ref string backupBase, ref string backupDirSuffix, ref string backupTargetPath, CodeIDEBaseComponent component)
        {
            // The List enumerator is a struct passed by ref, so MoveNext advances the caller's own
            // copy. It must not be copied, or the loop would restart. With another file the result
            // is 1 * -22 + 98 = 76; at the end of the list it is 98.
            state = (files.MoveNext() ? 1 : 0) * -22 + 98;
        }
        private static void BitConverterAddNonscalar(ref int state, ref int mode, ref int target, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody body, ref object boxed, CodeIDEBaseComponent component)
        {
            // Negates DivMessageDictionary: a false result gives 327 and a true result gives 326.
            state = (!component.DivMessageDictionary() ? 1 : 0) * 1 + 326;
        }
        /// <summary>
        /// Returns whatever selectedPath already holds, which may be null. The dialog, title and
        /// filter are not read here.
        /// </summary>
        private static string AppendAllLinesIStoreBindingResult(ref int state, ref int mode, ref int target, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            string result = selectedPath;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Reads the component's current script path and stores it in the caller's scriptPath
        /// before comparing. The caller therefore still has the path after the step, whatever the
        /// match result.
        /// </summary>
        private static bool DictionaryValueEnumeratorRankException(ref int state, ref int mode, ref int target, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            string currentPath = component.GetScriptFilePath();
            scriptPath = currentPath;
            // Order of arguments matters only to MatchAddString; here the incoming path is first
            // and the component's script path second.
            bool isMatch = MatchAddString(path, scriptPath);

            mode = 0;
            return isMatch;
        }


        /// <summary>
        /// Ends this sequence with mode 0 and touches none of the JSON or enumerator locals. Any
        /// document or enumerator still open must be released by another step.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyHashValueSizeMetadataSectionResourceTypeManifestResourcesDependency(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            mode = 0;
        }
        /// <summary>
        /// Always yields an empty string, never null, so callers can use the result without a null
        /// check.
        /// </summary>
        private static string StrongNameHelpersIsInterned(ref int state, ref int mode, ref int target, ref string[] parts, ref int index, ref string scriptEntry, string text)
        {
            string result = string.Empty; mode = 0;
            return result;
        }

        /// <summary>
        /// Compares the two paths ordinally and ignores case, so "C:\Scripts\A.cs" and
        /// "c:\scripts\a.CS" count as equal. The strings are compared exactly as given and are not
        /// normalised here.
        /// </summary>
        private static bool setAllowMultipleTypeFilter(ref int state, ref int mode, ref int target, Exception error, ref bool isMatch, ref string first, ref string second)
        {
            bool areEqual = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);

            mode = 0;
            return areEqual;
        }

        private static void RightToLeftIsolateBindToMethod(ref int state, ref int mode, ref int target, Exception error, ref Guid id, ref string path, ref CodeIDEBaseComponent.setAssemblyFormatGetSize options, ref object boxed, ref Exception compileError, ref Exception loadError, ref Exception runError, CodeIDEBaseComponent component)
        {
            // A zero from getGlobalResourceContextBestFitCultureInfoHandled gives 143, and any
            // other value gives 144.
            state = (component.getGlobalResourceContextBestFitCultureInfoHandled() == 0 ? 0 : 1) * 1 + 143;
        }
        /// <summary>
        /// Prepares both paths for comparison and then passes control on through mode 5 with target
        /// 170, instead of comparing here.
        /// </summary>
        private static bool CanTransformMultipleBlocksIUnionSemanticCodeGroup(ref int state, ref int mode, ref int target, Exception error, ref bool isMatch, ref string first, ref string second)
        {

            // GetFullPath resolves relative paths against the process's current directory and
            // collapses "." and ".." segments. For example, "C:\A\..\B\x.cs" becomes "C:\B\x.cs",
            // which then matches "c:\b\X.CS" under a case-insensitive compare. Malformed paths
            // make GetFullPath throw.
            first = Path.GetFullPath(first);
            second = Path.GetFullPath(second);

            mode = 5;
            target = 170; return default;
        }
        /// <summary>
        /// Calls WantsToListenDMNd and continues through mode 3 toward target 268. The same pair is
        /// used by getCryptoKeyRightsDefineUnmanagedMarshal.
        /// </summary>
        private static void getChannelComponentGuaranteesAttribute(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.WantsToListenDMNd();
            mode = 3;
            target = 268;
        }

        /// <summary>
        /// Caches the result of ConsoleApplicationgetIsAsync in ProvideAppDomainEvidencekey, so
        /// later reads see the value from this moment and not a fresh call.
        /// </summary>
        private static void DefineSequencePointsSetDynamicBase(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            component.ProvideAppDomainEvidencekey = component.ConsoleApplicationgetIsAsync();
            mode = 0;
        }

        /// <summary>
        /// Releases the component enumerator once the loop is done and signals mode 4. Dispose on a
        /// List enumerator does not touch the list itself.
        /// </summary>
        private static void RunModuleConstructorResourceManagerAuthority(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {

            components.Dispose();
            mode = 4;

        }
        /// <summary>
        /// The two calls run in this fixed order before the sequence ends with mode 0.
        /// </summary>
        private static void RuntimeFeatureFirstPermissionThatFailed(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            component.FUNCFLAGFDEFAULTCOLLELEMReadObjectInfo();
            component.WebpageRemoveAccessSpecific();
            mode = 0;
        }
        /// <summary>
        /// Passes true to HASHVALUEReflectionOnlyLoading and, unlike
        /// InternalOptionsMaskEventDataAttribute, continues through mode 3 toward target 268
        /// instead of ending.
        /// </summary>
        private static void getCryptoKeyRightsDefineUnmanagedMarshal(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.HASHVALUEReflectionOnlyLoading(true);
            mode = 3;
            target = 268;
        }

        /// <summary>
        /// Same call with true as in getCryptoKeyRightsDefineUnmanagedMarshal, but it ends the
        /// sequence with mode 0.
        /// </summary>
        private static void InternalOptionsMaskEventDataAttribute(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            component.HASHVALUEReflectionOnlyLoading(true);
            mode = 0;
        }

        /// <summary>
        /// Opens the current path from the paths enumerator for reading. The enumerator must
        /// already be on an element, or Current has no defined value.
        /// </summary>
        private static bool GroupDefaultedImportedFromTypeLibAttribute(ref int state, ref int mode, ref int target, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool opened, CodeIDEBaseComponent component)
        {

            // FileShare.ReadWrite lets the open succeed while another process holds the file open
            // for reading or writing. FileMode.Open throws if the file does not exist. The stream
            // goes back through the ref stream, so the caller owns it and must dispose it.
            FileStream fileStream = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            stream = fileStream;
            state = 190;
            return default;
        }
        /// <summary>
        /// Hands the body to KeyContainerPermissionAccessEntryEnumeratorsetAsR first, then checks
        /// RecordThrowExceptionIfDisposedCancellationTokenSource.
        /// </summary>
        private static void GetLongLengthDarkMagenta(ref int state, ref int mode, ref int target, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody body, ref object boxed, CodeIDEBaseComponent component)
        {
            component.KeyContainerPermissionAccessEntryEnumeratorsetAsR(body);
            // A null or empty string gives 1 * 3 + 321 = 324, and any other text gives 321.
            state = (string.IsNullOrEmpty(component.RecordThrowExceptionIfDisposedCancellationTokenSource) ? 1 : 0) * 3 + 321;
        }
        /// <summary>
        /// Always returns null with mode 0, so a caller asking for a parameter through this step
        /// gets none.
        /// </summary>
        private static IGH_Param ISOCurrencySymbolTplEtwProvider(ref int state, ref int mode, ref int target)
        {
            mode = 0;
            return null;
        }

        /// <summary>
        /// Interlocked.Increment gives each rename event its own increasing number, even when
        /// events come in on several threads at once. The number is stored on the change object
        /// before the task starts, so the task sees it.
        /// </summary>
        private static void CanCastToMessageDictionaryEnumerator(ref int state, ref int mode, ref int target, ref PositiveInfinityArabic change, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            change.getCookiegetInArgCount = Interlocked.Increment(ref component.BuiltinAccountOperatorsSidSEPMonthSuff);

            // Task.Run queues SinhThrowException on the thread pool and the task is not awaited.
            // The event handler returns at once, and an exception inside the task is not seen
            // here.
            Task.Run(change.SinhThrowException);
            mode = 0;
        }

        /// <summary>
        /// Starts handling a rename event with a new PositiveInfinityArabic for each event. Tasks
        /// from earlier events then keep their own objects and their own copy of the data.
        /// </summary>
        private static void getOrdinalIgnoreCasefVersioned(ref int state, ref int mode, ref int target, ref PositiveInfinityArabic change, CodeIDEBaseComponent component, RenamedEventArgs args)
        {


            PositiveInfinityArabic newChange = new PositiveInfinityArabic();
            change = newChange;

            change.EnableCodeDownloadWindowsRuntimeImportAttribute = component;

            // A path that IsScriptWatcherFile accepts gives 1 * 2 + 348 = 350, and any other path
            // gives 348.
            state = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 348;

        }

        /// <summary>
        /// Goes straight to 260 and changes no locals.
        /// </summary>
        private static void RanToCompletionMajorVersion(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {

            state = 260;
        }

        /// <summary>
        /// Takes the file entry at index, so index must be within 0 to Count - 1.
        /// setTypeInfoMaxSize checks exactly that bound.
        /// </summary>
        private static bool GetEncodingBuiltinGuestsSid(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref Guid id, ref string[] parts, ref string extension, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler infoText, ref DefaultInterpolatedStringHandler warningText, ref DefaultInterpolatedStringHandler errorText, ref DefaultInterpolatedStringHandler pathText, ref DefaultInterpolatedStringHandler nameText, ref DefaultInterpolatedStringHandler sizeText, ref DefaultInterpolatedStringHandler timeText, ref DefaultInterpolatedStringHandler indexText, ref DefaultInterpolatedStringHandler countText, ref DefaultInterpolatedStringHandler detailText, ref Exception fileError, ref int attempt, ref AddPathListCurrentEncoding.setHeadersIMethodMessage header, ref string[] lines, ref int lineIndex, ref string scriptFolderPath, ref string backupDirPath, ref string relativePath, ref string fieldName, ref DefaultInterpolatedStringHandler headerText, ref string fileName, ref DefaultInterpolatedStringHandler backupText, ref DefaultInterpolatedStringHandler sourceText, ref DefaultInterpolatedStringHandler targetText, ref DefaultInterpolatedStringHandler statusText, ref DefaultInterpolatedStringHandler resultText, ref byte[] content, ref DefaultInterpolatedStringHandler hashText, ref DefaultInterpolatedStringHandler lengthText, ref DefaultInterpolatedStringHandler lineText, ref DefaultInterpolatedStringHandler summaryText, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            FileContentInfo currentFile = component.AdministerIsolatedStorageByUsergetAppIdAuthority[index];
            fileInfo = currentFile;

            // Looks up the same list entry again instead of using currentFile. Binary files go to
            // 25 and text files to 24.
            state = (component.AdministerIsolatedStorageByUsergetAppIdAuthority[index].IsBinary ? 1 : 0) * 1 + 24;
            return default;
        }
        /// <summary>
        /// Restarts the file loop at the first entry before moving to state 29.
        /// </summary>
        private static bool ASSEMBLYFLAGSSAFEREFLECTIONCanReuseTransform(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref Guid id, ref string[] parts, ref string extension, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler infoText, ref DefaultInterpolatedStringHandler warningText, ref DefaultInterpolatedStringHandler errorText, ref DefaultInterpolatedStringHandler pathText, ref DefaultInterpolatedStringHandler nameText, ref DefaultInterpolatedStringHandler sizeText, ref DefaultInterpolatedStringHandler timeText, ref DefaultInterpolatedStringHandler indexText, ref DefaultInterpolatedStringHandler countText, ref DefaultInterpolatedStringHandler detailText, ref Exception fileError, ref int attempt, ref AddPathListCurrentEncoding.setHeadersIMethodMessage header, ref string[] lines, ref int lineIndex, ref string scriptFolderPath, ref string backupDirPath, ref string relativePath, ref string fieldName, ref DefaultInterpolatedStringHandler headerText, ref string fileName, ref DefaultInterpolatedStringHandler backupText, ref DefaultInterpolatedStringHandler sourceText, ref DefaultInterpolatedStringHandler targetText, ref DefaultInterpolatedStringHandler statusText, ref DefaultInterpolatedStringHandler resultText, ref byte[] content, ref DefaultInterpolatedStringHandler hashText, ref DefaultInterpolatedStringHandler lengthText, ref DefaultInterpolatedStringHandler lineText, ref DefaultInterpolatedStringHandler summaryText, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            index = 0;
            state = 29; return default;
        }

        /// <summary>
        /// Runs the component's AssemblyFlagsAttributegetIsThreadPoolThread callback through the
        /// Grasshopper document editor. If no editor window exists, the step ends with mode 0 and
        /// the callback never runs.
        /// </summary>
        private static void BleGetChannelSinkProperties(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            // The empty property pattern both checks for null and binds the editor to a local, so
            // Instances.DocumentEditor is read only once.
            if (Instances.DocumentEditor is not { } documentEditor)
            {
                mode = 0;
                return;
            }
            // Ensure that the change runs on Grasshopper's thread to avoid conflicts.
            documentEditor.Invoke(component.AssemblyFlagsAttributegetIsThreadPoolThread);

            mode = 0;
        }
        /// <summary>
        /// Disposes the enumerator over the menu entries after the loop and signals mode 4. Every
        /// other ref local is left as it is.
        /// </summary>
        private static void RemoveEtwSessiongetIn(ref int state, ref int mode, ref int target, Exception error, ref CreateValueCallbackDecoderNLS closure, ref int count, ref DefaultInterpolatedStringHandler label, ref object boxed, ref string path, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody body, ref ToolStripMenuItem updateMenuItem, ref List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator entries, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry, ref CCMkeysAddMethod handler, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown sender)
        {
            entries.Dispose();
            mode = 4;

        }

        /// <summary>
        /// A true result from TryDrawScriptViewportMeshes for these preview args leads to 128, and
        /// false leads to 127.
        /// </summary>
        private static void ProgramFilesServerException(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            state = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 127;
        }

        /// <summary>
        /// Ends with mode 0 without reading path, exists, changed or collection.
        /// </summary>
        private static void DefaultMemberAttributeProcessingExclusiveTask(ref int state, ref int mode, ref int target, ref string path, ref bool exists, ref bool changed, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore collection, CodeIDEBaseComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// The backup is compared with the file's LastModified value. The backup's time is read in
        /// UTC, so LastModified must be in UTC too for the comparison to hold.
        /// </summary>
        private static void EgetKeyData(ref int state, ref int mode, ref int target, Exception error, ref string backupRoot, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object boxed, ref string sourcePath, ref string noSourcePath, ref string backupBase, ref string backupDirSuffix, ref string backupTargetPath, CodeIDEBaseComponent component)
        {
            // A backup written later than LastModified gives 1 * 6 + 91 = 97. An equal or older
            // backup gives 91. File.GetLastWriteTimeUtc does not throw for a missing file; it
            // returns a fixed early date, so a missing backup counts as older.
            state = (File.GetLastWriteTimeUtc(backupTargetPath) > fileInfo.LastModified ? 1 : 0) * 6 + 91;
        }

        /// <summary>
        /// Splits the text on '|' and starts at index 1, so the first segment is always skipped.
        /// For "x|lib.cs;main.csx", parts[1] is "lib.cs;main.csx". Text with no '|' gives a single
        /// segment, so index 1 is already past the end.
        /// </summary>
        private static string TokenRestrictedDeviceGroupsgetApplicationEvidence(ref int state, ref int mode, ref int target, ref string[] parts, ref int index, ref string scriptEntry, string text)
        {
            parts = text.Split('|');
            index = 1;

            state = 358;
            return default;
        }
        /// <summary>
        /// Moves to 108 with no other work; the package locals stay as they were.
        /// </summary>
        private static void COORDCompilerGeneratedAttribute(ref int state, ref int mode, ref int target, Exception error, ref string path, ref object boxed, ref string[] entries, ref int entryIndex, ref AddPathListCurrentEncoding.setHeadersIMethodMessage header, ref string[] subEntries, ref int subEntryIndex, ref string packageName, ref string packageVersion, ref string packageSource, ref string packagePath, ref string grantType, ref byte[] buffer, ref Exception packageError, CodeIDEBaseComponent component)
        {
            state = 108;
        }

        /// <summary>
        /// The component enumerator advances in place through its ref. Another element gives 1 * -2
        /// + 261 = 259, and the end of the list gives 261.
        /// </summary>
        private static void getDemandedgetAceFlags(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = (components.MoveNext() ? 1 : 0) * -2 + 261;
        }
        /// <summary>
        /// A true changed flag gives 272, and false gives 271.
        /// </summary>
        private static void MustUnderstandgetXmlNsForClrTypeWithNs(ref int state, ref int mode, ref int target, ref string path, ref bool exists, ref bool changed, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore collection, CodeIDEBaseComponent component)
        {
            state = (changed ? 1 : 0) * 1 + 271;
        }
        /// <summary>
        /// The call receives the component, the path and the collection. It also gets
        /// AgentSnapshotRuntimeName and AgentSnapshotRuntimeInfo, read from the component at the
        /// moment of the call.
        /// </summary>
        private static void RoleClaimProviderAlt(ref int state, ref int mode, ref int target, ref string path, ref bool exists, ref bool changed, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore collection, CodeIDEBaseComponent component)
        {
            EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.FRequestEditgetKind(component, path, component.AgentSnapshotRuntimeName, collection, component.AgentSnapshotRuntimeInfo);
            // The branch is inverted: an existing path gives 275, and a missing one gives 276.
            state = (exists ? 0 : 1) * 1 + 275;
        }
        /// <summary>
        /// Directory.CreateDirectory makes every missing folder level and does nothing if the
        /// folder already exists, so running this step twice does no harm.
        /// </summary>
        private static void CommandLineFileEnumFiles(ref int state, ref int mode, ref int target, Exception error, ref string backupRoot, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object boxed, ref string sourcePath, ref string noSourcePath, ref string backupBase, ref string backupDirSuffix, ref string backupTargetPath, CodeIDEBaseComponent component)
        {

            // We can't ensure the target file exists or not, We just know the dir path.
            Directory.CreateDirectory(Path.GetDirectoryName(backupTargetPath));

            // An existing backup file gives 90, and a missing one gives 91.
            // getDeclaredMembersExternalThreading uses the same test without creating the folder
            // first.
            state = (File.Exists(backupTargetPath) ? 0 : 1) * 1 + 90;
        }
        /// <summary>
        /// The enumerator is the caller's own through ref, so progress carries over between steps.
        /// Another component gives 1 * -3 + 222 = 219, and the end of the list gives 222. current
        /// is not assigned here.
        /// </summary>
        private static void DTDSubsetPOLICYSERVERADMIN(ref int state, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            state = (components.MoveNext() ? 1 : 0) * -3 + 222;
        }

        /// <summary>
        /// Continues through mode 3 with target 252 and does no work of its own.
        /// </summary>
        private static void MuiResourceIdLookupMapEntryReferenceToTextBuffer(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            mode = 3;
            target = 252;
        }
        /// <summary>
        /// Ends with mode 0. Any compile, load or run errors already held in the ref locals are
        /// left untouched.
        /// </summary>
        private static void IsLittleEndianInTypeCountMask(ref int state, ref int mode, ref int target, Exception error, ref Guid id, ref string path, ref CodeIDEBaseComponent.setAssemblyFormatGetSize options, ref object boxed, ref Exception compileError, ref Exception loadError, ref Exception runError, CodeIDEBaseComponent component)
        {
            mode = 0;
        }
        /// <summary>
        /// Controls the file loop: while index is below the list's Count the result is 1 * -7 + 30
        /// = 23, and once index reaches Count it is 30. An empty list goes to 30 at once.
        /// </summary>
        private static bool setTypeInfoMaxSize(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref Guid id, ref string[] parts, ref string extension, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler infoText, ref DefaultInterpolatedStringHandler warningText, ref DefaultInterpolatedStringHandler errorText, ref DefaultInterpolatedStringHandler pathText, ref DefaultInterpolatedStringHandler nameText, ref DefaultInterpolatedStringHandler sizeText, ref DefaultInterpolatedStringHandler timeText, ref DefaultInterpolatedStringHandler indexText, ref DefaultInterpolatedStringHandler countText, ref DefaultInterpolatedStringHandler detailText, ref Exception fileError, ref int attempt, ref AddPathListCurrentEncoding.setHeadersIMethodMessage header, ref string[] lines, ref int lineIndex, ref string scriptFolderPath, ref string backupDirPath, ref string relativePath, ref string fieldName, ref DefaultInterpolatedStringHandler headerText, ref string fileName, ref DefaultInterpolatedStringHandler backupText, ref DefaultInterpolatedStringHandler sourceText, ref DefaultInterpolatedStringHandler targetText, ref DefaultInterpolatedStringHandler statusText, ref DefaultInterpolatedStringHandler resultText, ref byte[] content, ref DefaultInterpolatedStringHandler hashText, ref DefaultInterpolatedStringHandler lengthText, ref DefaultInterpolatedStringHandler lineText, ref DefaultInterpolatedStringHandler summaryText, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = (index < component.AdministerIsolatedStorageByUsergetAppIdAuthority.Count ? 1 : 0) * -7 + 30;
            return default;
        }
        /// <summary>
        /// Each call to getThreadingModelCreateSubdirectory gets a new enumerator. The enumerator
        /// is stored in the caller's ref so that later MoveNext steps keep their position instead
        /// of working on a copy. Changing the list while this enumerator is live makes a later
        /// MoveNext throw.
        /// </summary>
        private static void RfcDeriveBytesTokenIsAppContainer(ref int state, ref int mode, ref int target, Exception error, ref object boxed, ref string content, ref string metadataPath, ref string noSourcePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {


            List<CodeIDEBaseComponent>.Enumerator enumerator = component.getThreadingModelCreateSubdirectory().GetEnumerator();
            components = enumerator;
            state = 258;
        }
        /// <summary>
        /// Always returns a new list holding only the given component. doc and scripts are not
        /// read, and the caller gets a fresh list it may change freely.
        /// </summary>
        private static List<CodeIDEBaseComponent> YearTokenIsAppContainer(ref int state, ref int mode, ref int target, ref GH_Document doc, ref List<CodeIDEBaseComponent> scripts, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> result = new List<CodeIDEBaseComponent>();
            result.Add(component);
            mode = 0;
            return result;
        }

        /// <summary>
        /// Moves to 150 without reading the errors or options.
        /// </summary>
        private static void InitializeStoreSubcategoryEnumeration(ref int state, ref int mode, ref int target, Exception error, ref Guid id, ref string path, ref CodeIDEBaseComponent.setAssemblyFormatGetSize options, ref object boxed, ref Exception compileError, ref Exception loadError, ref Exception runError, CodeIDEBaseComponent component)
        {
            state = 150;
        }
        /// <summary>
        /// Message is set to ScriptName before AddedToDocument runs, so the label is already in
        /// place when the base handling runs. setDefaultGrantSetTrustedComputingBase runs last.
        /// </summary>
        private static void setCreationTimeUtcgetEnumName(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component, GH_Document doc)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(doc);
            component.setDefaultGrantSetTrustedComputingBase();

            mode = 0;
        }
        /// <summary>
        /// EndAllProcess is called before moving to 287, whatever the document context.
        /// </summary>
        private static void EventHandlerToBaseCharArray(ref int state, ref int mode, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document owner)
        {
            component.EndAllProcess();
            state = 287;
        }
        /// <summary>
        /// Counts the components from getThreadingModelCreateSubdirectory that pass
        /// getIsSpecialNameXor. An empty list gives 0.
        /// </summary>
        private static int TemplatesgetActivationContext(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            int count = component.getThreadingModelCreateSubdirectory().Count(component.getIsSpecialNameXor);
            mode = 0;
            return count;
        }
        /// <summary>
        /// The same test as in CommandLineFileEnumFiles, but without creating the folder: an
        /// existing backup file gives 90, and a missing one gives 91.
        /// </summary>
        private static void getDeclaredMembersExternalThreading(ref int state, ref int mode, ref int target, Exception error, ref string backupRoot, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object boxed, ref string sourcePath, ref string noSourcePath, ref string backupBase, ref string backupDirSuffix, ref string backupTargetPath, CodeIDEBaseComponent component)
        {
            state = (File.Exists(backupTargetPath) ? 0 : 1) * 1 + 90;
        }
        /// <summary>
        /// Refreshes the component in a fixed order. Script files are ensured before deserialised
        /// content is applied, and dependencies are restored before the incompatibility check and
        /// the cache update. Parameters are rebuilt before Params.OnParametersChanged, so the
        /// change notice reports the new parameter set.
        /// </summary>
        private static void CreateMessageSinkWin(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component, bool flag)
        {
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();

            component.CheckForIncompatibleFiles();

            component.UpdateCacheScriptObject();

            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();

            component.setPositionCreateDelegate();
            // A false flag gives 207, and a true flag gives 206.
            state = (!flag ? 1 : 0) * 1 + 206;
        }

        /// <summary>
        /// Always reports false with mode 0.
        /// </summary>
        private static bool ObjectAccessRuleDeriveBytes(ref int state, ref int mode, ref int target)
        {
            bool result = false;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Replaces the component's attributes object with a new GHVScodeCSComponentAttribute bound
        /// to this component. Any state held by the previous attributes instance is not carried
        /// over.
        /// </summary>
        private static void getIsAppEarlierThanSilverlightInvalidCastException(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            mode = 0;
        }

    }
}
