/*
 * Static step routines for CodeIDEBaseComponent, a Grasshopper component. Each routine does one
 * small piece of work and then reports where control goes next through the shared ref parameters
 * state, exit and next. A step either writes a new state number, usually picked arithmetically
 * from a boolean so that one of two targets results, or sets exit (and sometimes next) to end or
 * hand off a sequence. Steps with the same long ref parameter list belong to one sequence and read
 * and write the same locals: loops over script files, JSON parsing, rebuilding Grasshopper
 * parameters, and document add/remove handling. A caller must pass the same variables to every
 * step of a sequence, or loop indices, enumerators and paths will not carry over between steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Security;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Common;

using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;

using GhostWriter.Properties;



namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Ends a walk over a list of components by disposing the list enumerator and setting exit
        /// to 3; state and next are left unchanged, so the caller acts on the exit code alone.
        /// </summary>
        private static void NoMangleArgRegSetMismatchedKind(ref int state, ref int exit, ref int next, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self)
        {
            enumerator.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Loop-advance step over an array of file paths, choosing the next state from whether
        /// files remain. With files left the target is 1 * -8 + 122 = 114; at the end it is 0 * -8
        /// + 122 = 122. Example: files.Length 3 and fileIndex 2 becomes 3, which is not below 3, so
        /// state becomes 122.
        /// </summary>
        private static void SEPMonthSuffMinimumRequiredVersion(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref object boxed, ref string[] entries, ref int entryIndex, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute entry, ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string relativePath, ref string targetPath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent self)
        {
            // The increment is written back through the ref parameter so the next step in the loop
            // reads the new index rather than the old one.
            int nextIndex = fileIndex + 1;
            fileIndex = nextIndex;
            int target = (fileIndex < files.Length ? 1 : 0) * -8 + 122;
            state = target;
        }

        /// <summary>
        /// Terminal step of the file-array sequence: sets exit to 0 and touches nothing else.
        /// </summary>
        private static void TKINDALIASDESCKIND(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref object boxed, ref string[] entries, ref int entryIndex, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute entry, ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string relativePath, ref string targetPath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent self)
        {
            exit = 0;
        }

        /// <summary>
        /// Sets exit to 5 and records 254 in next, leaving both to the caller; the enumerator and
        /// the flag argument are not read.
        /// </summary>
        private static void ProcessingExclusiveTaskConstantSplittableMap(ref int state, ref int exit, ref int next, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self, bool flag)
        {
            exit = 5;
            next = 254;
        }

        /// <summary>
        /// Branches on whether the file at filePath already exists: an existing file gives 0 * 1 +
        /// 180 = 180, a missing one gives 181. Only the ref path is checked here; content is not
        /// written yet.
        /// </summary>
        private static void AcquireReaderLockGetServerTypeForUri(ref int state, ref int exit, ref int next, ref string filePath, ref string fileName, ref string folderPath, CodeIDEBaseComponent self, string content)
        {
            int branch;
            if (File.Exists(filePath)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 180;
            state = target;
        }

        /// <summary>
        /// Builds a fresh list holding only self and finishes with exit 0. The document and
        /// components refs are ignored, so the caller gets a one-element list whatever the document
        /// contains.
        /// </summary>
        private static List<CodeIDEBaseComponent> GetParamDefPropsInvalidCultureId(ref int state, ref int exit, ref int next, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent self)
        {
            List<CodeIDEBaseComponent> result = new List<CodeIDEBaseComponent>();
            result.Add(self);
            exit = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether text has any non-whitespace content: null, empty or blank text gives
        /// 448, anything else gives 449. The returned string is just the default null; the caller
        /// must act on state, not on the return value.
        /// </summary>
        private static string BackgroundBluePoppop(ref int state, ref int exit, ref int next, ref string[] lines, ref int lineIndex, ref string line, string text)
        {
            int branch;
            if (string.IsNullOrWhiteSpace(text)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 448;
            state = target;
            string result = default;
            return result;
        }

        /// <summary>
        /// Compares the stored string with code using ordinal comparison, so case and culture are
        /// not folded. "abc" against "ABC" counts as different. Equal strings give 223, different
        /// ones give 224. The returned bool is a default false and carries no result.
        /// </summary>
        private static bool UntrustedgetIsSynchronized(ref int state, ref int exit, ref int next, ref string code, CodeIDEBaseComponent self)
        {
            int branch;
            if (string.Equals(self.DomainIsolationByUserEncodedStringSize, code, StringComparison.Ordinal)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 223;
            state = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Cleanup step of the JSON sequence: disposes the component-list enumerator and leaves
        /// with exit 2.
        /// </summary>
        private static void getFlagsNativeVariant(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref string json, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            enumerator.Dispose();
            exit = 2;
        }

        /// <summary>
        /// Chooses the next state from the recompute flag: true gives 419, false gives 420. No
        /// layout or output data is read here.
        /// </summary>
        private static void getStoreLocationCCMSCPASCAL(ref int state, ref int exit, ref int next, ref GetTypedObjectForIUnknowngetFieldTypes layout, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> inputs, bool recompute, CodeIDEBaseComponent self)
        {
            int branch;
            if (recompute) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 419;
            state = target;
        }

        /// <summary>
        /// Returns the RhinoCommon union of the two boxes, the smallest axis-aligned box enclosing
        /// both, and finishes with exit 0.
        /// </summary>
        private static Rhino.Geometry.BoundingBox getAreAccessRulesCanonicalSecurityContextSource(ref int state, ref int exit, ref int next, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent self)
        {
            Rhino.Geometry.BoundingBox union = Rhino.Geometry.BoundingBox.Union(first, second);
            exit = 0;
            return union;
        }

        /// <summary>
        /// Branches on the component's setPositionPointerMicrosoftTelemetry result: true gives 266,
        /// false gives 267.
        /// </summary>
        private static void SingleCallIEnumDefinitionIdentity(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self)
        {
            int branch;
            if (self.setPositionPointerMicrosoftTelemetry()) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 266;
            state = target;
        }

        /// <summary>
        /// Reads RuntimeGuid and the stored path into the saved locals before calling
        /// getDynamicMethodExecuteAssembly with the caller's guid and path and two false flags.
        /// Afterwards it overwrites the caller's guid and path with those saved values. The
        /// caller's variables therefore end holding the component's values as they were before the
        /// call, not the arguments that were passed in.
        /// </summary>
        private static void TRACEENABLEINFOIsolationInterop(ref int state, ref int exit, ref int next, ref Guid savedGuid, ref string savedPath, CodeIDEBaseComponent self, ref Guid guid, ref string path)
        {
            Guid runtimeGuid = self.RuntimeGuid;
            savedGuid = runtimeGuid;
            string keyset = self.MetadataSectionDependentOSDataDeleteKeyset;
            savedPath = keyset;
            self.getDynamicMethodExecuteAssembly(guid, path, false, false);
            guid = savedGuid;
            path = savedPath;
            exit = 0;
        }

        /// <summary>
        /// Loop-advance step for the file-size walk. With files remaining the target is 1 * -5 +
        /// 129 = 124; once fileIndex equals files.Length it is 129. Example: two files with
        /// fileIndex 0 become 1, so state is 124.
        /// </summary>
        private static void setAsUiDefaultContext(ref int state, ref int exit, ref int next, ref string[] files, ref int fileIndex, ref string file, ref FileInfo info, ref double size, ref object boxed, CodeIDEBaseComponent self)
        {
            int nextIndex = fileIndex + 1;
            fileIndex = nextIndex;
            int target = (fileIndex < files.Length ? 1 : 0) * -5 + 129;
            state = target;
        }

        /// <summary>
        /// Writes the entry's text content to outputPath, replacing any existing file there, then
        /// moves to state 107.
        /// </summary>
        private static void IClientChannelSinkStackActivate(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo info, ref object boxed, ref string name, ref string relativePath, ref string targetPath, ref string directory, ref string outputPath, CodeIDEBaseComponent self)
        {
            File.WriteAllText(outputPath, info.TextContent);
            state = 107;
        }

        /// <summary>
        /// Recursively deletes the component's script folder together with all its files and
        /// subfolders, then sets exit 4 and next 332. Directory.Delete throws when the folder is
        /// missing, in which case the exit and next assignments are not reached.
        /// </summary>
        private static void IsInQueueDebugView(ref int state, ref int exit, ref int next, Exception error, Grasshopper.Kernel.GH_DocumentContext context, CodeIDEBaseComponent self, Grasshopper.Kernel.GH_Document document)
        {
            Directory.Delete(self.GetScriptFolderPath(), true);
            exit = 4;
            next = 332;
        }

        /// <summary>
        /// Calls DigitValuesBody, which fills the caller's path through the out argument, and
        /// branches on its return: true gives 194, false gives 195. The returned bool is a default
        /// false; the outcome lives in state and path.
        /// </summary>
        private static bool getCharCapacitySystemThreadingThreadLocalDebugView(ref int state, ref int exit, ref int next, ref string path, CodeIDEBaseComponent self)
        {
            int branch;
            if (self.DigitValuesBody(out path)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 194;
            state = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stores the component's script file path in filePath, then returns the result of
        /// GenericParameteropLessThanOrEqual applied to otherPath and that path, with exit 0.
        /// </summary>
        private static bool SoapNegativeIntegerEmpty(ref int state, ref int exit, ref int next, ref string filePath, CodeIDEBaseComponent self, string otherPath)
        {
            string scriptPath = self.GetScriptFilePath();
            filePath = scriptPath;
            bool result = GenericParameteropLessThanOrEqual(otherPath, filePath);
            exit = 0;
            return result;
        }

        /// <summary>
        /// Marks the new parameter optional according to its spec and appends it to newParams, then
        /// advances the spec enumerator. If another spec exists, the target is 1 * -7 + 388 = 381;
        /// once the specs are exhausted it is 388.
        /// </summary>
        private static void getIsLayoutSequentialIClientFormatterSink(ref int state, ref int exit, ref int next, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removed, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref spec, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param candidate, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
        {
            param.Optional = spec.YearsetUrl.IsOptional;
            newParams.Add(param);
            int target = (specEnumerator.MoveNext() ? 1 : 0) * -7 + 388;
            state = target;
        }

        /// <summary>
        /// Splits on whether the file entry is binary: binary gives 0 * 12 + 95 = 95, text gives
        /// 107.
        /// </summary>
        private static void EmitWriteLineInterfaceForwardingSupport(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo info, ref object boxed, ref string name, ref string relativePath, ref string targetPath, ref string directory, ref string outputPath, CodeIDEBaseComponent self)
        {
            int branch;
            if (info.IsBinary) branch = 0; else {
                branch = 1;
            }
            int target = branch * 12 + 95;
            state = target;
        }

        /// <summary>
        /// Stores the given id in the component's IEnumerablegetEncoderFallback property and ends
        /// with exit 0.
        /// </summary>
        private static void FilterTypeNameGetSetMethod(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, Guid id)
        {
            self.IEnumerablegetEncoderFallback = id;
            exit = 0;
        }

        /// <summary>
        /// Compares the existing target file's UTC write time with the entry's LastModified. A
        /// strictly newer file on disk gives 107; an older file or an equal timestamp gives 91.
        /// </summary>
        private static void RegisterObjectCreationCallbackCancellationTokenRegistration(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo info, ref object boxed, ref string name, ref string relativePath, ref string targetPath, ref string directory, ref string outputPath, CodeIDEBaseComponent self)
        {
            int target = (File.GetLastWriteTimeUtc(targetPath) > info.LastModified ? 1 : 0) * 16 + 91;
            state = target;
        }

        /// <summary>
        /// Picks the next state from the JSON element's kind. For a string, (1 - 1) * -1 + 287 =
        /// 287; for any other kind, (0 - 1) * -1 + 287 = 288.
        /// </summary>
        private static void PanicfAnonymousType(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref string json, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            int target = ((element.ValueKind == System.Text.Json.JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 287;
            state = target;
        }

        /// <summary>
        /// Writes content to filePath, with null written as an empty file, and exits with 0. Unlike
        /// the variant that creates the folder first, this step expects folderPath to exist
        /// already.
        /// </summary>
        private static void AdjustSessionIdObjectAceFlags(ref int state, ref int exit, ref int next, ref string filePath, ref string fileName, ref string folderPath, CodeIDEBaseComponent self, string content)
        {
            File.WriteAllText(filePath, content ?? string.Empty);
            exit = 0;
        }

        /// <summary>
        /// Copies the spec's name into both Name and NickName, so the parameter shows its full
        /// name; a null description becomes empty. Access is copied too. Inputs go to 1 * 1 + 385 =
        /// 386 and outputs to 385.
        /// </summary>
        private static void setParamValuesmemid(ref int state, ref int exit, ref int next, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removed, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref spec, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param candidate, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
        {
            ((IGH_InstanceDescription)param).Name = spec.YearsetUrl.Name;
            ((IGH_InstanceDescription)param).NickName = spec.YearsetUrl.Name;
            ((IGH_InstanceDescription)param).Description = spec.YearsetUrl.Description ?? string.Empty;
            param.Access = spec.YearsetUrl.Access;
            int target = (isInput ? 1 : 0) * 1 + 385;
            state = target;
        }

        /// <summary>
        /// Starts the output comparison. It captures the component's current output parameters and
        /// records whether their count matches the layout's list, resets index to 0 and jumps to
        /// 412. sameCount is decided here once, before any per-index work.
        /// </summary>
        private static void UCOMIEnumVARIANTOSArchitecture(ref int state, ref int exit, ref int next, ref GetTypedObjectForIUnknowngetFieldTypes layout, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> inputs, bool recompute, CodeIDEBaseComponent self)
        {
            List<IGH_Param> output = self.Params.Output;
            outputs = output;
            bool same = outputs.Count == layout.FormatGenericParamMetadataSectionSchemaVersion.Count;
            sameCount = same;
            int start = 0;
            index = start;
            state = 412;
        }

        /// <summary>
        /// Returns the text read so far unchanged and exits with 0; path, caught and boxed are not
        /// used.
        /// </summary>
        private static string CurrentlyExecutingTaskCountGetAddMethod(ref int state, ref int exit, ref int next, Exception error, ref string path, ref string text, ref Exception caught, ref object boxed, CodeIDEBaseComponent self)
        {
            string result = text;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Stops all running processes before running the base removal logic for the document, then
        /// exits with 0; the order makes process shutdown happen while the component is still
        /// attached.
        /// </summary>
        private static void ConfigNodeTypeRIPEMD(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, Grasshopper.Kernel.GH_Document document)
        {
            self.EndAllProcess();
            self.RemovedFromDocument(document);
            exit = 0;
        }

        /// <summary>
        /// Branches on whether the stored path string is null or empty: empty gives 156, a set path
        /// gives 155.
        /// </summary>
        private static void DisableEventsgetEventWaitHandleRights(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref Guid id, ref string path, ref SecurityExceptionAssemblySize snapshot, ref Exception first, ref Exception second, ref Exception third, CodeIDEBaseComponent self)
        {
            int target = (string.IsNullOrEmpty(self.MetadataSectionDependentOSDataDeleteKeyset) ? 1 : 0) * 1 + 155;
            state = target;
        }

        /// <summary>
        /// Returns false with exit 0 and leaves path untouched.
        /// </summary>
        private static bool getObjectUrlArchive(ref int state, ref int exit, ref int next, ref string path, CodeIDEBaseComponent self)
        {
            bool result = false;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Chooses between text and non-text handling by testing the file's extension against
        /// txtExts: a listed extension gives 116, any other gives 117. Whether the match ignores
        /// case depends on how txtExts was built.
        /// </summary>
        private static void FreeNamedDataSlotStrongNameErrorInfo(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref object boxed, ref string[] entries, ref int entryIndex, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute entry, ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string relativePath, ref string targetPath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent self)
        {
            int branch;
            if (txtExts.Contains(extension)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 116;
            state = target;
        }

        /// <summary>
        /// Hands the message, the agent runtime name and info, and the options to
        /// AddKeywordgetApplicationTrust, then branches on started: true gives 315, false gives
        /// 316.
        /// </summary>
        private static void STOREASSEMBLYFILESTATUSFLAGPRESENTcbStruct(ref int state, ref int exit, ref int next, ref string message, ref bool started, ref bool handled, ref Properties.UserAlphaBool.AllCulturesgetFullVersion options, CodeIDEBaseComponent self)
        {
            Properties.getPerMilleSymbolgetHandle.BinaryWriterUnsafeQueueNativeOverlapped.AddKeywordgetApplicationTrust(self, message, self.AgentSnapshotRuntimeName, options, self.AgentSnapshotRuntimeInfo);
            int branch;
            if (started) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 315;
            state = target;
        }

        /// <summary>
        /// Checks the value just read: null, empty or blank gives 63, real content gives 62. The
        /// returned bool is a default false.
        /// </summary>
        private static bool getHourOr(ref int state, ref int exit, ref int next, Exception error, ref string text, ref object boxed, ref Guid id, ref int count, ref int index, ref string name, ref string path, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception caught, ref string key, ref string value, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
        {
            int target = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 62;
            state = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Shows the script name as the component's message before running the base
        /// added-to-document logic, then calls FixedSizeFromSerializedString and exits with 0.
        /// </summary>
        private static void getModulegetIsGenericTypeDefinition(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, Grasshopper.Kernel.GH_Document document)
        {
            self.Message = self.ScriptName;
            self.AddedToDocument(document);
            self.FixedSizeFromSerializedString();
            exit = 0;
        }

        /// <summary>
        /// Two components count as a match here when their RuntimeGuid values are equal; the result
        /// is returned with exit 0.
        /// </summary>
        private static bool RelativePathToZoneMembershipCondition(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, CodeIDEBaseComponent other)
        {
            bool result = self.RuntimeGuid == other.RuntimeGuid;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Calls GetMachineStoreForAssemblySerializationEvents with true and exits with 0.
        /// </summary>
        private static void LoadFromBool(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self)
        {
            self.GetMachineStoreForAssemblySerializationEvents(true);
            exit = 0;
        }

        /// <summary>
        /// Branches on LPUTFStrCreateAggregatedObject: true gives 366, false gives 367; data is not
        /// touched yet.
        /// </summary>
        private static void IndexerNameAttributeITypeInfo(ref int state, ref int exit, ref int next, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData data, ref object boxed, CodeIDEBaseComponent self)
        {
            int branch;
            if (self.LPUTFStrCreateAggregatedObject()) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 366;
            state = target;
        }

        /// <summary>
        /// Unconditional jump to state 295.
        /// </summary>
        private static void setKeyFindConnectionPoint(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref string json, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            state = 295;
        }

        /// <summary>
        /// Loads text through GenericMethodInfoWrapNonExceptionThrows and keeps it in the caller's
        /// variable, then branches: null gives 219, any string, including empty, gives 220.
        /// </summary>
        private static bool MissingMemberExceptionInlineSig(ref int state, ref int exit, ref int next, ref string text, CodeIDEBaseComponent self)
        {
            string loaded = self.GenericMethodInfoWrapNonExceptionThrows();
            text = loaded;
            int branch;
            if (text == null) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 219;
            state = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on setPositionPointerMicrosoftTelemetry: true gives 277, false gives 278;
        /// request and text are untouched.
        /// </summary>
        private static void MaxOpaqueLengthMuiResourceMapResourceTypeIdInt(ref int state, ref int exit, ref int next, ref PrepareDelegateGetMethodSignature request, ref object boxed, ref string text, CodeIDEBaseComponent self)
        {
            int branch;
            if (self.setPositionPointerMicrosoftTelemetry()) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 277;
            state = target;
        }

        /// <summary>
        /// Expires the current component with recompute set to false, which marks it stale without
        /// scheduling a new solution, then advances. A next component gives 1 * -3 + 262 = 259; the
        /// end of the list gives 262.
        /// </summary>
        private static void ParallelForReplicatingTaskgetLongDatePattern(ref int state, ref int exit, ref int next, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self)
        {
            current.ExpireSolution(false);
            int target = (enumerator.MoveNext() ? 1 : 0) * -3 + 262;
            state = target;
        }

        /// <summary>
        /// Passes data to getCountTryGetBuffer, then branches on the stored path string: null or
        /// empty gives 1 * 3 + 361 = 364, a set path gives 361.
        /// </summary>
        private static void APPXFLAGSAPPXNGENHost(ref int state, ref int exit, ref int next, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData data, ref object boxed, CodeIDEBaseComponent self)
        {
            self.getCountTryGetBuffer(data);
            int target = (string.IsNullOrEmpty(self.MetadataSectionDependentOSDataDeleteKeyset) ? 1 : 0) * 3 + 361;
            state = target;
        }

        /// <summary>
        /// Splits on whether the entry is binary: binary gives 0 * 2 + 105 = 105, text gives 107.
        /// </summary>
        private static void KeysOrderedAcrossPartitionsUnionTypes(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo info, ref object boxed, ref string name, ref string relativePath, ref string targetPath, ref string directory, ref string outputPath, CodeIDEBaseComponent self)
        {
            int branch;
            if (info.IsBinary) branch = 0; else {
                branch = 1;
            }
            int target = branch * 2 + 105;
            state = target;
        }

        /// <summary>
        /// Advances the existing-parameter enumerator: another element gives 1 * -5 + 405 = 400;
        /// the end of the list gives 405.
        /// </summary>
        private static void NotYetCheckedPercentDecimalSeparator(ref int state, ref int exit, ref int next, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removed, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref spec, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param candidate, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
        {
            int target = (paramEnumerator.MoveNext() ? 1 : 0) * -5 + 405;
            state = target;
        }

        /// <summary>
        /// Ensures the target's parent folder exists (CreateDirectory does nothing if it is already
        /// there), then branches: an existing target file gives 90, a new one gives 91.
        /// </summary>
        private static void getFactorygetOrdinal(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo info, ref object boxed, ref string name, ref string relativePath, ref string targetPath, ref string directory, ref string outputPath, CodeIDEBaseComponent self)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            int branch;
            if (File.Exists(targetPath)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 90;
            state = target;
        }

        /// <summary>
        /// Delegates process creation to FixedApplicationState with the component, file name and
        /// arguments, returning that process with exit 0.
        /// </summary>
        private static System.Diagnostics.Process getIsEnabledContextAttribute(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, string fileName, string arguments)
        {
            System.Diagnostics.Process process = AdjustPrivilegesDayOfYear.NumberGroupSeparatorgetConstructorArguments.FixedApplicationState(self, fileName, arguments);
            exit = 0;
            return process;
        }

        /// <summary>
        /// Terminal step: sets exit to 0 only.
        /// </summary>
        private static void getLowestBreakIterationToEventKeywords(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref object boxed, ref string[] entries, ref int entryIndex, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute entry, ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string relativePath, ref string targetPath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent self)
        {
            exit = 0;
        }

        /// <summary>
        /// Checks the raw text: null, empty or blank gives 206, anything else gives 205. The
        /// returned bool is a default false; result and trimmed are not written here.
        /// </summary>
        private static bool SchemeAllocCoTaskMem(ref int state, ref int exit, ref int next, Exception error, ref bool result, ref string text, ref string trimmed)
        {
            int target = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 205;
            state = target;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Terminal step: sets exit to 0 only.
        /// </summary>
        private static void CspKeyContainerInfogetCurrentTimeZone(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref Guid id, ref string path, ref SecurityExceptionAssemblySize snapshot, ref Exception first, ref Exception second, ref Exception third, CodeIDEBaseComponent self)
        {
            exit = 0;
        }

        /// <summary>
        /// Atomically bumps the component's shared counter and stores the new value in the closure,
        /// then starts the closure's method on the thread pool without waiting.
        /// Interlocked.Increment gives each rename event its own number even when events overlap: a
        /// counter at 4 gives this closure 5.
        /// </summary>
        private static void ParsedMonthNameHebrewToken(ref int state, ref int exit, ref int next, ref forkJoinContextIDRequireParenthesis closure, CodeIDEBaseComponent self, RenamedEventArgs args)
        {
            closure.FileAccessRegistryHive = Interlocked.Increment(ref self.ClosedDelegateOnlyCMSSECTIONIDSTRINGSECTION);
            Task.Run(new Action(closure.MonthDayPatterngetMethod));
            exit = 0;
        }

        /// <summary>
        /// Branches on whether the script folder exists: present gives 0 * 2 + 328 = 328, absent
        /// gives 330.
        /// </summary>
        private static void RegisterInteropXmlTypeDoCallBack(ref int state, ref int exit, ref int next, Exception error, GH_DocumentContext context, CodeIDEBaseComponent self, GH_Document document)
        {
            int branch;
            if (self.ScriptFolderPathExist()) branch = 0; else {
                branch = 1;
            }
            int target = branch * 2 + 328;
            state = target;
        }

        /// <summary>
        /// Loop test over lines: while lineIndex is below lines.Length the target is 1 * -4 + 454 =
        /// 450; past the end it is 454. The returned string is a default null.
        /// </summary>
        private static string MbcsJsonVTSTREAM(ref int state, ref int exit, ref int next, ref string[] lines, ref int lineIndex, ref string line, string text)
        {
            int target = (lineIndex < lines.Length ? 1 : 0) * -4 + 454;
            state = target;
            string result = default;
            return result;
        }

        /// <summary>
        /// Unconditional jump to state 305.
        /// </summary>
        private static void IdentityHolderWellKnownServiceTypeEntry(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref string json, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            state = 305;
        }

        /// <summary>
        /// Branches on whether the stored spec source is null: null gives 375, set gives 376.
        /// </summary>
        private static void EventSourceActivityBgeS(ref int state, ref int exit, ref int next, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> current, CodeIDEBaseComponent self)
        {
            int branch;
            if (self.CreatorsSecurityInfoMissingMethodException == null) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 375;
            state = target;
        }

        /// <summary>
        /// Creates folderPath first, which has no effect if it already exists, so the write cannot
        /// fail for a missing folder. It then writes content with null written as empty, and exits
        /// with 0.
        /// </summary>
        private static void ChineseLunisolarCalendarMemberCount(ref int state, ref int exit, ref int next, ref string filePath, ref string fileName, ref string folderPath, CodeIDEBaseComponent self, string content)
        {
            Directory.CreateDirectory(folderPath);
            File.WriteAllText(filePath, content ?? string.Empty);
            exit = 0;
        }

        /// <summary>
        /// Sets exit 4 and next 332 without touching the script folder, the same exit pair used
        /// after the folder is deleted.
        /// </summary>
        private static void getApplicationIdentityCrossAppDomainMap(ref int state, ref int exit, ref int next, Exception error, Grasshopper.Kernel.GH_DocumentContext context, CodeIDEBaseComponent self, Grasshopper.Kernel.GH_Document document)
        {
            exit = 4;
            next = 332;
        }

        /// <summary>
        /// Branches on setPositionPointerMicrosoftTelemetry: true gives 341, false gives 342. The
        /// returned process is null at this point.
        /// </summary>
        private static System.Diagnostics.Process SetObservedIsNested(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, string fileName, string arguments)
        {
            int branch;
            if (self.setPositionPointerMicrosoftTelemetry()) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 341;
            state = target;
            System.Diagnostics.Process process = default;
            return process;
        }

        /// <summary>
        /// Counts one more attempt and decides whether to go round again: while attempt stays below
        /// 5 the target is 1 * -17 + 243 = 226, otherwise 243. Starting from 0, attempts 1 to 4
        /// give 226 and the fifth increment gives 243.
        /// </summary>
        private static bool DESCKINDTYPECOMPServerSecurity(ref int state, ref int exit, ref int next, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent self)
        {
            int nextAttempt = attempt + 1;
            attempt = nextAttempt;
            int target = (attempt < 5 ? 1 : 0) * -17 + 243;
            state = target;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Turns off EnableRaisingEvents before disposing so no further events are raised during
        /// teardown; clearing the field then drops the reference to the disposed object. It then
        /// branches on the second field: set gives 320, null gives 321.
        /// </summary>
        private static void getTagsIsNestedFamily(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self)
        {
            self.SuppressChangeTypeEndEvent.EnableRaisingEvents = false;
            self.SuppressChangeTypeEndEvent.Dispose();
            self.SuppressChangeTypeEndEvent = null;
            int branch;
            if (self.getConditionStringProcessorArchitecture != null) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 320;
            state = target;
        }

        /// <summary>
        /// Returns true when the two components' ScriptCode values differ under that type's !=
        /// operator, with exit 0.
        /// </summary>
        private static bool SerializationEventHandlerGetFilter(ref int state, ref int exit, ref int next, CodeIDEBaseComponent self, CodeIDEBaseComponent other)
        {
            bool result = self.ScriptCode != other.ScriptCode;
            exit = 0;
            return result;
        }

        private static void IsHeldRevertAssert(ref int state, ref int exit, ref int next, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo info, ref object boxed, ref string name, ref string relativePath, ref string targetPath, ref string directory, ref string outputPath, CodeIDEBaseComponent self)
        {
            int target = (info.IsBinary ? 1 : 0) * 2 + 102;
            state = target;
        }

        /// <summary>
        /// Disposes the parsed JsonDocument, which returns the pooled memory it rented, then leaves
        /// with exit 2.
        /// </summary>
        private static void OnStarttdesc(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref string json, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            ((IDisposable)document).Dispose();
            exit = 2;
        }

        /// <summary>
        /// Loop-advance step over the count read from the archive: after the increment, an index
        /// still below count gives 1 * -6 + 60 = 54, otherwise 60. Example: count 2 and index 1
        /// become 2, so state is 60.
        /// </summary>
        private static bool getSubjectSynchronizationContext(ref int state, ref int exit, ref int next, Exception error, ref string text, ref object boxed, ref Guid id, ref int count, ref int index, ref string name, ref string path, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception caught, ref string key, ref string value, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            int target = (index < count ? 1 : 0) * -6 + 60;
            state = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the component's DefaultAgentInstructions instead of the read text and exits with
        /// 0.
        /// </summary>
        private static string setAsErrorgetConstructorArguments(ref int state, ref int exit, ref int next, Exception error, ref string path, ref string text, ref Exception caught, ref object boxed, CodeIDEBaseComponent self)
        {
            string result = self.DefaultAgentInstructions;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Unconditional jump to state 300.
        /// </summary>
        private static void getAccessGenericDelegateCache(ref int state, ref int exit, ref int next, Exception error, ref object boxed, ref string json, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            state = 300;
        }

        /// <summary>
        /// Passes the message to InspectableArrayDoNotAddrOfCspParentWindowHandle and exits with 0;
        /// started, handled and options are not read.
        /// </summary>
        private static void TokenGroupsAndPrivilegesAdministerIsolatedStorageByUser(ref int state, ref int exit, ref int next, ref string message, ref bool started, ref bool handled, ref Properties.UserAlphaBool.AllCulturesgetFullVersion options, CodeIDEBaseComponent self)
        {
            Properties.getPerMilleSymbolgetHandle.BinaryWriterUnsafeQueueNativeOverlapped.InspectableArrayDoNotAddrOfCspParentWindowHandle(message);
            exit = 0;
        }

        /// <summary>
        /// Advances the spec enumerator without adding a parameter, using the same targets as the
        /// step that does add one: another spec gives 381, the end gives 388.
        /// </summary>
        private static void CMSFILEHASHALGORITHMSHASoapQName(ref int state, ref int exit, ref int next, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removed, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref spec, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param candidate, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
        {
            int target = (specEnumerator.MoveNext() ? 1 : 0) * -7 + 388;
            state = target;
        }
    }
}
