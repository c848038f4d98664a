using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using IdeLauncher = GhostWriter.Properties.IdeLaunching.IdeLauncher;
using MessageBuilder = System.Runtime.CompilerServices.DefaultInterpolatedStringHandler;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private static void AddResourceFileUnion(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            // The target is built from stored relative data, so it is checked against the folder
            // before any directory or file is created. Entries outside the folder are skipped, not
            // written.
            targetPath = Path.Combine(folder, entry.RelativePath, entry.FileName);
            if (!IsPathInsideFolder(folder, targetPath))
            {
                state = 95;
                return;
            }
            state = Directory.Exists(Path.GetDirectoryName(targetPath)) ? 87 : 86;
        }

        /// <summary>
        /// Guards writes restored from a document so that relative paths in stored entries cannot
        /// escape the script folder. Both sides are made absolute first, which collapses ".."
        /// segments.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            // An empty or null folder resolves against the working directory (".") instead of
            // throwing.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // Without the trailing separator, "C:\a\b" would wrongly accept the sibling
            // "C:\a\bc\x". With it, the prefix must end at a folder boundary.
            if (!root.EndsWith(Path.DirectorySeparatorChar) && !root.EndsWith(Path.AltDirectorySeparatorChar))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            // The comparison ignores case to match Windows file-system semantics. On a
            // case-sensitive file system, two distinct folders that differ only in case would both
            // pass.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private static bool getLocalIndexHS(ref int state, ref int branch, ref int target, Exception error,
            ref string idText, ref object scratch, ref Guid id, ref int count, ref int index, ref MessageBuilder message1,
            ref string key, ref string value, ref DateTime modified, ref bool isBinary, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5, ref byte[] bytes,
            ref Exception caught, ref MessageBuilder message6, ref string text, ref string ideId, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            index = index + 1;
            // Loop over stored entries: the index is advanced and compared with the count read
            // from the archive.
            state = index < count ? 47 : 53;
            return default;
        }

        private static void FAppObjectCopy(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            index = index + 1;
            state = index < pending.Length ? 102 : 110;
        }

        private static bool ArraySinglePrimitiveICMS(ref int state, ref int branch, ref int target, Exception error,
            ref string idText, ref object scratch, ref Guid id, ref int count, ref int index, ref MessageBuilder message1,
            ref string key, ref string value, ref DateTime modified, ref bool isBinary, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5, ref byte[] bytes,
            ref Exception caught, ref MessageBuilder message6, ref string text, ref string ideId, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            state = id != Guid.Empty ? 45 : 46;
            return default;
        }

        private static bool getIsAbstractGetTypeFromAssembly(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            state = files != null ? 157 : 158;
            return default;
        }

        private static IGH_Param TokenListCountIFormattable(ref int state, ref int branch, ref int target)
        {
            branch = 0;
            return null;
        }

        private static void tailUnauthorizedAccessRegistryNoWrite(ref int state, ref int branch, ref int target,
            Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Running work is ended before the document-close cleanup, so no process keeps files
            // open during deletion.
            component.EndAllProcess();
            state = 224;
        }

        private static void FullTrustZoneMyComputerJava(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            branch = 6;
            target = 197;
        }

        private static bool IsWriterLockHeldViewAccessControl(ref int state, ref int branch, ref int target,
            ref string name, CodeIDEBaseComponent component)
        {
            state = string.Equals(component.ProcessorArchitectureAMDname, name, StringComparison.Ordinal) ? 143 : 144;
            return default;
        }

        private static void ReflectionPermissionFlagDefinePInvokeMethod(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            branch = 1;
        }

        private static void cImplTypesgetInputEncoding(ref int state, ref int branch, ref int target, ref string[] files,
            ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref MessageBuilder message,
            ref object scratch, CodeIDEBaseComponent component)
        {
            index = index + 1;
            state = index < files.Length ? 112 : 117;
        }

        private static void QueueTables(ref int state, ref int branch, ref int target, CodeIDEBaseComponent component,
            GH_Document document)
        {
            // A fresh runtime id is assigned only when none exists (checked before), so an id
            // restored from a file is kept.
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.ObjectNameTaskWaitContinuationStarted();
            branch = 0;
        }

        private static bool UserQuotaHasLookedForOverride(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo entry,
            ref MessageBuilder message1, ref MessageBuilder message2, ref MessageBuilder message3,
            ref MessageBuilder message4, ref MessageBuilder message5, ref MessageBuilder message6,
            ref MessageBuilder message7, ref MessageBuilder message8, ref MessageBuilder message9,
            ref MessageBuilder message10, ref Exception caught, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int fileIndex, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref MessageBuilder message11, ref string text, ref MessageBuilder message12,
            ref MessageBuilder message13, ref MessageBuilder message14, ref MessageBuilder message15,
            ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17, ref MessageBuilder message18,
            ref MessageBuilder message19, ref MessageBuilder message20, ref Exception failure, GH_IWriter writer,
            CodeIDEBaseComponent component)
        {
            state = 36;
            return default;
        }

        private static void IdnMappinggetStandardName(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void RuntimeHelperslpfuncdesc(ref int state, ref int branch, ref int target, ref string[] files,
            ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref MessageBuilder message,
            ref object scratch, CodeIDEBaseComponent component)
        {
            // Bytes are converted to mebibytes. For example, 3,145,728 bytes is 3.0.
            sizeMb = info.Length / 1048576.0;
            // The negated test also sends NaN to the over-limit step. Files up to and including
            // 2000 are accepted.
            state = !(sizeMb <= 2000d) ? 114 : 115;
        }

        private static bool ComCompatibleVersionAttributewVarFlags(ref int state, ref int branch, ref int target)
        {
            branch = 0;
            return false;
        }

        private static void HeaderVersionNumberTriggersActivityTracking(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            state = component.RequiredContractgetMDStreamVersion != null ? 262 : 264;
        }

        private static void AllCulturesGetPoint(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            branch = 1;
        }

        private static bool SurrogateHashtableSecurityRegistryPermission(ref int state, ref int branch, ref int target,
            Exception error, ref bool same, ref string first, ref string second)
        {
            state = 128;
            return default;
        }

        private static void MemberTypesUnregisterTrackingHandler(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = File.Exists(targetPath) ? 88 : 89;
        }

        private static void RemoveChildGetMachineStoreForAssembly(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            component.PanicLevelUnion(true);
            branch = 0;
        }

        private static void LoaderOptimizationAttributesetIsSecured(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(renamedPath, entry.BinaryContent);
            state = 95;
        }

        private static bool ICustomPropertySetCreationTimeUtc(ref int state, ref int branch, ref int target,
            Exception error, ref bool same, ref string first, ref string second)
        {
            // Both paths are made absolute before comparing, so "a\..\b" and "b" are treated as
            // equal.
            first = Path.GetFullPath(first);
            second = Path.GetFullPath(second);
            branch = 4;
            target = 130;
            return default;
        }

        private static bool GenitiveDynamicPropertyHolder(ref int state, ref int branch, ref int target, Exception error,
            ref string idText, ref object scratch, ref Guid id, ref int count, ref int index, ref MessageBuilder message1,
            ref string key, ref string value, ref DateTime modified, ref bool isBinary, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5, ref byte[] bytes,
            ref Exception caught, ref MessageBuilder message6, ref string text, ref string ideId, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            // An id that does not parse as a GUID goes to the same step as Guid.Empty. Both are
            // treated as "no stored id".
            state = Guid.TryParse(idText, out id) ? 44 : 46;
            return default;
        }

        private static void BinaryAssemblyUCOMIEnumConnectionPoints(ref int state, ref int branch, ref int target,
            Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            branch = 6;
            target = 229;
        }

        private static bool MTACMSTIMEUNITTYPEHOURS(ref int state, ref int branch, ref int target, Exception error,
            ref string idText, ref object scratch, ref Guid id, ref int count, ref int index, ref MessageBuilder message1,
            ref string key, ref string value, ref DateTime modified, ref bool isBinary, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5, ref byte[] bytes,
            ref Exception caught, ref MessageBuilder message6, ref string text, ref string ideId, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            component.TaskCreationOptionsDecrement();
            bool result = component.ReadThroughBase(reader);
            branch = 0;
            return result;
        }

        private static bool FriendAccessAllowedAttributeSetDynamicBase(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            count = 0;
            patterns = FilePatternSet.XmlIgnoreMemberAttributeAddOvf(folder);
            pending = files;
            fileIndex = 0;
            state = 39;
            return default;
        }

        private static bool StoreAndDispatchsetFieldTypes(ref int state, ref int branch, ref int target, Exception error,
            ref bool same, ref string first, ref string second)
        {
            branch = 0;
            return false;
        }

        private static void GetLoadedModulesMuiResourceTypeIdStringIntegerIdsSize(ref int state, ref int branch,
            ref int target, ref FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope, ref object scratch, ref string folder,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void CreateConstructionReturnMessagesetTypeName(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref object scratch, ref string[] files, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int index, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void GroupIEnumConnectionPoints(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            // Events are switched off before Dispose so that no handler runs against a watcher
            // being torn down.
            component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL.EnableRaisingEvents = false;
            component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL.Dispose();
            component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL = null;
            state = component.AsBstrsetNoPrompt != null ? 217 : 218;
        }

        private static string CustomAttributeNamedParameterPOLICYLOOKUPNAMES(ref int state, ref int branch, ref int target,
            ref string[] parts, ref int index, ref string result, string text)
        {
            // The first character of the result is dropped. The result must be non-empty here,
            // because Substring(1) on an empty string returns empty but on null throws.
            string trimmed = result.Substring(1);
            branch = 0;
            return trimmed;
        }

        private static void GlobalizationAssemblyTrue(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            component.PanicLevelUnion(false);
            branch = 0;
        }

        private static bool GetTypeLibGuidForAssemblySerializationNullKey(ref int state, ref int branch, ref int target)
        {
            branch = 0;
            return false;
        }

        private static void getDelaySignBrtrue(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, GH_Document document)
        {
            // Processes end before the base removal so the component leaves no external editor
            // tied to it.
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            branch = 0;
        }

        private static void WellKnownObjectModeGetter(ref int state, ref int branch, ref int target, ref string folder,
            ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static bool setYearMonthPatternProfileSingleProcess(ref int state, ref int branch, ref int target,
            Exception error, ref bool same, ref string first, ref string second)
        {
            // Comparison ignores case, matching Windows paths. Blank input on either side is
            // caught earlier and never reaches here.
            same = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            branch = 4;
            target = 131;
            return default;
        }

        private static void getChildrenKeyEventRecord(ref int state, ref int branch, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            state = string.IsNullOrEmpty(component.FUNCFLAGFREQUESTEDITsetFilter) ? 226 : 227;
        }

        private static void MaxMethodImplValClassInterfaceAttribute(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            component.GuidStylesGetTypes();
            component.ArgRegKeyStrLenBugObjectWriter();
            branch = 0;
        }

        private static void ISymbolDocumentWriterHasFalseValue(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.ObjectNameTaskWaitContinuationStarted();
            branch = 0;
        }

        private static void FileHashValueStoreBounded(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            // Same order for the second watcher: stop events, then dispose, then drop the
            // reference.
            component.AsBstrsetNoPrompt.EnableRaisingEvents = false;
            component.AsBstrsetNoPrompt.Dispose();
            component.AsBstrsetNoPrompt = null;
            state = component.ideProcess != null ? 219 : 220;
        }

        private static void GetTypeAndMethodNameFromSoapActionByteTokens(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            state = 198;
        }

        private static bool MvidValueObjectEqualityComparer(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            ((IDisposable)stream).Dispose();
            branch = 1;
            return default;
        }

        private static void MissingSatelliteAssemblyExceptionGetIUnknownForObjectInContext(ref int state, ref int branch,
            ref int target, ref string folder, ref object scratch, ref FileSystemEventHandler changed,
            ref RenamedEventHandler renamed, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static bool getIsConsoleEnabledMarkUsed(ref int state, ref int branch, ref int target,
            ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            scriptPath = component.GetScriptFilePath();
            bool result = IsDefaultAttributeTable(path, scriptPath);
            branch = 0;
            return result;
        }

        private static void CodeGroupPositionMarkerNAME(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, GH_Document document)
        {
            state = component.RuntimeGuid == Guid.Empty ? 5 : 6;
        }

        private static void IDENTITYATTRIBUTEUnknownValue(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static string DnsSizeOf(ref int state, ref int branch, ref int target, Exception error,
            ref List<string> names, ref string joined, ref object scratch, CodeIDEBaseComponent component)
        {
            string result = joined;
            branch = 0;
            return result;
        }

        private static void EncodeHexStringSuspended(ref int state, ref int branch, ref int target, Exception error,
            ref SelfAffectingProcessMgmtServerSecurity menuScope, ref object scratch, ref IdeRegistry registry,
            ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry,
            ref CleanupCodeGenericWrite entryScope, ref bool added, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            state = entries.MoveNext() ? 65 : 67;
        }

        private static void getIsInterfaceGetStartComSlot(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            count = 0;
            patterns = FilePatternSet.XmlIgnoreMemberAttributeAddOvf(folder);
            // The in-memory list is cleared before rescanning, so files removed from disk do not
            // linger as entries.
            component.DequeueVARFLAGFUIDEFAULT.Clear();
            pending = files;
            index = 0;
            state = 109;
        }

        private static Process putCodebaseUnpack(ref int state, ref int branch, ref int target, ref string folder,
            ref object scratch, ref string arguments, ref string command, ref MessageBuilder message,
            CodeIDEBaseComponent component, string ideId)
        {
            // Script files are ensured before launch so the editor never opens a missing path.
            component.EnsureScriptFiles();
            state = component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL == null ? 233 : 234;
            return default;
        }

        private static void EuropeanNumberResponseXmlElementName(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, bool expire)
        {
            // Order matters: files are ensured on disk first, then stored content is restored and
            // dependencies resolved, and only then are parameters rebuilt from the result.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.GetRegisteredWellKnownClientTypesGetFuncCustData();
            // The solution is expired only when the caller asks. Otherwise parameters change
            // without a recompute.
            state = expire ? 166 : 167;
        }

        private static void getNeedToRevertgetGenericParameterPosition(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            component.SelectedIdeId = ideId;
            branch = 0;
        }

        private static void getApplicationEvidenceEquals(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            state = File.Exists(targetPath) ? 88 : 89;
        }

        private static bool DefineTypeInitializerEncoderExceptionFallback(ref int state, ref int branch, ref int target,
            Exception error, ref bool same, ref string first, ref string second)
        {
            // Blank or whitespace-only paths are never considered equal, even to each other.
            state = string.IsNullOrWhiteSpace(first) ? 126 : 125;
            return default;
        }

        private static void DisposeHashElementEntry(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            // The stored value and script code are cleared before the refresh, so stale content is
            // never shown.
            component.RequiredContractgetMDStreamVersion = null;
            component.ScriptCode = null;
            component.PanicLevelUnion(true);
            branch = 6;
            target = 205;
        }

        private static string ConstructorOnTypeBuilderInstantiationLastPrimitive(ref int state, ref int branch,
            ref int target, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            dialog = new OpenFileDialog();
            state = 245;
            return default;
        }

        private static string AuthenticatedUserSidOpen(ref int state, ref int branch, ref int target, ref string[] parts,
            ref int index, ref string result, string text)
        {
            branch = 0;
            return string.Empty;
        }

        private static void SingleArraySeconds(ref int state, ref int branch, ref int target, ref string[] files,
            ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref MessageBuilder message,
            ref object scratch, CodeIDEBaseComponent component)
        {
            state = index < files.Length ? 112 : 117;
        }

        private static bool SetOwnerDecrypt(ref int state, ref int branch, ref int target, ref string name,
            CodeIDEBaseComponent component)
        {
            state = component.ProcessorArchitectureAMDname == null ? 141 : 142;
            return default;
        }

        private static bool getDependentAssemblyRuntimeReflectionExtensions(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            index = index + 1;
            state = index < component.DequeueVARFLAGFUIDEFAULT.Count ? 23 : 30;
            return default;
        }

        private static bool ISecurableChannelSelect(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            bool result = locked;
            branch = 0;
            return result;
        }

        private static void PathNotFoundgetNamedArguments(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            // TextContent is known to be non-null on this path. A null entry never reaches this
            // write.
            File.WriteAllText(targetPath, entry.TextContent);
            state = 95;
        }

        private static string LPWStrbody(ref int state, ref int branch, ref int target, Exception error,
            ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            string result = selected;
            branch = 0;
            return result;
        }

        private static bool UnmarshaledObjectgetTransformMetadata(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            state = files.MoveNext() ? 149 : 155;
            return default;
        }

        private static Process setIVWinWindows(ref int state, ref int branch, ref int target, ref string folder,
            ref object scratch, ref string arguments, ref string command, ref MessageBuilder message,
            CodeIDEBaseComponent component, string ideId)
        {
            // The editor is launched only when the gating check passes. Otherwise no process
            // starts.
            state = component.TrailingNewLineWorldSid() ? 231 : 232;
            return default;
        }

        private static void DXMNNgetDeniedPermissions(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, bool expire)
        {
            branch = 0;
        }

        private static Process getRootIsinst(ref int state, ref int branch, ref int target, CodeIDEBaseComponent component,
            string first, string second)
        {
            branch = 0;
            return null;
        }

        private static bool TitlecaseLetterCreateDigest(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            branch = 1;
            return default;
        }

        private static bool EventPayloadFilterTasksFromWorkItemsd(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = index < component.DequeueVARFLAGFUIDEFAULT.Count ? 23 : 30;
            return default;
        }

        private static void ImporterCallbackParameterType(ref int state, ref int branch, ref int target, ref string folder,
            ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            // The cache is rebuilt when forced or when one already exists. The force flag is reset
            // after use, so the next solve skips the rebuild.
            component.AfterSolveInstance();
            folder = component.GetScriptFolderPath();
            component.EnableActivateAsActivatorUrtUser();
            bool hasProject = ProjectFiles.InternalEncoderBestFitFallbackBufferIMuiResourceTypeIdIntEntry(folder);
            bool refresh = component.GetReferenceVARDISPATCH || ProjectCache.ChineseLunisolarCalendarSpecialNameAttribute(folder);
            snapshot = null;
            if (refresh)
            {
                snapshot = ProjectCache.AccessMaskReflectionOnlyGetType(component, folder);
                ProjectCache.FullTrustZoneInternetAsymmetricKeyExchangeFormatter(folder);
                component.GetReferenceVARDISPATCH = false;
            }
            ProjectFiles.IClientFormatterSinkFromCurrentSynchronizationContext(component, folder,
                component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            state = hasProject ? 268 : 269;
        }

        private static void PopipopipopiDiscardableAttribute(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            state = component.getFormatProvidergetIsValueCreated() ? 263 : 264;
        }

        private static string getIsSingleBytegetIsHideBySig(ref int state, ref int branch, ref int target, Exception error,
            ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory returns the process working directory to its old value after the
            // dialog closes.
            dialog.RestoreDirectory = true;
            state = dialog.ShowDialog() == DialogResult.OK ? 246 : 247;
            return default;
        }

        private static void VARPERINSTANCEReadData(ref int state, ref int branch, ref int target, ref string folder,
            ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            snapshot = null;
            state = hasCache ? 210 : 211;
        }

        private static Process IsInvalidNumberCustomErrorsModes(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, string first, string second)
        {
            component.EnsureScriptFiles();
            state = component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL == null ? 240 : 241;
            return default;
        }

        private static void GetLowerBoundoutChars(ref int state, ref int branch, ref int target, ref string[] files,
            ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref MessageBuilder message,
            ref object scratch, CodeIDEBaseComponent component)
        {
            // Every file directly in the script's folder is checked, not just the script itself.
            // Subfolders are not searched.
            files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            index = 0;
            state = 116;
        }

        private static string OSVersionSelectMethod(ref int state, ref int branch, ref int target, ref string[] parts,
            ref int index, ref string result, string text)
        {
            // Separators are kept as empty entries (StringSplitOptions.None), so positions stay
            // fixed. Scanning starts at index 1 and steps by 2, reading the odd-indexed fields
            // only.
            parts = text.Split('|', StringSplitOptions.None);
            index = 1;
            state = 295;
            return default;
        }

        private static void IsConstructorCheckSubTreePermission(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void LCIDConversionAttributeCltUn(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            // The editor process is asked to close its main window, which is not a forced kill. It
            // may keep running if it ignores the request.
            component.ideProcess.CloseMainWindow();
            component.ideProcess.Dispose();
            component.ideProcess = null;
            branch = 0;
        }

        private static void HashMembershipConditionModeHalfwidthKatakana(ref int state, ref int branch, ref int target,
            ref ControlPolicyTokenPrivileges renameScope, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            state = component.IsScriptWatcherFile(args.OldFullPath) ? 287 : 286;
        }

        private static void getCapsLockCorElementType(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            file = pending[index];
            extension = Path.GetExtension(file);
            fileName = Path.GetFileName(file);
            relativePath = RelativePathHelper.EntryPointCommandLineParametersInternalElementTypeE(folder,
                Path.GetDirectoryName(file));
            state = patterns.TXNUTF(folder, file) ? 108 : 103;
        }

        private static void GUIDgetSetting(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            // A plain text replace swaps every occurrence of the old base name for the identifier,
            // including inside unrelated words. "old" in "bold" also changes.
            replacedText = entry.TextContent.Replace(originalName, component.GetComponentIdentifier);
            File.WriteAllText(renamedPath, replacedText);
            state = 95;
        }

        private static string RandomAccessFindTokenByIndex(ref int state, ref int branch, ref int target, Exception error,
            ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            selected = null;
            branch = 3;
            target = 251;
            return default;
        }

        private static bool IntegerValueLength(ref int state, ref int branch, ref int target, ref string name,
            CodeIDEBaseComponent component)
        {
            branch = 0;
            return false;
        }

        private static void FormKDDisallowUnassignedTaskExceptionHolder(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            state = component.AsBstrsetNoPrompt != null ? 217 : 218;
        }

        private static bool CapiNativegrfMode(ref int state, ref int branch, ref int target, Exception error,
            ref string idText, ref object scratch, ref Guid id, ref int count, ref int index, ref MessageBuilder message1,
            ref string key, ref string value, ref DateTime modified, ref bool isBinary, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5, ref byte[] bytes,
            ref Exception caught, ref MessageBuilder message6, ref string text, ref string ideId, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            component.SelectedIdeId = ideId;
            state = string.IsNullOrWhiteSpace(component.SelectedIdeId) ? 57 : 58;
            return default;
        }

        private static void TimeSpanFormatContextCallback(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.IsBinary ? 93 : 95;
        }

        private static void ContractFailedEventArgsManifestHash(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.TextContent != null ? 81 : 82;
        }

        private static void setHostEvidencewrittenSoFar(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            // Same newest-wins rule for the unrenamed target: a disk file written after the stored
            // timestamp is kept.
            state = File.GetLastWriteTimeUtc(targetPath) > entry.LastModified ? 95 : 89;
        }

        private static void AccountRasAndIasServersSidHashValue(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Files named after the old script get the component's identifier as their base name,
            // keeping the original extension. For example, "old.cs" with identifier "abc" becomes
            // "abc.cs".
            originalName = Path.GetFileNameWithoutExtension(entry.FileName);
            renamedName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(entry.FileName));
            renamedPath = Path.Combine(folder, entry.RelativePath, renamedName);
            // A renamed target gets the same containment check as the original path before
            // anything is written.
            if (!IsPathInsideFolder(folder, renamedPath))
            {
                state = 95;
                return;
            }
            state = Directory.Exists(Path.GetDirectoryName(renamedPath)) ? 77 : 76;
        }

        private static void AsReadOnlyCMSTIMEUNITTYPE(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            branch = 3;
            target = 98;
        }

        private static void ReadObjectInfogetInArgs(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            state = document != null ? 193 : 194;
        }

        private static void ConnectorPunctuationgetSkipVerification(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            // The stored IDE id is resolved against installed entries. An unknown or blank id
            // leads to the fallback choice.
            ideId = registry.RightToLeftVectorViewToReadOnlyCollectionAdapter(component.SelectedIdeId);
            state = string.IsNullOrWhiteSpace(ideId) ? 12 : 11;
        }

        private static bool setUseMachineKeyStoreAutomationProxyAttribute(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            // Up to five attempts (0–4) are made to open the watched files. With a 150 ms pause
            // after each failure, the wait totals roughly 750 ms before giving up.
            state = attempt < 5 ? 146 : 163;
            return default;
        }

        private static string ByValArrayLogRemotingStage(ref int state, ref int branch, ref int target, Exception error,
            ref List<string> names, ref string joined, ref object scratch, CodeIDEBaseComponent component)
        {
            // Names are checked for existence, mapped and sorted before joining, so the output
            // order is stable whatever order the files come in. An empty list leads to a null
            // result rather than an empty string.
            names = component.GetScriptWatcherFiles()
                .Where(MayLeakOnAbortAMDesignator.getIsSerializableNumberFormatInfo ??
                       (MayLeakOnAbortAMDesignator.getIsSerializableNumberFormatInfo = new Func<string, bool>(File.Exists)))
                .Select(AcosIsSignUnspecifiedByte.ChineseEraStoreAndDispatch ??
                        (AcosIsSignUnspecifiedByte.ChineseEraStoreAndDispatch = new Func<string, string>(
                            AcosIsSignUnspecifiedByte.getTotalMinutesIdentity.getIsApplicationTrustedToRunParentIndex)))
                .OrderBy(AcosIsSignUnspecifiedByte.CodeGroupStackFrameIsCOMObject ??
                         (AcosIsSignUnspecifiedByte.CodeGroupStackFrameIsCOMObject = new Func<string, string>(
                             AcosIsSignUnspecifiedByte.getTotalMinutesIdentity.AMDesignatorAddHost)))
                .ToList();
            state = names.Count == 0 ? 133 : 134;
            return default;
        }

        private static bool RuntimeVersionRuntimeFieldHandleInternal(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            // Reaching this step means the files could not be opened within the allowed attempts,
            // so the result reports them as locked.
            locked = true;
            branch = 4;
            target = 164;
            return default;
        }

        private static void getCurrentLeaseTimegetKeyboardLayoutId(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A file on disk that is newer than the stored copy wins. The stored content is
            // written only when the disk file is missing or not newer, so edits made outside the
            // document are not overwritten.
            state = File.GetLastWriteTimeUtc(renamedPath) > entry.LastModified ? 95 : 79;
        }

        private static bool SoapTypeAttributeMessageData(ref int state, ref int branch, ref int target, Exception error,
            ref string idText, ref object scratch, ref Guid id, ref int count, ref int index, ref MessageBuilder message1,
            ref string key, ref string value, ref DateTime modified, ref bool isBinary, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5, ref byte[] bytes,
            ref Exception caught, ref MessageBuilder message6, ref string text, ref string ideId, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            state = index < count ? 47 : 53;
            return default;
        }

        private static Process getYearMonthPatternAddResource(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, string first, string second)
        {
            component.TaskCreationOptionsDecrement();
            Process process = IdeLauncher.BuildNumberRegistryPermissionAccess(component, first, second);
            branch = 0;
            return process;
        }

        private static void IArraySortHelpergetRegisteredHandlers(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            registry = IdeLauncher.HashHelpersActivatorCache(component);
            // With no IDE installed, the launch path ends early, before any file is opened.
            state = registry.HasAvailableIde ? 257 : 256;
        }

        private static void HashtableEnumeratorExSel(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            // Default JsonDocumentOptions reject comments and trailing commas, so such files fail
            // to parse.
            string content = json;
            options = default(JsonDocumentOptions);
            document = JsonDocument.Parse(content, options);
            state = 188;
        }

        private static void IsNumericScalargetConstructionException(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            component.SoapYearMonthPageDown(registry);
            state = string.IsNullOrEmpty(component.FUNCFLAGFREQUESTEDITsetFilter) ? 261 : 258;
        }

        private static bool getExternalProcessMgmtOpenBaseKey(ref int state, ref int branch, ref int target,
            Exception error, ref string idText, ref object scratch, ref Guid id, ref int count, ref int index,
            ref MessageBuilder message1, ref string key, ref string value, ref DateTime modified, ref bool isBinary,
            ref MessageBuilder message2, ref MessageBuilder message3, ref MessageBuilder message4,
            ref MessageBuilder message5, ref byte[] bytes, ref Exception caught, ref MessageBuilder message6,
            ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            bool result = component.ReadThroughBase(reader);
            branch = 0;
            return result;
        }

        private static bool IEnumSTORECATEGORYgetWrappedObject(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            index = 0;
            state = 29;
            return default;
        }

        private static void CurrentDomainMonthNameStyles(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            entries = component.DequeueVARFLAGFUIDEFAULT.GetEnumerator();
            state = 73;
        }

        private static bool IsFaultedFamANDAssem(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            branch = 1;
            return default;
        }

        private static void InsufficientMemoryExceptionCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(ref int state,
            ref int branch, ref int target, ref object scratch, IdeRegistry registry, CodeIDEBaseComponent component)
        {
            // An empty registry gets a separate menu state instead of an empty submenu.
            state = registry.Entries.Count == 0 ? 14 : 15;
        }

        private static void ResourceManagerReleasingResourcesgetLanguage(ref int state, ref int branch, ref int target,
            Exception error, ref SelfAffectingProcessMgmtServerSecurity menuScope, ref object scratch,
            ref IdeRegistry registry, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries,
            ref IdeEntry entry, ref CleanupCodeGenericWrite entryScope, ref bool added, CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            entries.Dispose();
            branch = 3;
        }

        private static void TrustManagerContextCreatorGroupServerSid(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            state = component.ideProcess != null ? 219 : 220;
        }

        private static void HasSameLocalValuesgetSkipVerificationInFullTrust(ref int state, ref int branch,
            ref int target, ref string folder, ref object scratch, ref FileSystemEventHandler changed,
            ref RenamedEventHandler renamed, CodeIDEBaseComponent component)
        {
            state = component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL != null ? 176 : 177;
        }

        private static string ConstructorArgumentsIdentityNotMappedException(ref int state, ref int branch,
            ref int target, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            state = dialog != null ? 249 : 250;
            return default;
        }

        private static void DebuggerStepThroughAttributeReflectionOnlyLoad(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            component.ProcessorArchitectureAMDname = component.getWindowLeftLegalKeySizes();
            branch = 0;
        }

        private static bool JaggedgetExclusiveScheduler(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            // Only files that exist are probed. Deleted watcher files are skipped instead of
            // counted as locked.
            files = component.GetScriptWatcherFiles()
                .Where(MayLeakOnAbortAMDesignator.getIsSerializableNumberFormatInfo ??
                       (MayLeakOnAbortAMDesignator.getIsSerializableNumberFormatInfo = new Func<string, bool>(File.Exists)))
                .GetEnumerator();
            state = 148;
            return default;
        }

        private static void CompleteOnInvokePromiseEncoderFallback(ref int state, ref int branch, ref int target,
            ref string folder, ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot,
            CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            hasProject = ProjectFiles.InternalEncoderBestFitFallbackBufferIMuiResourceTypeIdIntEntry(folder);
            hasCache = ProjectCache.ChineseLunisolarCalendarSpecialNameAttribute(folder);
            // A project setup runs only when project files exist. With no project and no cache,
            // nothing is regenerated.
            state = hasProject ? 209 : 207;
        }

        private static void BrowserStopInternalPrimitiveTypeE(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            // The file is deleted after its JSON has been read. A failure before this point leaves
            // the file in place.
            File.Delete(path);
            branch = 6;
            target = 204;
        }

        private static void yearBinaryHeaderEnum(ref int state, ref int branch, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Recursive delete removes the whole script folder, including files the user added
            // there.
            Directory.Delete(component.GetScriptFolderPath(), true);
            branch = 6;
            target = 229;
        }

        private static bool DynamicPartitionEnumeratorAbstractAccountDomainSid(ref int state, ref int branch,
            ref int target)
        {
            branch = 0;
            return false;
        }

        private static string LazyInitializerCompoundAceType(ref int state, ref int branch, ref int target,
            ref string[] parts, ref int index, ref string result, string text)
        {
            state = index < parts.Length ? 292 : 296;
            return default;
        }

        private static bool getActivityIdgetIsString(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            state = 154;
            return default;
        }

        private static string PoprefpopipopbodyWithStateAndIndex(ref int state, ref int branch, ref int target,
            ref string[] parts, ref int index, ref string result, string text)
        {
            // Within a field, ';' splits alternatives. The first one that passes the filter is
            // taken, and null comes back when none does.
            result = parts[index].Split(';', StringSplitOptions.None)
                .Select(AcosIsSignUnspecifiedByte.getShadowCopyDirectoriesPropSet ??
                        (AcosIsSignUnspecifiedByte.getShadowCopyDirectoriesPropSet = new Func<string, string>(
                            AcosIsSignUnspecifiedByte.getTotalMinutesIdentity.UnicodeEncodingProcessId)))
                .FirstOrDefault(AcosIsSignUnspecifiedByte.ObfuscationAttributeCCMPWCDECL ??
                                (AcosIsSignUnspecifiedByte.ObfuscationAttributeCCMPWCDECL = new Func<string, bool>(
                                    AcosIsSignUnspecifiedByte.getTotalMinutesIdentity.MulOvfDiscretionaryAcl)));
            state = string.IsNullOrWhiteSpace(result) ? 294 : 293;
            return default;
        }

        private static void getFirstDayOfWeekgetAllInternalsVisible(ref int state, ref int branch, ref int target,
            Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            branch = 0;
        }

        private static bool LdelemWriteToUnderlyingStreamAsyncd(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            fileIndex = fileIndex + 1;
            state = fileIndex < pending.Length ? 32 : 40;
            return default;
        }

        private static void DXDSNgetSurrogateSelector(ref int state, ref int branch, ref int target,
            ref ControlPolicyTokenPrivileges renameScope, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            branch = 0;
        }

        private static bool FileSystemEnumerableIteratorgetQuota(ref int state, ref int branch, ref int target,
            ref string name, CodeIDEBaseComponent component)
        {
            component.ProcessorArchitectureAMDname = name;
            branch = 0;
            return true;
        }

        private static void IChannelReceiverHookEncoderFallbackException(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(renamedPath));
            state = File.Exists(renamedPath) ? 78 : 79;
        }

        private static void QueueUserWorkItemCallbackVARFLAGFREQUESTEDIT(ref int state, ref int branch, ref int target,
            Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Folder cleanup runs only when the document context is Close. Other context changes
            // go straight to the base handler.
            state = context == GH_DocumentContext.Close ? 223 : 229;
        }

        private static void EventTokenCurrentLeaseTime(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            ((IDisposable)document).Dispose();
            branch = 1;
        }

        private static bool SortableDateTimePatternTypeBuilderInstantiation(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            Thread.Sleep(150);
            branch = 4;
            target = 161;
            return default;
        }

        private static bool HashElementEntryStrongNameSignatureVerificationEx(ref int state, ref int branch,
            ref int target, Exception error, ref string idText, ref object scratch, ref Guid id, ref int count,
            ref int index, ref MessageBuilder message1, ref string key, ref string value, ref DateTime modified,
            ref bool isBinary, ref MessageBuilder message2, ref MessageBuilder message3, ref MessageBuilder message4,
            ref MessageBuilder message5, ref byte[] bytes, ref Exception caught, ref MessageBuilder message6,
            ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = string.IsNullOrWhiteSpace(ideId) ? 56 : 55;
            return default;
        }

        private static void UnicodeConstructorOnTypeBuilderInstantiation(ref int state, ref int branch, ref int target,
            ref string folder, ref object scratch, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed,
            CodeIDEBaseComponent component)
        {
            string scriptPath = component.GetScriptFilePath();
            folder = Path.GetDirectoryName(scriptPath);
            state = File.Exists(scriptPath) ? 175 : 174;
        }

        private static Dictionary<string, object> DuplicateIdentityOptionCurrencyDecimalDigits(ref int state,
            ref int branch, ref int target)
        {
            branch = 0;
            return null;
        }

        private static void SynchronousGetFileNameWithoutExtension(ref int state, ref int branch, ref int target,
            ref GetRootSectionEntrysetOpen changeScope, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Interlocked.Increment gives each event a unique, strictly rising ticket even though
            // watcher callbacks arrive on thread-pool threads. A plain ++ could hand two events
            // the same value, and then both would pass the debounce check.
            changeScope.AsErrorWriteByte = Interlocked.Increment(ref component.fileChangeVersion);
            // The wait-and-compare work runs off the watcher's callback thread. Sleeping there
            // would hold up delivery of later file events.
            Task.Run(new Action(changeScope.getSystemAclConvOvfIUn));
            branch = 0;
        }

        private static bool SYSKINDEventWaitHandle(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            attempt = attempt + 1;
            state = attempt < 5 ? 146 : 163;
            return default;
        }

        private static void FormatterAlgorithmtaskReplicaDelegate(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.BinaryContent != null ? 94 : 95;
        }

        private static void ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYInternalRM(ref int state, ref int branch,
            ref int target, Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            json = File.ReadAllText(path);
            // An empty or whitespace file skips parsing, which would otherwise throw.
            state = string.IsNullOrWhiteSpace(json) ? 195 : 187;
        }

        private static string VTLPSTRGetUserString(ref int state, ref int branch, ref int target, ref string name,
            ref ReadOnlySpan<char> span, ref ReadOnlySpan<char> head, ref object scratch, ref Guid id,
            CodeIDEBaseComponent component)
        {
            id = component.RuntimeGuid;
            // The short id is the first dash-separated block of the GUID's "D" form, always 8 hex
            // digits.
            string shortId = id.ToString().Split('-', StringSplitOptions.None)[0];
            branch = 0;
            return shortId;
        }

        private static void EncodeConcurrentExclusiveSchedulerPair(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.IsBinary ? 92 : 90;
        }

        private static void getAuditFlagsIsFamilyAndAssembly(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = 95;
        }

        private static void EverythingEnsuresOnThrow(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void AddRangeTransact(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            state = 106;
        }

        private static void getOwnerThreadIDCurrentlyExecutingTaskCount(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            component.PanicLevelUnion(false);
            state = component.RequiredContractgetMDStreamVersion == null ? 265 : 266;
        }

        private static Process DivUnDestroy(ref int state, ref int branch, ref int target, CodeIDEBaseComponent component,
            string first, string second)
        {
            Process process = IdeLauncher.BuildNumberRegistryPermissionAccess(component, first, second);
            branch = 0;
            return process;
        }

        private static void GenericWriteFault(ref int state, ref int branch, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            state = component.ScriptFolderPathExist() ? 225 : 227;
        }

        private static void DuplicateEvidenceActiongetCurrentId(ref int state, ref int branch, ref int target,
            ref string folder, ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void InterfaceIsIInspectablesetPMDesignator(ref int state, ref int branch, ref int target,
            ref string folder, ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static string MultipleUseSecurityState(ref int state, ref int branch, ref int target, Exception error,
            ref List<string> names, ref string joined, ref object scratch, CodeIDEBaseComponent component)
        {
            // Names are separated by "\n" only, with no trailing newline. ["a","b"] gives "a\nb".
            joined = string.Join("\n", names);
            branch = 3;
            target = 136;
            return default;
        }

        private static void TimeZoneTokenINVOCATIONFLAGSINITIALIZED(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            branch = 6;
            target = 205;
        }

        private static void FReverseBindStringHandleOnStack(ref int state, ref int branch, ref int target,
            ref ControlPolicyTokenPrivileges renameScope, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // The rename handler shares the counter with the change handler, so a rename followed
            // by a change within 250 ms is also collapsed into a single action.
            renameScope.EnumAttributesArraySingleObject = Interlocked.Increment(ref component.fileChangeVersion);
            Task.Run(new Action(renameScope.SettinggetExceptionTypeToken));
            branch = 0;
        }

        private static bool INVOCATIONFLAGSUNKNOWNThreeLetterISOLanguageName(ref int state, ref int branch,
            ref int target, ref string name, CodeIDEBaseComponent component)
        {
            branch = 0;
            return false;
        }

        private static void UmAlQuraEragetRead(ref int state, ref int branch, ref int target,
            ref ControlPolicyTokenPrivileges renameScope, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            renameScope = new ControlPolicyTokenPrivileges();
            renameScope.MissingSatelliteAssemblyExceptionIGetProxyTarget = component;
            state = component.IsScriptWatcherFile(args.FullPath) ? 287 : 285;
        }

        private static bool MetadataSectionUsagePatternsPrivilege(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            state = stream != null ? 152 : 153;
            return default;
        }

        private static string EnterIEnvoyInfo(ref int state, ref int branch, ref int target, Exception error,
            ref List<string> names, ref string joined, ref object scratch, CodeIDEBaseComponent component)
        {
            joined = null;
            branch = 3;
            target = 136;
            return default;
        }

        private static string getClipboardgetCanTransformMultipleBlocks(ref int state, ref int branch, ref int target,
            Exception error, ref List<string> names, ref string joined, ref object scratch, CodeIDEBaseComponent component)
        {
            joined = null;
            branch = 3;
            target = 136;
            return default;
        }

        private static string setEmbeddedstate(ref int state, ref int branch, ref int target, Exception error,
            ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            selected = dialog.FileName;
            branch = 3;
            target = 251;
            return default;
        }

        private static void INVOCATIONFLAGSNONWPFXAPILeaseState(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Binary entries are written byte for byte. Text entries go through WriteAllText,
            // which uses UTF-8 encoding.
            File.WriteAllBytes(targetPath, entry.BinaryContent);
            state = entries.MoveNext() ? 74 : 96;
        }

        private static void StarThreadStaticAttribute(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            state = index < pending.Length ? 102 : 110;
        }

        private static bool AddWeeksSafeRegistryHandle(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            // The file is opened read-only with ReadWrite sharing, so the probe coexists with an
            // editor that still holds the file open for writing. Only a writer with an exclusive
            // lock makes this fail.
            stream = File.Open(files.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            state = 150;
            return default;
        }

        private static void ReturnValueInlineRegisterDynamicProperty(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = component.DequeueVARFLAGFUIDEFAULT.Count == 0 ? 71 : 72;
        }

        private static void StreamingContextStatesTokenLinkedToken(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            state = string.IsNullOrEmpty(component.FUNCFLAGFREQUESTEDITsetFilter) ? 261 : 258;
        }

        private static void YeartoToDouble(ref int state, ref int branch, ref int target, ref IdeRegistry registry,
            ref object scratch, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static Process VTCYHasValue(ref int state, ref int branch, ref int target, ref string folder,
            ref object scratch, ref string arguments, ref string command, ref MessageBuilder message,
            CodeIDEBaseComponent component, string ideId)
        {
            branch = 0;
            return null;
        }

        private static void ForcedXmlNsForClrTypeWithNs(ref int state, ref int branch, ref int target,
            ref FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope, ref object scratch, ref string folder,
            CodeIDEBaseComponent component)
        {
            watcherScope = new FUNCFLAGFREPLACEABLEFileCodeGroup();
            watcherScope.GetTypeLibNameSet = component;
            state = component.AsBstrsetNoPrompt == null ? 179 : 180;
        }

        private static void InternalMessageWrapperLSAOBJECTATTRIBUTES(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry,
            ref object scratch, ref string originalName, ref string renamedName, ref string renamedPath,
            ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            entries.Dispose();
            branch = 1;
        }

        private static string PlusCMSFILEWRITABLETYPE(ref int state, ref int branch, ref int target, Exception error,
            ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            ((IDisposable)dialog).Dispose();
            branch = 4;
            return default;
        }

        private static bool TrustManagerContextgetTryLength(ref int state, ref int branch, ref int target,
            ref string name, CodeIDEBaseComponent component)
        {
            component.ProcessorArchitectureAMDname = name;
            branch = 0;
            return true;
        }

        private static void ConditionStringgetKeyContainerName(ref int state, ref int branch, ref int target,
            Exception error, ref SelfAffectingProcessMgmtServerSecurity menuScope, ref object scratch,
            ref IdeRegistry registry, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries,
            ref IdeEntry entry, ref CleanupCodeGenericWrite entryScope, ref bool added, CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            branch = 4;
            target = 69;
        }

        private static void FUNCFLAGSGetCreationTimeUtc(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            branch = 6;
            target = 204;
        }

        private static void MatchServicingSignalAndWait(ref int state, ref int branch, ref int target, ref string[] files,
            ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref MessageBuilder message,
            ref object scratch, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void GetBytesAppContextSwitches(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            state = component.RequiredContractgetMDStreamVersion == null ? 265 : 266;
        }

        private static string TrimExperimentLdindI(ref int state, ref int branch, ref int target, ref string name,
            ref ReadOnlySpan<char> span, ref ReadOnlySpan<char> head, ref object scratch, ref Guid id,
            CodeIDEBaseComponent component)
        {
            state = component.FUNCFLAGFREQUESTEDITsetFilter.Length > 0 ? 17 : 18;
            return default;
        }

        private static void DateTimeFormatInfoScannerMayFail(ref int state, ref int branch, ref int target,
            ref string folder, ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot,
            CodeIDEBaseComponent component)
        {
            snapshot = ProjectCache.AccessMaskReflectionOnlyGetType(component, folder);
            ProjectCache.FullTrustZoneInternetAsymmetricKeyExchangeFormatter(folder);
            component.GetReferenceVARDISPATCH = false;
            ProjectFiles.IClientFormatterSinkFromCurrentSynchronizationContext(component, folder,
                component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            state = hasProject ? 212 : 213;
        }

        private static void GetAtWriteObjectInfo(ref int state, ref int branch, ref int target, ref string folder,
            ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            state = hasCache ? 209 : 208;
        }

        private static void IManagedActivationFactoryMetadataTokenType(ref int state, ref int branch, ref int target,
            ref string folder, ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot,
            CodeIDEBaseComponent component)
        {
            ProjectFiles.IClientFormatterSinkFromCurrentSynchronizationContext(component, folder,
                component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            state = hasProject ? 212 : 213;
        }

        private static void RectangularOffsetShift(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void ProviderTypeLoaderMaximum(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            state = File.Exists(renamedPath) ? 78 : 79;
        }

        private static string MVarREVISIONNUMBER(ref int state, ref int branch, ref int target, ref object scratch,
            ref string folder, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(folder);
            string result = folder;
            branch = 0;
            return result;
        }

        private static bool LocalResourceManagerNeutralResourcesFound(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            attempt = 0;
            state = 162;
            return default;
        }

        private static void IOExceptionDefinedTypes(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            text = File.ReadAllText(file);
            // Each text file is captured with its UTC write time. That time later decides whether
            // the disk copy or the stored copy is newer.
            component.DequeueVARFLAGFUIDEFAULT.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(file)
            });
            count = count + 1;
            state = 108;
        }

        private static bool StfldgetAuthenticated(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            file = pending[fileIndex];
            extension = Path.GetExtension(file);
            fileName = Path.GetFileName(file);
            relativePath = RelativePathHelper.EntryPointCommandLineParametersInternalElementTypeE(folder,
                Path.GetDirectoryName(file));
            state = patterns.TXNUTF(folder, file) ? 38 : 33;
            return default;
        }

        private static void GetInspectableNoError(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            // Only a string-valued property is read. Other kinds fall through without setting a
            // value.
            state = property.ValueKind == JsonValueKind.String ? 190 : 191;
        }

        private static bool StaticsMinor(ref int state, ref int branch, ref int target, Exception error, ref bool same,
            ref string first, ref string second)
        {
            state = string.IsNullOrWhiteSpace(second) ? 126 : 127;
            return default;
        }

        private static void GetSerializationInfoGetModule(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            component.SoapYearMonthPageDown(registry);
            branch = 0;
        }

        private static string UserProfilegetResolvedAssemblyFiles(ref int state, ref int branch, ref int target,
            Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            branch = 4;
            return default;
        }

        private static void GetItemIServerResponseChannelSinkStack(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static void EnumConnectionsPlatform(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.TextContent != null ? 91 : 92;
        }

        private static bool ProfileSingleProcessGetObjectValue(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = 26;
            return default;
        }

        private static void GuidArrayShadowCopyDirectories(ref int state, ref int branch, ref int target,
            ref string folder, ref object scratch, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed,
            CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static string ContextAttributeEntrygetUsedSize(ref int state, ref int branch, ref int target,
            ref object scratch, ref string folder, CodeIDEBaseComponent component)
        {
            string result = folder;
            branch = 0;
            return result;
        }

        private static bool getHashValueIidParameterIndex(ref int state, ref int branch, ref int target,
            ref DateTime modified, ref object scratch, CodeIDEBaseComponent component)
        {
            branch = 0;
            return false;
        }

        private static void getIsPinvokeImplConsistencyGuarantee(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            state = component.TrailingNewLineWorldSid() ? 169 : 170;
        }

        private static void DefineByValArrayParamTypes(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entries.MoveNext() ? 74 : 96;
        }

        private static bool BaseChannelSinkWithPropertiesfunckind(ref int state, ref int branch, ref int target,
            Exception error, ref bool same, ref string first, ref string second)
        {
            bool result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            branch = 0;
            return result;
        }

        private static void ClearShadowCopyPathobj(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            // An entry that is registered but not available is treated like no match.
            state = entry.IsAvailable ? 9 : 10;
        }

        private static bool IsolatedStorageFileEnumeratorErrorCode(ref int state, ref int branch, ref int target,
            Exception error, ref bool same, ref string first, ref string second)
        {
            bool result = same;
            branch = 0;
            return result;
        }

        private static void StackFrameCMSSECTIONENTRYIDMETADATA(ref int state, ref int branch, ref int target,
            Exception error, ref SelfAffectingProcessMgmtServerSecurity menuScope, ref object scratch,
            ref IdeRegistry registry, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries,
            ref IdeEntry entry, ref CleanupCodeGenericWrite entryScope, ref bool added, CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            state = 66;
        }

        private static void GetResponseStreamgetExtraInfo(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                branch = 0;
                return;
            }
            // Component state is touched from the UI thread through the editor. A missing editor
            // means no UI to update, so the step is skipped.
            documentEditor.Invoke(new Action(component.getObjectAceFlagsSubOvfUn));
            branch = 0;
        }

        private static void InitializeSByteTypeInfo(ref int state, ref int branch, ref int target, ref string folder,
            ref object scratch, ref FileSystemEventHandler changed, ref RenamedEventHandler renamed,
            CodeIDEBaseComponent component)
        {
            state = component.TrailingNewLineWorldSid() ? 172 : 173;
        }

        private static Guid GetHRForExceptionGetValueDirect(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            Guid id = component.MaxPrimeArrayLengthgetTwoLetterISORegionName;
            branch = 0;
            return id;
        }

        private static bool DecoderFallbackBufferSecurityElementType(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            files.Dispose();
            branch = 1;
            return default;
        }

        private static Process getDeclaredConstructorsgetTypes(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, string first, string second)
        {
            state = component.TrailingNewLineWorldSid() ? 238 : 239;
            return default;
        }

        private static void WriteAllTextNormal(ref int state, ref int branch, ref int target,
            ref GetRootSectionEntrysetOpen changeScope, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            branch = 0;
        }

        private static void IsFlowSuppressedStrongName(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.IsBinary ? 83 : 95;
        }

        private static bool SoapNonPositiveIntegergetKeyData(ref int state, ref int branch, ref int target,
            Exception error, ref string idText, ref object scratch, ref Guid id, ref int count, ref int index,
            ref MessageBuilder message1, ref string key, ref string value, ref DateTime modified, ref bool isBinary,
            ref MessageBuilder message2, ref MessageBuilder message3, ref MessageBuilder message4,
            ref MessageBuilder message5, ref byte[] bytes, ref Exception caught, ref MessageBuilder message6,
            ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = string.IsNullOrWhiteSpace(component.SelectedIdeId) ? 57 : 58;
            return default;
        }

        private static void PrinterShortcutsgetQuota(ref int state, ref int branch, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            branch = 6;
            target = 229;
        }

        private static void GetNestedTypesHashCollisionThreshold(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref object scratch, CodeIDEBaseComponent component)
        {
            state = File.Exists(component.FUNCFLAGFREQUESTEDITsetFilter) ? 261 : 259;
        }

        private static void GlobalizationExtensionsCos(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            branch = 0;
        }

        private static string UnsafeQueueNativeOverlappedVarArgMethod(ref int state, ref int branch, ref int target,
            ref string name, ref ReadOnlySpan<char> span, ref ReadOnlySpan<char> head, ref object scratch, ref Guid id,
            CodeIDEBaseComponent component)
        {
            name = Path.GetFileName(component.FUNCFLAGFREQUESTEDITsetFilter);
            span = name.AsSpan();
            // Display names are cut to 15 characters with "..." appended when longer. A
            // 20-character name shows as its first 15 plus "...", 18 in all.
            head = span.Slice(0, Math.Min(15, name.Length));
            string start = head.ToString();
            string suffix = name.Length <= 15 ? string.Empty : "...";
            string shortName = string.Concat(start, suffix);
            branch = 0;
            return shortName;
        }

        private static bool GetDllEntrygetUnmanagedCode(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            branch = 4;
            target = 154;
            return default;
        }

        private static void DisposeSinkBodyEnd(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            branch = 0;
        }

        private static void SectionNamePurgeAuditRules(ref int state, ref int branch, ref int target, ref string[] files,
            ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref MessageBuilder message,
            ref object scratch, CodeIDEBaseComponent component)
        {
            string path = files[index];
            // A file that vanished between listing and inspection is skipped by the Exists check
            // instead of throwing.
            fileName = Path.GetFileName(path);
            info = new FileInfo(path);
            state = info.Exists ? 113 : 115;
        }

        private static bool GCWindowsPrincipal(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = files.Length == 0 ? 22 : 31;
            return default;
        }

        private static bool IVectorViewGetSexagenaryYear(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            entry = component.DequeueVARFLAGFUIDEFAULT[index];
            state = component.DequeueVARFLAGFUIDEFAULT[index].IsBinary ? 25 : 24;
            return default;
        }

        private static bool AsyncStateMachineAttributePersonal(ref int state, ref int branch, ref int target,
            Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            state = 147;
            return default;
        }

        private static void DeploymentMetadataMaximumAgeUnitbodyWithStateAndLocal(ref int state, ref int branch,
            ref int target, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries,
            ref FileContentInfo entry, ref object scratch, ref string originalName, ref string renamedName,
            ref string renamedPath, ref string replacedText, ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.IsBinary ? 82 : 80;
        }

        private static bool getCancelGetStartComSlot(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // The extension decides text versus binary storage. Extensions outside txtExts are
            // stored as raw bytes.
            state = txtExts.Contains(extension) ? 34 : 35;
            return default;
        }

        private static string getSetupInformationSubtract(ref int state, ref int branch, ref int target,
            ref string[] parts, ref int index, ref string result, string text)
        {
            branch = 0;
            return string.Empty;
        }

        private static void EnvironmentVariableTargetgetAccessRightType(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            value = property.GetString();
            branch = 6;
            target = 195;
        }

        private static bool CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLStringType(ref int state, ref int branch,
            ref int target, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream,
            ref bool locked, CodeIDEBaseComponent component)
        {
            branch = 4;
            target = 159;
            return default;
        }

        private static void ConvOvfIUnSeconds(ref int state, ref int branch, ref int target, ref string folder,
            ref bool hasProject, ref bool hasCache, ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            ProjectFiles.getSecurityIdentifierIntPtrArrayTypeInfo(folder);
            branch = 0;
        }

        private static void SwallowUnhandledExceptionsgetLongTimePattern(ref int state, ref int branch, ref int target,
            ref string folder, ref WorkspaceSnapshot snapshot, CodeIDEBaseComponent component)
        {
            ProjectFiles.getSecurityIdentifierIntPtrArrayTypeInfo(folder);
            branch = 0;
        }

        private static string StaticIndexRangePartitionLocalDataStoreHolder(ref int state, ref int branch, ref int target,
            ref string[] parts, ref int index, ref string result, string text)
        {
            // The step is 2 because the fields alternate. For "x|a|y|b", indexes 1 and 3 are read.
            index = index + 2;
            state = index < parts.Length ? 292 : 296;
            return default;
        }

        private static void DevPathValueGetXmlElementForInteropType(ref int state, ref int branch, ref int target,
            ref GetRootSectionEntrysetOpen changeScope, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            changeScope = new GetRootSectionEntrysetOpen();
            changeScope.HostPolicyLevelGetServerContextSink = component;
            state = component.IsScriptWatcherFile(args.FullPath) ? 282 : 281;
        }

        private static void EscapedCodeBaseResolvedAssemblies(ref int state, ref int branch, ref int target,
            Exception error, ref string folder, ref object scratch, ref string[] files, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int index, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            // Same text/binary split as on save, so each file round-trips in the form it was
            // stored.
            state = txtExts.Contains(extension) ? 104 : 105;
        }

        private static bool StrongNameKeyPairNOTSUPPORTED(ref int state, ref int branch, ref int target, Exception error,
            ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked,
            CodeIDEBaseComponent component)
        {
            branch = 0;
            return false;
        }

        private static void EnumPrivateFilesSetHandleAsInvalid(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, bool expire)
        {
            component.ExpireSolution(true);
            branch = 0;
        }

        private static void RuntimeParameterInfoNormalize(ref int state, ref int branch, ref int target, Exception error,
            ref object scratch, ref string path, ref string value, ref string json, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            state = 202;
        }

        private static void NoFreeBufferssetNumberDecimalDigits(ref int state, ref int branch, ref int target)
        {
            branch = 0;
        }

        private static void ConstArraygetImpersonationLevel(ref int state, ref int branch, ref int target,
            Exception error, ref SelfAffectingProcessMgmtServerSecurity menuScope, ref object scratch,
            ref IdeRegistry registry, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries,
            ref IdeEntry entry, ref CleanupCodeGenericWrite entryScope, ref bool added, CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            entries = registry.Entries.GetEnumerator();
            state = 64;
        }

        private static void WhitespaceRootDirectory(ref int state, ref int branch, ref int target,
            ref FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope, ref object scratch, ref string folder,
            CodeIDEBaseComponent component)
        {
            state = component.TrailingNewLineWorldSid() ? 180 : 181;
        }

        private static void getReflectionOnlyPrivateImplementationDetails(ref int state, ref int branch, ref int target,
            ref IdeRegistry registry, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            registry = IdeLauncher.HashHelpersActivatorCache(component);
            state = registry.WriteAttributessetReturnValue(component.SelectedIdeId, out entry) ? 8 : 10;
        }

        private static void HexDiscretionaryAclProtected(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            state = component.DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL != null ? 215 : 216;
        }

        private static void getDisplayNameEmitCalli(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component, Guid id)
        {
            component.MaxPrimeArrayLengthgetTwoLetterISORegionName = id;
            branch = 0;
        }

        private static void SupportsLastErrorHasClaims(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref object scratch, ref string[] files, ref int count, ref FilePatternSet patterns,
            ref string[] pending, ref int index, ref string file, ref string extension, ref string fileName,
            ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // Binary files are read whole into memory.
            bytes = File.ReadAllBytes(file);
            component.DequeueVARFLAGFUIDEFAULT.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(file)
            });
            count = count + 1;
            branch = 3;
            target = 108;
        }

        private static bool getPercentGroupSizesLocalAuthority(ref int state, ref int branch, ref int target,
            ref string name, CodeIDEBaseComponent component)
        {
            name = component.getWindowLeftLegalKeySizes();
            state = name == null ? 139 : 140;
            return default;
        }

        private static IEnumerable<string> ResourceTypeIdStringDesktopDirectory(ref int state, ref int branch,
            ref int target, CodeIDEBaseComponent component)
        {
            // The state value -2 marks an enumerable that has not yet started enumerating.
            // GetEnumerator turns it into a running enumerator.
            AbbreviatedMonthGenitiveNamesSoapServices files = new AbbreviatedMonthGenitiveNamesSoapServices(-2);
            files.APPXFLAGSAPPXMASKsetNumberDecimalSeparator = component;
            branch = 0;
            return files;
        }

        private static void CreateSpecificCultureLocked(ref int state, ref int branch, ref int target,
            CodeIDEBaseComponent component)
        {
            component.PanicLevelUnion(true);
            branch = 0;
        }

        private static void setDelegateReferenceMatchesDefinition(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref string path, ref string value, ref string json,
            ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property,
            ref Exception caught, CodeIDEBaseComponent component)
        {
            branch = 6;
            target = 195;
        }

        private static void getCurrentCountUMALQURA(ref int state, ref int branch, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object scratch,
            ref string originalName, ref string renamedName, ref string renamedPath, ref string replacedText,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            state = entry.BinaryContent != null ? 84 : 95;
        }

        private static bool getBufferWidthLoadPolicyLevelFromFile(ref int state, ref int branch, ref int target,
            Exception error, ref object scratch, ref Guid id, ref string[] files, ref string folder, ref int index,
            ref FileContentInfo entry, ref MessageBuilder message1, ref MessageBuilder message2,
            ref MessageBuilder message3, ref MessageBuilder message4, ref MessageBuilder message5,
            ref MessageBuilder message6, ref MessageBuilder message7, ref MessageBuilder message8,
            ref MessageBuilder message9, ref MessageBuilder message10, ref Exception caught, ref int count,
            ref FilePatternSet patterns, ref string[] pending, ref int fileIndex, ref string file, ref string extension,
            ref string fileName, ref string relativePath, ref MessageBuilder message11, ref string text,
            ref MessageBuilder message12, ref MessageBuilder message13, ref MessageBuilder message14,
            ref MessageBuilder message15, ref MessageBuilder message16, ref byte[] bytes, ref MessageBuilder message17,
            ref MessageBuilder message18, ref MessageBuilder message19, ref MessageBuilder message20,
            ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = fileIndex < pending.Length ? 32 : 40;
            return default;
        }

        private static string IDispatchConstantAttributeICollection(ref int state, ref int branch, ref int target,
            ref string[] parts, ref int index, ref string result, string text)
        {
            state = string.IsNullOrWhiteSpace(text) ? 290 : 291;
            return default;
        }

        private static void ResourceManagerCultureFoundInConfigFilegetAllLocalFiles(ref int state, ref int branch,
            ref int target, CodeIDEBaseComponent component)
        {
            component.PanicLevelUnion(true);
            branch = 0;
        }

        protected partial class FileContentInfo
        {
            private static void VTPTRAssemblyLoadEventArgs(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo, bool value)
            {
                fileContentInfo.VARDISPATCHLogAlways = value;
                branch = 0;
            }

            private static string IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYQueueSegment(ref int state, ref int branch,
                ref int target, CodeIDEBaseComponent.FileContentInfo fileContentInfo)
            {
                string parametersReadonly = fileContentInfo.ParametersReadonly;
                branch = 0;
                return parametersReadonly;
            }

            private static string getChangeAccessControlTokenPrimary(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo)
            {
                string skipVisibilityChecksgetCanBeCanceled = fileContentInfo.SkipVisibilityChecksgetCanBeCanceled;
                branch = 0;
                return skipVisibilityChecksgetCanBeCanceled;
            }

            private static string IgnoreSymbolStoreSequencePointsgetCommandLineFile(ref int state, ref int branch,
                ref int target, CodeIDEBaseComponent.FileContentInfo fileContentInfo)
            {
                string defineLiteralsetAttributes = fileContentInfo.DefineLiteralsetAttributes;
                branch = 2;
                return defineLiteralsetAttributes;
            }

            private static void EventManifestOptionsCData(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo, string value)
            {
                fileContentInfo.DefineLiteralsetAttributes = value;
                branch = 0;
            }

            private static void StaticsComponentCountLimit(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo, string value)
            {
                fileContentInfo.SkipVisibilityChecksgetCanBeCanceled = value;
                branch = 0;
            }

            private static bool ProcArchConsoleKeyInfo(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo)
            {
                bool vardispatchLogAlways = fileContentInfo.VARDISPATCHLogAlways;
                branch = 0;
                return vardispatchLogAlways;
            }

            private static void InterfaceForwardingSupportResolveRef(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo, DateTime value)
            {
                fileContentInfo.AllowParenthesesIsFlowSuppressed = value;
                branch = 0;
            }

            private static byte[] getTreatControlCAsInputPrivateProcessMessage(ref int state, ref int branch,
                ref int target, CodeIDEBaseComponent.FileContentInfo fileContentInfo)
            {
                byte[] readAsyncInternaldRuntimeLimit = fileContentInfo.ReadAsyncInternaldRuntimeLimit;
                branch = 0;
                return readAsyncInternaldRuntimeLimit;
            }

            private static DateTime GetValuesHashtable(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo)
            {
                DateTime allowParenthesesIsFlowSuppressed = fileContentInfo.AllowParenthesesIsFlowSuppressed;
                branch = 0;
                return allowParenthesesIsFlowSuppressed;
            }

            private static void SetPropertyAbbreviatedMonthGenitiveNames(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo, string value)
            {
                fileContentInfo.ParametersReadonly = value;
                branch = 0;
            }

            private static void StoreSubcategoryEnumerationSunday(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FileContentInfo fileContentInfo, byte[] value)
            {
                fileContentInfo.ReadAsyncInternaldRuntimeLimit = value;
                branch = 0;
            }

            static FileContentInfo() => SharedStaticspromise();
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse MaskGenerationMethodgetServerIdentityObject(ref int state, ref int branch,
                ref int target, ref CodeIDEBaseComponent codeIDEBaseComponent,
                CodeIDEBaseComponent.GHVScodeCSComponentAttribute attribute)
            {
                CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attribute.Owner;
                codeIDEBaseComponent = owner;
                codeIDEBaseComponent.ideProcess = codeIDEBaseComponent.WeakPost
                (
                    codeIDEBaseComponent.SelectedIdeId,
                    codeIDEBaseComponent.GetScriptFilePath()
                );
                GH_ObjectResponse ghObjectResponse = GH_ObjectResponse.Handled;
                branch = 0;
                return ghObjectResponse;
            }

            static GHVScodeCSComponentAttribute() => BeginExceptFilterBlockNextOffset();
        }

        [Serializable]
#endif

        private sealed partial class AcosIsSignUnspecifiedByte
        {
            private static void UTFByteArrayEventCommand(ref int state, ref int branch, ref int target)
            {
                AcosIsSignUnspecifiedByte.getTotalMinutesIdentity = new CodeIDEBaseComponent.AcosIsSignUnspecifiedByte();
                branch = 2;
            }

            private static bool getWorkingSetDefinePInvokeMethod(ref int state, ref int branch, ref int target,
                ref object scratch, string locationSegment)
            {
                int num = locationSegment.Length > 2
                    ? 0
                    : 1;
                state = num + 7;
                bool flag = default;
                return flag;
            }

            private static string FromIntPtrWdiContext(ref int state, ref int branch, ref int target, string input)
            {
                string str = input;
                branch = 0;
                return str;
            }

            private static bool ChannelSchemeAuthenticationMethod(ref int state, ref int branch, ref int target,
                ref object scratch, string locationSegment)
            {
                bool flag = false;
                branch = 0;
                return flag;
            }

            private static string XmlOffsetOf(ref int state, ref int branch, ref int target, string input)
            {
                string str = input.Trim();
                branch = 0;
                return str;
            }
        }

        private sealed partial class SelfAffectingProcessMgmtServerSecurity
        {
            private static void getCurrentInfogetDeploymentId(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.SelfAffectingProcessMgmtServerSecurity menuScope)
            {
                IdeLauncher.Default.ShowOptions(menuScope.getApplicationEvidenceDebugger);
                branch = 0;
            }

            static SelfAffectingProcessMgmtServerSecurity() => OperatingSystemsetHex();
        }

        private sealed partial class CleanupCodeGenericWrite
        {
            private static void NewIDCancelFullGCNotification(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.CleanupCodeGenericWrite entryScope)
            {
                entryScope.getValidOnSilverlight.getApplicationEvidenceDebugger.SelectedIdeId =
                    entryScope.FromSecondsOwnerThreadID.Id;
                entryScope.getValidOnSilverlight.getApplicationEvidenceDebugger.ideProcess = entryScope
                    .getValidOnSilverlight.getApplicationEvidenceDebugger.LaunchIde(entryScope
                            .getValidOnSilverlight.getApplicationEvidenceDebugger.SelectedIdeId,
                        entryScope.getValidOnSilverlight.HasTrueValueIsLastFrameFromForeignExceptionStackTrace);
                branch = 0;
            }

            static CleanupCodeGenericWrite() => ExplicitThisSourceValid();
        }

        private sealed partial class GetRootSectionEntrysetOpen
        {
            private static void VTARRAYMemberReference(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.GetRootSectionEntrysetOpen changeScope)
            {
                Thread.Sleep(250);
                // The watcher bumps the shared counter on every change and captures its own value
                // before this 250 ms sleep. After the sleep, only the handler whose value still
                // equals the counter goes on; any later change has raised the counter meanwhile. A
                // burst of saves therefore collapses into one reload. Five changes inside 250 ms
                // leave only the fifth handler continuing.
                int num = changeScope.AsErrorWriteByte ==
                          changeScope.HostPolicyLevelGetServerContextSink.fileChangeVersion
                    ? 0
                    : 1;
                state = num + 2;
            }

            private static void StaticIndexRangePartitionerForIListFailure(ref int state, ref int branch,
                ref int target, CodeIDEBaseComponent.GetRootSectionEntrysetOpen changeScope)
            {
                GH_DocumentEditor documentEditor = Instances.DocumentEditor;
                if (documentEditor == null)
                {
                    branch = 0;
                }
                else
                {
                    // File watcher events arrive on worker threads, so the component update is
                    // marshalled onto the Grasshopper editor's UI thread. When no editor exists,
                    // the update is skipped rather than run on the wrong thread.
                    documentEditor.Invoke
                    (
                        new Action(changeScope.HostPolicyLevelGetServerContextSink.ReloadChangedScript)
                    );
                    branch = 0;
                }
            }

            private static void TaskWrapperAsyncResultAtan(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.GetRootSectionEntrysetOpen changeScope)
            {
                int num = changeScope.HostPolicyLevelGetServerContextSink.WaitForScriptFilesReady()
                    ? 1
                    : 0;
                state = num + 3;
            }

            private static void IsAppEarlierThanWindowsPhonegetEventTagSection(ref int state, ref int branch,
                ref int target, CodeIDEBaseComponent.GetRootSectionEntrysetOpen changeScope)
            {
                branch = 0;
            }

            static GetRootSectionEntrysetOpen() => getInitialLeaseTimeMda();
        }

        private sealed partial class ControlPolicyTokenPrivileges
        {
            private static void SourceNameCODEBASELASTMOD(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.ControlPolicyTokenPrivileges renameScope)
            {
                GH_DocumentEditor documentEditor = Instances.DocumentEditor;
                if (documentEditor == null)
                {
                    branch = 0;
                }
                else
                {
                    // Marshalled onto the editor thread for the same reason as the change path.
                    // With no editor, nothing runs.
                    documentEditor.Invoke
                    (
                        new Action(renameScope.MissingSatelliteAssemblyExceptionIGetProxyTarget
                            .ReloadRenamedScript)
                    );
                    branch = 0;
                }
            }

            private static void callbackEnumAssemblyInstallReferenceFlags
            (
                ref int state,
                ref int branch,
                ref int target,
                CodeIDEBaseComponent.ControlPolicyTokenPrivileges renameScope
            )
            {
                Thread.Sleep(250);
                // Same debounce as the change handler, for renames. It compares this rename's
                // captured counter value with the current one after 250 ms, so only the last event
                // of a burst continues.
                int num = renameScope.EnumAttributesArraySingleObject ==
                          renameScope.MissingSatelliteAssemblyExceptionIGetProxyTarget.fileChangeVersion
                    ? 0
                    : 1;
                state = num + 2;
            }

            private static void ActivationTypeReturnValue(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.ControlPolicyTokenPrivileges renameScope)
            {
                branch = 0;
            }

            private static void DefineGenericParametersgetTypedValue(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.ControlPolicyTokenPrivileges renameScope)
            {
                int num = renameScope.MissingSatelliteAssemblyExceptionIGetProxyTarget.WaitForScriptFilesReady()
                    ? 1
                    : 0;
                state = num + 3;
            }

            static ControlPolicyTokenPrivileges() => PrincipalPolicyPoprefpopipopref();
        }

        private sealed partial class FUNCFLAGFREPLACEABLEFileCodeGroup
        {
            private static void TNotInitialized(ref int state, ref int branch, ref int target,
                ref GH_DocumentEditor documentEditor, ref Action refresh,
                CodeIDEBaseComponent.FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope)
            {
                documentEditor.Invoke(refresh);
                branch = 0;
            }

            private static void getReadTimeoutIsNullOrWhiteSpace(ref int state, ref int branch, ref int target,
                ref string path, ref object scratch, ref Action refresh, FileSystemEventArgs args,
                CodeIDEBaseComponent.FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope)
            {
                branch = 0;
            }

            private static void CMSSECTIONIDCOUNTERSECTIONUNKNOWN(ref int state, ref int branch, ref int target,
                ref GH_DocumentEditor documentEditor, ref Action refresh,
                CodeIDEBaseComponent.FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope)
            {
                refresh.Invoke();
                branch = 0;
            }

            private static void MaxSizeStateMachineType(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope, object sender,
                RenamedEventArgs e)
            {
                watcherScope.setAttributesIClientChannelSink.Invoke(sender, (FileSystemEventArgs)e);
                branch = 0;
            }

            private static void getTitlegetIsNotSerialized(ref int state, ref int branch, ref int target,
                ref GH_DocumentEditor documentEditor, ref Action refresh,
                CodeIDEBaseComponent.FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope)
            {
                // The 150 ms pause gives the editing program time to finish writing before the
                // refresh reads the file. The editor is read after the pause because it can appear
                // or vanish in the meantime.
                Thread.Sleep(150);
                documentEditor = Instances.DocumentEditor;
                refresh = new Action(watcherScope.GetTypeLibNameSet.OnSettingsChanged);
                // With an editor, the refresh is posted to its thread. Without one, it is invoked
                // directly on the current thread.
                int num = documentEditor != null
                    ? 0
                    : 1;
                state = num + 7;
            }

            private static void AceEnumeratorServicePackMinor(ref int state, ref int branch, ref int target,
                ref string path, ref object scratch, ref Action refresh, FileSystemEventArgs args,
                CodeIDEBaseComponent.FUNCFLAGFREPLACEABLEFileCodeGroup watcherScope)
            {
                // The refresh delegate is created once and cached on the watcher scope. Every
                // later event reuses the same instance instead of allocating a new one.
                Action action = watcherScope.GetNumberOfFramesIsUdtReturn;
                if (action == null)
                {
                    action = new Action(watcherScope.HandleTemplate);
                    refresh = action;
                    watcherScope.GetNumberOfFramesIsUdtReturn = action;
                }
                Task.Run(action);
                branch = 0;
            }

            static FUNCFLAGFREPLACEABLEFileCodeGroup() => getFieldHandleIdentityHolder();
        }

        private sealed partial class ContextPropertygetClassType
        {
            private static void searchOptionNumSpace(ref int state, ref int branch, ref int target,
                Eto.Forms.KeyEventArgs e,
                CodeIDEBaseComponent.ContextPropertygetClassType dialogScope)
            {
                // Enter accepts the dialog, and other keys are ignored.
                int num = e.Key == Eto.Forms.Keys.Enter
                    ? 0
                    : 1;
                state = num + 4;
            }

            private static void TYPEDESCAutoLayout(ref int state, ref int branch, ref int target,
                Eto.Forms.KeyEventArgs e,
                CodeIDEBaseComponent.ContextPropertygetClassType dialogScope)
            {
                dialogScope.InternalEncoderBestFitFallbackBufferGetCOMIUnknown = dialogScope.Rngstate.Text;
                dialogScope.CultureInfoProxySid.Close(true);
                branch = 0;
            }

            private static void FailedPinningHelper(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.ContextPropertygetClassType dialogScope)
            {
                dialogScope.InternalEncoderBestFitFallbackBufferGetCOMIUnknown = dialogScope.Rngstate.Text;
                dialogScope.CultureInfoProxySid.Close(true);
                branch = 0;
            }

            private static void etwLoggetIsNestedFamANDAssem(ref int state, ref int branch, ref int target,
                Eto.Forms.KeyEventArgs e,
                CodeIDEBaseComponent.ContextPropertygetClassType dialogScope)
            {
                branch = 0;
            }

            private static void VerifyDataSynchronizationContextNoFlow(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.ContextPropertygetClassType dialogScope)
            {
                dialogScope.InternalEncoderBestFitFallbackBufferGetCOMIUnknown = null;
                // Cancel stores null and closes with false, so the caller can tell cancel from an
                // empty entry.
                dialogScope.CultureInfoProxySid.Close(false);
                branch = 0;
            }

            static ContextPropertygetClassType() => CreateFromNameFormatBadDateTimeCalendar();
        }

        private sealed partial class TokenLinkedTokenIsSealed
        {
            private static void FunctorComparerInterfaceIsIInspectable(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                dialog.FileName = fileName;
                branch = 4;
                target = 30;
            }

            private static void WellKnownServiceTypeEntryDispatchMessage(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = dialog != null ? 0 : 1;
                state = num + 14;
            }

            private static void FullSystemTimePerformanceData(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 0;
            }

            private static void IndexOfValuemdata(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 4;
                target = 30;
            }

            private static void ContainsGenericParametersCustomMarshaler(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                // Whitespace-only input is stored as null, so callers never see a blank path.
                pathScope.TrySetExceptionsetSoapOptions = string.IsNullOrWhiteSpace(pathScope.InitobjMonthEnd.Text)
                    ? null
                    : pathScope.InitobjMonthEnd.Text.Trim();
                pathScope.SoapNameCheckedForAsync.Close(true);
                branch = 0;
            }

            private static void getIsPinnedgetAccessControlType(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = string.IsNullOrWhiteSpace(scriptName)
                    ? 0
                    : 1;
                state = num + 33;
            }

            private static void ReasonUnsafeQueueUserWorkItem(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                state = dialog.ShowDialog() == DialogResult.OK ? 31 : 40;
            }

            private static void EventHasFlushedFinalBlock(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                dialog.InitialDirectory = initialDirectory;
                fileName = Path.GetFileName(currentPath);
                int num = string.IsNullOrWhiteSpace(fileName)
                    ? 1
                    : 0;
                state = num + 27;
            }

            private static void BaseChannelSinkWithPropertiesAsyncCausalitySynchronousWork
            (
                ref int state,
                ref int branch,
                ref int target,
                Exception error,
                ref OpenFileDialog dialog,
                ref string currentPath,
                ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope
            )
            {
                dialog.Filter = pathScope.MultiStringCLRInstanceID;
                dialog.Title = pathScope.ToSinglePublisherIdentityPermissionAttribute;
                dialog.RestoreDirectory = true;
                // Path text is trimmed, and a null text becomes a null path. A blank path opens
                // the dialog without a preset file.
                currentPath = pathScope.InitobjMonthEnd.Text?.Trim();
                state = string.IsNullOrWhiteSpace(currentPath) ? 10 : 3;
            }

            private static void PushRangePlatformNotSupportedException(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                string selectedPath = dialog.FileName;
                scriptDirectory = Path.GetDirectoryName(selectedPath);
                scriptName = Path.GetFileNameWithoutExtension(selectedPath);
                extension = Path.GetExtension(selectedPath);
                int num = string.IsNullOrWhiteSpace(scriptDirectory)
                    ? 1
                    : 0;
                state = num + 32;
            }

            private static void HasEmbeddedSourceUntrusted(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 19;
            }

            private static void getLoaderOptimizationISymbolReader(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                fileName = Path.GetFileName(currentPath);
                int num = string.IsNullOrWhiteSpace(fileName)
                    ? 1
                    : 0;
                state = num + 27;
            }

            private static void TimeSpanArrayFromCurrentSynchronizationContext(ref int state, ref int branch,
                ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath,
                ref string initialDirectory, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                dialog = new OpenFileDialog();
                state = 2;
            }

            private static void TextWriterDataCollector(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                ((IDisposable)dialog).Dispose();
                branch = 3;
            }

            private static void OldNamesCaster(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                pathScope.TrySetExceptionsetSoapOptions = null;
                pathScope.SoapNameCheckedForAsync.Close(false);
                branch = 0;
            }

            private static void HostSecurityManagerUpgrade(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                // SaveFileDialog expects DefaultExt without the leading dot, so ".cs" becomes
                // "cs".
                dialog.DefaultExt = defaultExtension.TrimStart('.');
                currentPath = pathScope.InitobjMonthEnd.Text?.Trim();
                state = string.IsNullOrWhiteSpace(currentPath) ? 30 : 21;
            }

            private static void CurrentThreadActivityIdSequencePointCount(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                currentPath = pathScope.InitobjMonthEnd.Text?.Trim();
                state = string.IsNullOrWhiteSpace(currentPath) ? 30 : 21;
            }

            private static void MarshalTypeFullTypeName(ref int state, ref int branch, ref int target, Exception error,
                ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = !Directory.Exists(initialDirectory)
                    ? 1
                    : 0;
                state = num + 7;
            }

            private static void AsyncCausalityTracerComposedOfNoStaticMembers(ref int state, ref int branch,
                ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath,
                ref string initialDirectory, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 21;
                target = 10;
            }

            private static void grfStateBitsGenerateIV(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = Directory.Exists(scriptDirectory)
                    ? 1
                    : 0;
                state = num + 35;
            }

            private static void GenericDelegateCacheAsyncCausalityTracer(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                pathScope.InitobjMonthEnd.Text = dialog.FileName;
                // The path box turns red when the file does not exist and black when it does. This
                // is the only existence feedback the dialog gives.
                pathScope.InitobjMonthEnd.TextColor = File.Exists(dialog.FileName)
                    ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255)
                    : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                branch = 21;
                target = 16;
            }

            private static void getSystemDirectoryGetRuntimeMethodHandleFromMetadataToken(ref int state, ref int branch,
                ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch,
                ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName,
                ref string scriptDirectory, ref string scriptName, ref string extension, ref string targetPath,
                ref Exception caught, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                state = 28;
            }

            private static void GacgetKeyExchangeAlgorithm(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 21;
                target = 16;
            }

            private static void FromAsyncTrimPromiseSurrogateForCyclicalReference(ref int state, ref int branch,
                ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch,
                ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName,
                ref string scriptDirectory, ref string scriptName, ref string extension, ref string targetPath,
                ref Exception caught, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                // The directory is created first so the write cannot fail on a missing folder.
                // CreateDirectory does nothing when it already exists.
                Directory.CreateDirectory(scriptDirectory);
                pathScope.getMutexRightsBufferWidth.WriteScriptFile(scriptDirectory, scriptName);
                int num = string.IsNullOrWhiteSpace(extension)
                    ? 0
                    : 1;
                state = num + 37;
            }

            private static void RemoveTypeSafeViewOfFileHandle(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                pathScope.getMutexRightsBufferWidth.WriteScriptFile(scriptDirectory, scriptName);
                int num = string.IsNullOrWhiteSpace(extension)
                    ? 0
                    : 1;
                state = num + 37;
            }

            private static void SafeCompressedStackHandleIterator(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = !File.Exists(currentPath)
                    ? 1
                    : 0;
                state = num + 22;
            }

            private static void DynamicPartitionerForIEnumerableCreatorAuthority(ref int state, ref int branch,
                ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath,
                ref string initialDirectory, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                initialDirectory = Path.GetDirectoryName(currentPath);
                state = string.IsNullOrWhiteSpace(initialDirectory) ? 8 : 6;
            }

            private static void DefaultInvariantDeploymentMetadataMaximumAgeUnit(ref int state, ref int branch,
                ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath,
                ref string initialDirectory, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 0;
            }

            private static void GetMinutegetScopeName(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 4;
                target = 30;
            }

            private static void IsStaticoutIndex(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = !Directory.Exists(initialDirectory)
                    ? 1
                    : 0;
                state = num + 25;
            }

            private static void DefinitionRemoveAce(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                // The new path is the chosen directory plus name plus extension. When the dialog
                // returned no extension, one is derived from the filter instead.
                targetPath = Path.Combine(scriptDirectory, scriptName + extension);
                pathScope.InitobjMonthEnd.Text = targetPath;
                pathScope.InitobjMonthEnd.TextColor = File.Exists(targetPath)
                    ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255)
                    : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                branch = 4;
                target = 44;
            }

            private static void sourceGuidOpcodes(ref int state, ref int branch, ref int target, Exception error,
                ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = File.Exists(currentPath)
                    ? 0
                    : 1;
                state = num + 4;
            }

            private static void HashElementTransformMetadataSizeAwaitTaskContinuation(ref int state, ref int branch,
                ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath,
                ref string initialDirectory, CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                dialog.InitialDirectory = initialDirectory;
                branch = 21;
                target = 10;
            }

            private static void DefineSequencePointsDictionary(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                ((IDisposable)dialog).Dispose();
                branch = 19;
            }

            private static void HASHVALUEGetProperty(ref int state, ref int branch, ref int target, Exception error,
                ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 21;
                target = 10;
            }

            private static void getSetActorAsReferenceWhenCopyingClaimsIdentityResourceManagerNeutralResourceAttributeMissing
            (
                ref int state,
                ref int branch,
                ref int target,
                Exception error,
                ref SaveFileDialog dialog,
                ref object scratch,
                ref string defaultExtension,
                ref string currentPath,
                ref string initialDirectory,
                ref string fileName,
                ref string scriptDirectory,
                ref string scriptName,
                ref string extension,
                ref string targetPath,
                ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope
            )
            {
                dialog = new SaveFileDialog();
                state = 18;
            }

            private static void MayCorruptInstancegetNamespaceName(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 4;
                target = 44;
            }

            private static void ResourceManagerAuthorityAnalytic(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                initialDirectory = Path.GetDirectoryName(currentPath);
                state = string.IsNullOrWhiteSpace(initialDirectory) ? 26 : 24;
            }

            private static void LCIDConversionAttributeIsInherited(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                int num = dialog != null
                    ? 0
                    : 1;
                state = num + 42;
            }

            private static void SetHandledRuntimeFieldHandle(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                state = 8;
            }

            private static void FailedApplication(ref int state, ref int branch, ref int target, Exception error,
                ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension, ref string currentPath,
                ref string initialDirectory, ref string fileName, ref string scriptDirectory, ref string scriptName,
                ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                branch = 3;
            }

            private static void IReflectableTypeCrossContextChannel(ref int state, ref int branch, ref int target,
                Exception error, ref SaveFileDialog dialog, ref object scratch, ref string defaultExtension,
                ref string currentPath, ref string initialDirectory, ref string fileName, ref string scriptDirectory,
                ref string scriptName, ref string extension, ref string targetPath, ref Exception caught,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                extension = CodeIDEBaseComponent.GetDefaultExtension(pathScope
                    .MultiStringCLRInstanceID);
                targetPath = Path.Combine(scriptDirectory, scriptName + extension);
                pathScope.InitobjMonthEnd.Text = targetPath;
                pathScope.InitobjMonthEnd.TextColor = File.Exists(targetPath)
                    ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255)
                    : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                branch = 4;
                target = 44;
            }

            private static void TKINDINTERFACEgetCommandLine(ref int state, ref int branch, ref int target,
                Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory,
                CodeIDEBaseComponent.TokenLinkedTokenIsSealed pathScope)
            {
                state = dialog.ShowDialog() == DialogResult.OK ? 11 : 12;
            }

            static TokenLinkedTokenIsSealed() => LdargaSSetURI();
        }

        private sealed partial class AbbreviatedMonthGenitiveNamesSoapServices :
            IEnumerable<string>,
            IEnumerable,
            IEnumerator<string>,
            IEnumerator,
            IDisposable
        {
            private static IEnumerator<string> CurrentIntoBufferGetDeclaredField(ref int state, ref int branch,
                ref int target, ref CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices result,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices obj = result;
                branch = 0;
                return obj;
            }

            private static void INVOCATIONFLAGSISCTORSignData(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                iterator.MultiProducerMultiConsumerQueueDevPathValue = -2;
                branch = 0;
            }

            private static object SetCheckSumgetIsContainer(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                string current = iterator.getSafeFileHandleHashCollisionThreshold;
                branch = 0;
                return current;
            }

            private static bool SelfReplicatinggetFactory(ref int state, ref int branch, ref int target,
                ref int currentState, ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                iterator.MultiProducerMultiConsumerQueueDevPathValue = -1;
                branch = 0;
                return false;
            }

            private static bool getTaggetEntry(ref int state, ref int branch, ref int target, ref int currentState,
                ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                currentState = iterator.MultiProducerMultiConsumerQueueDevPathValue;
                owner = iterator.APPXFLAGSAPPXMASKsetNumberDecimalSeparator;
                state = currentState != 0 ? 3 : 5;
                return default;
            }

            private static IEnumerator<string> setKeyObjectWithMapTyped(ref int state, ref int branch, ref int target,
                ref CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices result,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                // The same object is reused as the enumerator only on the creating thread and only
                // before first use. Otherwise a fresh copy keeps separate enumerations
                // independent.
                state = iterator.SerializationEventHandlersetVolumeLabel == Environment.CurrentManagedThreadId ? 14 : 15;
                return default;
            }

            private static bool setConfigurationFileGetSignatureFromToken(ref int state, ref int branch, ref int target,
                ref int currentState, ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                iterator.getSafeFileHandleHashCollisionThreshold = scriptPath;
                iterator.MultiProducerMultiConsumerQueueDevPathValue = 1;
                branch = 0;
                return true;
            }

            private static bool AttributeTypeOn(ref int state, ref int branch, ref int target, ref int currentState,
                ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                state = currentState == 1 ? 7 : 4;
                return default;
            }

            private static IEnumerator<string> IsNewCapturePreserveSigAttribute(ref int state, ref int branch,
                ref int target, ref CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices result,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                state = iterator.MultiProducerMultiConsumerQueueDevPathValue == -2 ? 13 : 15;
                return default;
            }

            private static bool IsValueTypegetEmbedded(ref int state, ref int branch, ref int target,
                ref int currentState, ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                branch = 0;
                return false;
            }

            private static IEnumerator getParentWindowHandleDNDS(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                IEnumerator<string> enumerator = ((IEnumerable<string>)iterator).GetEnumerator();
                branch = 0;
                return enumerator;
            }

            private static IEnumerator<string> GetTextElementFinalReleaseComObject(ref int state, ref int branch,
                ref int target, ref CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices result,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                result = new CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices(0);
                result.APPXFLAGSAPPXMASKsetNumberDecimalSeparator = iterator.APPXFLAGSAPPXMASKsetNumberDecimalSeparator;
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices fresh = result;
                branch = 0;
                return fresh;
            }

            private static bool UndoEnumerateDirectories(ref int state, ref int branch, ref int target,
                ref int currentState, ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                iterator.MultiProducerMultiConsumerQueueDevPathValue = -1;
                scriptPath = owner.GetScriptFilePath();
                // At most one path is yielded: the script file, and only if it exists.
                state = File.Exists(scriptPath) ? 6 : 8;
                return default;
            }

            private static bool ThreadPoolEnqueueWorkMessageSmuggler(ref int state, ref int branch, ref int target,
                ref int currentState, ref CodeIDEBaseComponent owner, ref string scriptPath,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                branch = 0;
                return false;
            }

            private static string setControlEvidenceMyDocuments(ref int state, ref int branch, ref int target,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                string current = iterator.getSafeFileHandleHashCollisionThreshold;
                branch = 0;
                return current;
            }

            private static IEnumerator<string> RecycleCharUnknownLow(ref int state, ref int branch, ref int target,
                ref CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices result,
                CodeIDEBaseComponent.AbbreviatedMonthGenitiveNamesSoapServices iterator)
            {
                iterator.MultiProducerMultiConsumerQueueDevPathValue = 0;
                result = iterator;
                state = 16;
                return default;
            }

            private static void GetDocumentsCMSSECTIONIDCOUNTERSETSECTION(ref int state, ref int branch, ref int target) =>
                throw new NotSupportedException();

            static AbbreviatedMonthGenitiveNamesSoapServices() => MatchDeploymentData();
        }
    }
}
