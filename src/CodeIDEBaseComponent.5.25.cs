/*
 * Static step helpers for `CodeIDEBaseComponent`. Each helper does one small piece of work on the
 * component, such as showing a file dialog, deleting or listing the script folder, reading or
 * writing file content, parsing a GUID or comparing strings. It then reports the next step by
 * writing the shared `state` integer, or the `branch` and `target` pair. A caller passes the same
 * `ref` locals to every helper, so values such as `files`, `index`, `enumerator` and `dialog`
 * carry over from one step to the next. Most helpers return a default value; the real results
 * travel back through the `ref` parameters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.Kernel;
using System.Windows.Forms;
using GH_IO.Serialization;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Sets the filter and title on the dialog, turns on `RestoreDirectory`, then shows the
        /// dialog modally. The outcome is written only to `state`. The method always returns null
        /// and never writes `selectedPath`, so a later step must read the chosen file from the
        /// dialog.
        /// </summary>
        private static string SerializedStoreUnauthenticatedPrincipal(ref int state, ref int branch, ref int target, Exception? error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string? title)
        {
          ((FileDialog) dialog).Filter = filter;
          ((FileDialog) dialog).Title = title;
          ((FileDialog) dialog).RestoreDirectory = true;
          // An OK result gives (1 + -1) * -1 + 309 = 309. Cancel or any other result gives (0 +
          // -1) * -1 + 309 = 310.
          int num = ((((CommonDialog) dialog).ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 309;
          state = num;
          string? result = default;
          return result;
        }

        /// <summary>
        /// Recursively deletes the component's script folder and then sets `branch` 1 and `target`
        /// 292. If the delete throws, for example because the folder is missing, the exception
        /// reaches the caller and `branch` and `target` stay unchanged.
        /// </summary>
        private static void DataCollectionStartgetFrameCount(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          GH_DocumentContext context,
          CodeIDEBaseComponent component,
          GH_Document document)
        {
          // The `true` argument removes all files and subfolders. Without it, deleting a non-empty
          // folder throws an `IOException`.
          Directory.Delete(component.GetScriptFolderPath(), true);
          branch = 1;
          target = 292;
        }

        /// <summary>
        /// Advances the line enumerator one item and encodes whether an item was available. The
        /// current line is read elsewhere through the same `lines` reference. The method always
        /// returns false.
        /// </summary>
        private static bool getNativeNameEventLogClassic(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref int index,
          ref IEnumerator<string> lines,
          ref FileStream stream,
          ref bool found,
          CodeIDEBaseComponent component)
        {
          // A successful `MoveNext` gives 1 * -6 + 195 = 189. An exhausted enumerator gives 195.
          int num = (lines.MoveNext() ? 1 : 0) * -6 + 195;
          state = num;
          bool result = default;
          return result;
        }

        /// <summary>
        /// Loop-increment step over the `files` array filled by the directory listing step. It
        /// bumps the shared `index` first and then tests the bound, so the element at the new index
        /// is handled next.
        /// </summary>
        private static void IsNestedAssemblyArrayTypeInfo(
          ref int state,
          ref int branch,
          ref int target,
          ref string[] files,
          ref int index,
          ref string file,
          ref FileInfo fileInfo,
          ref double size,
          ref DefaultInterpolatedStringHandler message,
          ref object syncRoot,
          CodeIDEBaseComponent component)
        {
          int num1 = index + 1;
          index = num1;
          // With 3 files and `index` going from 1 to 2, 2 < 3 gives 1 * -5 + 119 = 114. Going from
          // 2 to 3 gives 119, which ends the loop.
          int num2 = (index < files.Length ? 1 : 0) * -5 + 119;
          state = num2;
        }

        private static void WhenAnyYearSpace(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          // Only sets `branch` to 4. The JSON-related `ref` values pass through unchanged.
          branch = 4;
        }

        /// <summary>
        /// Always returns false and sets `branch` to 0, leaving `state` and `target` alone.
        /// </summary>
        private static bool NativeOrStaticEventRegistrationImplInternalEncodingDataItem(
          ref int state,
          ref int branch,
          ref int target)
        {
          bool trueCurrencySymbol = false;
          branch = 0;
          return trueCurrencySymbol;
        }

        private static bool TimeSpanTokenizerISoapXsd(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string guidText,
          ref object syncRoot,
          ref Guid id,
          ref int count,
          ref int index,
          ref DefaultInterpolatedStringHandler message1,
          ref string key,
          ref string value,
          ref DateTime timestamp,
          ref bool success,
          ref DefaultInterpolatedStringHandler message2,
          ref DefaultInterpolatedStringHandler message3,
          ref DefaultInterpolatedStringHandler message4,
          ref DefaultInterpolatedStringHandler message5,
          ref byte[] bytes,
          ref Exception caught,
          ref DefaultInterpolatedStringHandler message6,
          ref string name,
          ref string content,
          GH_IReader reader,
          CodeIDEBaseComponent component)
        {
          // A text that is not a valid GUID, or null, makes `TryParse` return false and set `id`
          // to `Guid.Empty`. The result becomes state 46; a successful parse becomes 44.
          int num = Guid.TryParse(guidText, out id) ? 0 : 1;
          state = num * 2 + 44;
          return default;
        }

        private static void setSecurityZoneRandomlyGenerated(
          ref int state,
          ref int branch,
          ref int target,
          ref string folderPath,
          ref object syncRoot,
          ref FileSystemEventHandler changedHandler,
          ref RenamedEventHandler renamedHandler,
          CodeIDEBaseComponent component)
        {
          // The folder comes from the script file's path rather than a separate folder lookup, so
          // it always matches where the file is expected. `folderPath` is set even when the file
          // does not exist yet.
          string scriptFilePath = component.GetScriptFilePath();
          string directoryName = Path.GetDirectoryName(scriptFilePath);
          folderPath = directoryName;
          // An existing script file gives 232; a missing one gives 231.
          int num = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 231;
          state = num;
        }

        /// <summary>
        /// Reads the enumerator's current item into `other` and checks whether it is the calling
        /// component itself. The enumerator must already have been advanced by a successful
        /// `MoveNext`.
        /// </summary>
        private static void ReAllocCoTaskMemgetChannelSinkChain(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          ref CodeIDEBaseComponent other,
          CodeIDEBaseComponent component)
        {
          CodeIDEBaseComponent current = enumerator.Current;
          other = current;
          // Casting both sides to object forces a reference comparison, so only the very same
          // instance yields 221. Any other component yields 220.
          int isSame = ((object) other == (object) component ? 1 : 0) * 1 + 220;
          state = isSame;
        }

        /// <summary>
        /// Branches on whether the component already holds a runtime GUID. The method returns null;
        /// the component list is not touched here.
        /// </summary>
        private static List<CodeIDEBaseComponent> GetComObjectDataIsEntered(
          ref int state,
          ref int branch,
          ref int target,
          ref GH_Document document,
          ref List<CodeIDEBaseComponent> components,
          CodeIDEBaseComponent component)
        {
          // A non-empty GUID gives 139; `Guid.Empty` gives 138.
          int num = (component.RuntimeGuid != Guid.Empty ? 1 : 0) * 1 + 138;
          state = num;
          List<CodeIDEBaseComponent>? result = default;
          return result;
        }

        /// <summary>
        /// For the current component in the enumeration, clears two fields and then advances the
        /// enumerator.
        /// </summary>
        private static void LdobjIResourceGroveler(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          CodeIDEBaseComponent current = enumerator.Current;
          current.SparselyPopulatedArraySecurityContext = null;
          current.ScriptCode = null;
          // If another component follows, the result is 1 * -2 + 261 = 259, which loops back. At
          // the end of the list it is 261.
          int num = (enumerator.MoveNext() ? 1 : 0) * -2 + 261;
          state = num;
        }

        private static string getMethodHandleCustomErrorsEnabled(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref List<string> lines,
          ref string path,
          ref object syncRoot,
          CodeIDEBaseComponent component)
        {
          // Clears `path` through a chained assignment, then jumps to `branch` 4 and `target` 176.
          // The returned script path is always null.
          string str;
          path = str = null;
          branch = 4;
          target = 176;
          string scriptFilePath = default;
          return scriptFilePath;
        }

        private static bool SerializationEntryRefanyval(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref Guid id,
          ref string[] files,
          ref string file,
          ref int index,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref DefaultInterpolatedStringHandler message1,
          ref DefaultInterpolatedStringHandler message2,
          ref DefaultInterpolatedStringHandler message3,
          ref DefaultInterpolatedStringHandler message4,
          ref DefaultInterpolatedStringHandler message5,
          ref DefaultInterpolatedStringHandler message6,
          ref DefaultInterpolatedStringHandler message7,
          ref DefaultInterpolatedStringHandler message8,
          ref DefaultInterpolatedStringHandler message9,
          ref DefaultInterpolatedStringHandler message10,
          ref Exception caught,
          ref int count,
          ref AddPathListCurrentEncoding.setHeadersIMethodMessage entry,
          ref string[] parts,
          ref int partIndex,
          ref string relativePath,
          ref string fileName,
          ref string extension,
          ref string content,
          ref DefaultInterpolatedStringHandler message11,
          ref string text,
          ref DefaultInterpolatedStringHandler message12,
          ref DefaultInterpolatedStringHandler message13,
          ref DefaultInterpolatedStringHandler message14,
          ref DefaultInterpolatedStringHandler message15,
          ref DefaultInterpolatedStringHandler message16,
          ref byte[] bytes,
          ref DefaultInterpolatedStringHandler message17,
          ref DefaultInterpolatedStringHandler message18,
          ref DefaultInterpolatedStringHandler message19,
          ref DefaultInterpolatedStringHandler message20,
          ref Exception writeError,
          GH_IWriter writer,
          CodeIDEBaseComponent component)
        {
          // An empty `files` array gives 0 * 9 + 22 = 22; any non-empty array gives 31. A null
          // `files` throws a `NullReferenceException` here.
          int num = files.Length == 0 ? 0 : 1;
          state = num * 9 + 22;
          return default;
        }

        private static void CLRIKeyValuePairImplEventCommandEventArgs(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          // Unconditionally moves to state 255.
          state = 255;
        }

        /// <summary>
        /// The comparison result is delivered through `isEqual`, not the return value, which is
        /// always false.
        /// </summary>
        private static bool FUNCVIRTUALDetail(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref bool isEqual,
          ref string first,
          ref string second)
        {
          // Ordinal case-insensitive: "Main.cs" equals "MAIN.CS". Two null strings compare as
          // equal, and a single null compares as unequal.
          bool equal = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
          isEqual = equal;
          branch = 5;
          target = 171;
          bool result = default;
          return result;
        }

        private static bool SkipVerificationgetEnforceJapaneseEraYearRanges(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref bool isEqual,
          ref string first,
          ref string second)
        {
          // Guards the comparison: a null, empty or whitespace-only `second` gives 166, anything
          // else gives 167. `first` is not checked.
          int num = string.IsNullOrWhiteSpace(second) ? 0 : 1;
          state = num * 1 + 166;
          bool result = default;
          return result;
        }

        private static void getDayOfYearDTSubString(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component)
        {
          // A non-null field leads to 282; null leads to 283.
          int num = component.PrePrepareMethodAttributeGetUtcOffset != null ? 0 : 1;
          state = num * 1 + 282;
        }

        /// <summary>
        /// Writes a file entry's text to `textFilePath`. `File.WriteAllText` creates the file or
        /// overwrites an existing one, and the parent directory must already exist.
        /// </summary>
        private static void yearIReadOnlyDictionaryToIMapViewAdapter(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // State 97 is the same state the binary write reports, so both write branches rejoin at
          // one step.
          File.WriteAllText(textFilePath, fileContent.TextContent);
          state = 97;
        }

        private static bool REQUIRESNEWMSIL(
          ref int state,
          ref int branch,
          ref int target)
        {
          // Always returns false and sets `branch` to 0.
          bool reservedPreferredGroupingSize = false;
          branch = 0;
          return reservedPreferredGroupingSize;
        }

        private static void BgtSPinnableBufferCache(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // Non-null `TextContent` gives 93; null gives 94, so a text entry without content skips
          // the write step.
          int num = fileContent.TextContent != null ? 0 : 1;
          state = num * 1 + 93;
        }

        private static bool SafeViewOfFileHandlewsQueues(
          ref int state,
          ref int branch,
          ref int target)
        {
          // Always returns false and sets `branch` to 0.
          bool optSizeUserQueues = false;
          branch = 0;
          return optSizeUserQueues;
        }

        private static void HexadecimalLocalDataStoreMgr(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component,
          bool checkStorage)
        {
          // `checkStorage` true gives 215; false gives 216.
          int num = checkStorage ? 0 : 1;
          state = num * 1 + 215;
        }

        private static void PolicyLevelTypeNoArgs(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // An existing target file gives 80; a missing one gives 81.
          int num = File.Exists(filePath) ? 0 : 1;
          state = num * 1 + 80;
        }

        /// <summary>
        /// Collects every `CodeIDEBaseComponent` placed in the document and keeps those that pass
        /// the component's own `AdministratorEscape` predicate. The list goes to `components` while
        /// the return value stays null.
        /// </summary>
        private static List<CodeIDEBaseComponent> IsNullOrWhiteSpaceAwayFromZero(
          ref int state,
          ref int branch,
          ref int target,
          ref GH_Document document,
          ref List<CodeIDEBaseComponent> components,
          CodeIDEBaseComponent component)
        {
          // `OfType` skips document objects of other types, and `ToList` takes a snapshot, so
          // later changes to the document do not alter this list.
          List<CodeIDEBaseComponent> list = document.Objects.OfType<CodeIDEBaseComponent>().Where<CodeIDEBaseComponent>(new Func<CodeIDEBaseComponent, bool>(component.AdministratorEscape)).ToList<CodeIDEBaseComponent>();
          components = list;
          // The list containing the calling component gives 141; otherwise 140.
          int num = (components.Contains(component) ? 1 : 0) * 1 + 140;
          state = num;
          List<CodeIDEBaseComponent> awayFromZero = default;
          return awayFromZero;
        }

        private static bool TypeForwardedFromAttributeRequired(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref int index,
          ref IEnumerator<string> lines,
          ref FileStream stream,
          ref bool found,
          CodeIDEBaseComponent component)
        {
          // Sets `branch` 2 and returns false; the stream and enumerator are left as they are.
          branch = 2;
          bool requiredOnTypeLibraryApplied = default;
          return requiredOnTypeLibraryApplied;
        }

        private static void ProcessorArchitectureUNKNOWNMkrefany(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // Non-null `BinaryContent` gives 96; null gives 97, the state the writes also reach, so
          // an empty binary entry is skipped.
          int num = fileContent.BinaryContent != null ? 0 : 1;
          state = num * 1 + 96;
        }

        private static string setNegativeInfinitySymbolExportsFilePath(
          ref int state,
          ref int branch,
          ref int target,
          ref string[] lines,
          ref int index,
          ref string line,
          string symbol)
        {
          // Bounds check for a scan over `lines`. An index still inside the array gives 1 * -4 +
          // 359 = 355, and an index at or past the end gives 359. The method returns null.
          int num = index >= lines.Length ? 0 : 1;
          state = num * -4 + 359;
          string fromCurrentFileDate = default;
          return fromCurrentFileDate;
        }

        private static void UIntPtrTypeInfoSwitchWrappers(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          // Sets `branch` 3 and `target` 254 without changing `state`.
          branch = 3;
          target = 254;
        }

        private static string PfxErrorLevel(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref OpenFileDialog dialog,
          ref string selectedPath,
          string filter,
          string? title)
        {
          ((IDisposable) dialog).Dispose();
          // The dialog is disposed just before this, so no later step may call into it.
          branch = 4;
          string errorLevel = default;
          return errorLevel;
        }

        private static void LevelSECURITYIMPERSONATIONLEVEL(
          ref int state,
          ref int branch,
          ref int target,
          ref string folderPath,
          ref bool isOpen,
          ref bool hasChanges,
          ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore keyStore,
          CodeIDEBaseComponent component)
        {
          // Clears the key store through a chained assignment before branching on `hasChanges`.
          EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore storeHsmId;
          keyStore = storeHsmId = null;
          // `hasChanges` true gives 273; false gives 274.
          int num = (hasChanges ? 0 : 1) * 1 + 273;
          state = num;
        }

        private static void ChannelSharedBool(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component,
          bool enabled)
        {
          // Only sets `branch` to 0.
          branch = 0;
        }

        private static void InterfaceIsIDispatchInstallDeployment(
          ref int state,
          ref int branch,
          ref int target,
          ref string folderPath,
          ref bool isOpen,
          ref bool hasChanges,
          ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore keyStore,
          CodeIDEBaseComponent component)
        {
          // Resolves the script folder and records two independent checks on it in `isOpen` and
          // `hasChanges`. Both calls run regardless of the first result.
          string scriptFolderPath = component.GetScriptFolderPath();
          folderPath = scriptFolderPath;
          bool flag1 = EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.GuidSchemeGetRemainingCount(folderPath);
          isOpen = flag1;
          bool flag2 = EmptyReadOnlyDictionaryInternalEnvironmentPermission.IgnoreKanaTypeMoveDirectory.ToStringEndReferenceTypeConstraint(folderPath);
          hasChanges = flag2;
          // `isOpen` true gives 1 * 2 + 270 = 272; false gives 270. `hasChanges` is stored only
          // for a later step.
          int num = (flag1 ? 1 : 0) * 2 + 270;
          state = num;
        }

        private static void HandledUseDefaultKeyContainer(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          ref CodeIDEBaseComponent other,
          CodeIDEBaseComponent component)
        {
          // Unconditionally moves to state 221.
          state = 221;
        }

        private static void Encodingtask(
          ref int state,
          ref int branch,
          ref int target,
          ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody registry,
          ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry,
          ref string name,
          CodeIDEBaseComponent component)
        {
          // Obtains a registry object for the component and keeps it in `registry` for later
          // steps.
          UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody finalizingForUnload = TargetModuleHandle.AreAuditRulesCanonicalVARFLAGFDISPLAYBIND.IntDefaultCharSetAttribute(component);
          registry = finalizingForUnload;
          // The lookup key is the component's `AddStringEndDTD` value. A found entry gives 0 * 2 +
          // 8 = 8 and fills `entry`; a missing one gives 10.
          int num = !registry.StindIgetTransformMetadata(component.AddStringEndDTD, out entry) ? 1 : 0;
          state = num * 2 + 8;
        }

        private static void DisableOptimizationsDXNNY(
          ref int state,
          ref int branch,
          ref int target,
          ref string folderPath,
          ref bool isOpen,
          ref bool hasChanges,
          ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore keyStore,
          CodeIDEBaseComponent component)
        {
          // Passes the script folder path to a static call and ends with `branch` 0.
          EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.MetadataSectionManifestHashSetType(folderPath);
          branch = 0;
        }

        private static Process getMonitoringIsEnabledgetEnumName(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component,
          string fileName,
          string arguments)
        {
          // Starts no process: it returns null and sets `branch` 0, so callers must handle a null
          // `Process`.
          branch = 0;
          return null;
        }

        private static string setScopeOptionalAttribute(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref OpenFileDialog dialog,
          ref string selectedPath,
          string filter,
          string? title)
        {
          string path;
          // Clears `selectedPath`, jumps to `branch` 6 and `target` 314, and returns null.
          selectedPath = path = null;
          branch = 6;
          target = 314;
          string scopeOptionalAttribute = default;
          return scopeOptionalAttribute;
        }

        private static void GetMethodSigHelperSetMinThreads(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref CodeIDEBaseComponent.CreateValueCallbackDecoderNLS closure,
          ref int index,
          ref DefaultInterpolatedStringHandler message,
          ref object syncRoot,
          ref string text,
          ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody registry,
          ref ToolStripMenuItem menuItem,
          ref List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator enumerator,
          ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry,
          ref CodeIDEBaseComponent.CCMkeysAddMethod itemClosure,
          ref bool isSelected,
          CodeIDEBaseComponent component,
          ToolStripDropDown menu)
        {
          // Unconditionally moves to state 68.
          state = 68;
        }

        private static void OemPeriodRuntimeTypeHandle(
          ref int state,
          ref int branch,
          ref int target,
          ref string[] files,
          ref int index,
          ref string file,
          ref FileInfo fileInfo,
          ref double size,
          ref DefaultInterpolatedStringHandler message,
          ref object syncRoot,
          CodeIDEBaseComponent component)
        {
          // `Directory.GetFiles` without a pattern lists only the top level of the script file's
          // directory, not subfolders. It throws if the directory does not exist.
          string[] allFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
          files = allFiles;
          // Resets the shared `index` to 0 before the loop, and the increment step then bounds it
          // by `files.Length`.
          int num = 0;
          index = num;
          state = 118;
        }

        private static void TaskToApmCrossProcess(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component,
          Guid runtimeGuid)
        {
          // Stores the given GUID on the component, then sets `branch` 0.
          component.UnloadDefineUnmanagedResource = runtimeGuid;
          branch = 0;
        }

        private static void ShouldOverrideFieldNameGetMonthName(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // Checks the binary flag first: a binary entry gives 0 * 2 + 95 = 95, and a text entry
          // gives 97.
          int num = fileContent.IsBinary ? 0 : 1;
          state = num * 2 + 95;
        }

        private static void HostProtectionResourceWindowsIdentity(
          ref int state,
          ref int branch,
          ref int target,
          ref Guid previousGuid,
          ref string previousName,
          CodeIDEBaseComponent component,
          ref Guid id,
          ref string name)
        {
          // The current GUID and name are read before the call below, so `previousGuid` and
          // `previousName` hold the values from before it.
          Guid runtimeGuid = component.RuntimeGuid;
          previousGuid = runtimeGuid;
          string recordThrowExceptionIfDisposedCancellationTokenSource = component.RecordThrowExceptionIfDisposedCancellationTokenSource;
          previousName = recordThrowExceptionIfDisposedCancellationTokenSource;
          // Both boolean flags are passed as false. The `id` and `name` supplied by the caller are
          // what this call receives.
          component.XUtilsgetCurrentContext(id, name, false, false);
          // Writing the earlier values back into the caller's `ref` arguments hands the caller the
          // component's GUID and name as they were before the call.
          id = previousGuid;
          name = previousName;
          branch = 0;
        }

        private static void PersonalgetElementIndex(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component,
          GH_Document document)
        {
          // Processes are ended first, then the document removal logic runs, so any process
          // cleanup happens while the component still belongs to the document.
          component.EndAllProcess();
          component.RemovedFromDocument(document);
          branch = 0;
        }

        private static void getXmlFieldOrderEventListener(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component)
        {
          // A non-null field leads to 280; null leads to 281.
          int num = component.AssemblyTitleAttributeClassInterfaceType != null ? 0 : 1;
          state = num * 1 + 280;
        }

        private static void FormatNamespaceDefineManifestResource(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // Binary entries are written to `filePath`, while text entries use `textFilePath`.
          // `WriteAllBytes` overwrites any existing file.
          File.WriteAllBytes(filePath, fileContent.BinaryContent);
          state = 97;
        }

        private static string CriticalICriticalNotifyCompletion(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref OpenFileDialog dialog,
          ref string selectedPath,
          string filter,
          string? title)
        {
          // Creates a new dialog and hands it to the caller through `dialog`. From here the caller
          // owns it and must dispose it.
          OpenFileDialog openFileDialog = new OpenFileDialog();
          dialog = openFileDialog;
          state = 308;
          string iCriticalNotifyCompletion = default;
          return iCriticalNotifyCompletion;
        }

        private static void getSchemeNormalization(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
          ref CodeIDEBaseComponent.FileContentInfo fileContent,
          ref object syncRoot,
          ref string fileName,
          ref string directory,
          ref string filePath,
          ref string extension,
          ref string textFilePath,
          CodeIDEBaseComponent component)
        {
          // The reverse test of the other binary check: binary gives 1 * 2 + 82 = 84, and text
          // gives 82.
          int num = fileContent.IsBinary ? 1 : 0;
          state = num * 2 + 82;
        }

        private static void HashValueSizeDebuggerHiddenAttribute(
          ref int state,
          ref int branch,
          ref int target,
          ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody registry,
          ref object syncRoot,
          CodeIDEBaseComponent component)
        {
          // Calls the component with false, then sets `branch` 0.
          component.HASHVALUEReflectionOnlyLoading(false);
          branch = 0;
        }

        private static void setContextQWord(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string folder,
          ref object syncRoot,
          ref string[] files,
          ref int index,
          ref AddPathListCurrentEncoding.setHeadersIMethodMessage entry,
          ref string[] parts,
          ref int partIndex,
          ref string fileName,
          ref string extension,
          ref string relativePath,
          ref string fullPath,
          ref string content,
          ref byte[] bytes,
          ref Exception caught,
          CodeIDEBaseComponent component)
        {
          // An extension found in `txtExts` gives 106 and takes the text path; any other extension
          // gives 107.
          state = (txtExts.Contains(extension) ? 0 : 1) * 1 + 106;
        }

        private static Dictionary<string, object> OtherArraygetApproximateSize(
          ref int state,
          ref int branch,
          ref int target)
        {
          // Returns null rather than an empty dictionary, and sets `branch` 0.
          branch = 0;
          return null;
        }

        private static void PrincipalPermissionTokenStatistics(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          // Sets `branch` 3 and `target` 267.
          branch = 3;
          target = 267;
        }

        private static void OpCodeValuesGetAccessControl(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          // Sets `branch` 3 and `target` 263.
          branch = 3;
          target = 263;
        }

        /// <summary>
        /// Sequence of component calls. Its order is significant: the flag is false only while
        /// deserialised file content is restored, and it is set back to true before the script
        /// files are ensured and the remaining updates run.
        /// </summary>
        private static void GetSymAttributeTryPop(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component,
          Guid id,
          string name,
          bool declaredOnly,
          bool includeCtors)
        {
          // The flag is lowered only for the restore call on the next line.
          component.getIsHeldByCurrentThreadsetXmlNameSpace = false;
          component.RestoreDeserialisedFileContent();
          component.getIsHeldByCurrentThreadsetXmlNameSpace = true;
          component.EnsureScriptFiles();
          // Only `includeCtors` is forwarded to the component calls.
          component.AnonymousSidEnumerateFileSystemEntries(includeCtors);
          component.getDataPointerDisallowPublisherPolicy();
          component.FileEntryNoGCInProgress();
          branch = 0;
        }

        private static void SpecificCulturesTraceOperationCreation(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref object syncRoot,
          ref string filePath,
          ref string json,
          ref string name,
          ref JsonDocumentOptions options,
          ref JsonDocument document,
          ref JsonElement root,
          ref JsonElement element,
          ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator enumerator,
          CodeIDEBaseComponent component)
        {
          // A string element gives (1 + -1) * -1 + 247 = 247; any other kind, such as a number or
          // null, gives 248.
          int num = (element.ValueKind == JsonValueKind.String ? 1 : 0) + -1;
          state = num * -1 * 1 + 247;
        }

        private static bool SecuritySkipVerificationMaxDefinedAceType(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref int index,
          ref IEnumerator<string> lines,
          ref FileStream stream,
          ref bool found,
          CodeIDEBaseComponent component)
        {
          // The stream is disposed here, and the method then sets `branch` 2 and returns false.
          stream.Dispose();
          branch = 2;
          bool definedAceType = default;
          return definedAceType;
        }

        private static void getSaltWriteAllBytes(
          ref int state,
          ref int branch,
          ref int target,
          CodeIDEBaseComponent component)
        {
          // A non-null field leads to 278; null leads to 279.
          int num = component.EnforceLegacyJapaneseDateParsingLowestBreakIteration != null ? 0 : 1;
          state = num * 1 + 278;
        }

        private static void LiveActivitiesBackgroundBlue(
          ref int state,
          ref int branch,
          ref int target,
          ref string folderPath,
          ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore keyStore,
          CodeIDEBaseComponent component)
        {
          // Ends the solve, resolves the script folder, and runs a component update, all before
          // the folder checks.
          component.AfterSolveInstance();
          string scriptFolderPath = component.GetScriptFolderPath();
          folderPath = scriptFolderPath;
          component.FileEntryNoGCInProgress();
          // This first check decides the final state, and it is taken before the key-store work
          // below.
          bool num1 = EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.GuidSchemeGetRemainingCount(folderPath);
          // The `||` short-circuits: when the component's pending flag is already set, the second
          // folder check is not called at all.
          int num2 = component.UCOMIStreamContentType || EmptyReadOnlyDictionaryInternalEnvironmentPermission.IgnoreKanaTypeMoveDirectory.ToStringEndReferenceTypeConstraint(folderPath) ? 1 : 0;
          EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore isVirtualgetKeyStore;
          keyStore = isVirtualgetKeyStore = null;
          // Only in this case is a key store created; otherwise `keyStore` stays null for the call
          // below.
          if (num2 != 0)
          {
            EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore localSymInfogetDays = EmptyReadOnlyDictionaryInternalEnvironmentPermission.IgnoreKanaTypeMoveDirectory.SetLocalSymInfogetDays(component, folderPath);
            keyStore = localSymInfogetDays;
            EmptyReadOnlyDictionaryInternalEnvironmentPermission.IgnoreKanaTypeMoveDirectory.getDriveFormatCreateAttribute(folderPath);
            // Clearing the flag after the store and folder calls means the next pass takes this
            // branch only if the second check reports changes again.
            component.UCOMIStreamContentType = false;
          }
          // Runs in every case, receiving the freshly created key store or null, together with the
          // component's runtime name and info.
          EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.FRequestEditgetKind(component, folderPath, component.AgentSnapshotRuntimeName, keyStore, component.AgentSnapshotRuntimeInfo);
          // A true first check gives 331; false gives 332.
          state = (num1 ? 0 : 1) * 1 + 331;
        }

        private static bool ClaimsPrincipalSelectorCI(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref bool isEqual,
          ref string first,
          ref string second)
        {
          // Unconditionally moves to state 168 and returns false.
          state = 168;
          bool s1CaseInsensitive = default;
          return s1CaseInsensitive;
        }

        private static bool FormIdnaDisallowUnassignedgetEncodedArrayType(
          ref int state,
          ref int branch,
          ref int target,
          Exception? error,
          ref string guidText,
          ref object syncRoot,
          ref Guid id,
          ref int count,
          ref int index,
          ref DefaultInterpolatedStringHandler message1,
          ref string key,
          ref string value,
          ref DateTime timestamp,
          ref bool success,
          ref DefaultInterpolatedStringHandler message2,
          ref DefaultInterpolatedStringHandler message3,
          ref DefaultInterpolatedStringHandler message4,
          ref DefaultInterpolatedStringHandler message5,
          ref byte[] bytes,
          ref Exception caught,
          ref DefaultInterpolatedStringHandler message6,
          ref string name,
          ref string content,
          GH_IReader reader,
          CodeIDEBaseComponent component)
        {
          // A non-empty `id` gives 45; `Guid.Empty`, which includes a GUID that failed to parse,
          // gives 46.
          int num = id != Guid.Empty ? 0 : 1;
          state = num * 1 + 45;
          return default;
        }
    }
}
