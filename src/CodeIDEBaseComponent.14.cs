/*
 * Partial class of small static step methods. Each step method takes jumpTarget, exitKind and
 * handlerTarget by ref, along with a group's shared locals by ref and the component instance. A
 * step does one action, such as a file-system call, a Grasshopper parameter or solution call, a
 * JSON kind check or a loop counter update. It then writes the next step number into jumpTarget,
 * or sets exitKind (and sometimes handlerTarget) to leave the sequence. Steps in one group share
 * an identical signature, so the same ref locals flow through them. In the per-file export group,
 * for example, folderPath, fileEnumerator, file, identifiedFilePath and destinationFilePath pass
 * from step to step. Most branches turn a boolean into one of two targets by arithmetic.
 * CombineInsideFolder and ReadThroughBase are ordinary helpers that the steps call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component , IGH_VariableParameterComponent
    {

        /// <summary>
        /// Export-group step that ensures the folder of identifiedFilePath exists, then branches on
        /// whether that file is already present. It reads only identifiedFilePath; the other shared
        /// locals pass through untouched.
        /// </summary>
        static void CreateServerChannelSinkChainXmlFieldOrderOption(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            // CreateDirectory also creates any missing parent folders and does not fail when the
            // folder already exists. It throws if GetDirectoryName yields null, as it does for a
            // root path.
            Directory.CreateDirectory(Path.GetDirectoryName(identifiedFilePath));
            // Worked: an existing file gives 90 + 0 = 90, and a missing file gives 90 + 1 = 91.
            // The step at IsNumberTypeNameParser maps the same two cases to the same targets.
            jumpTarget = 90 + ((File.Exists(identifiedFilePath) ? 0 : 1) * 1);
        }

        /// <summary>
        /// Reads a whole text file into the shared content local and leaves with exitKind 5 and
        /// handlerTarget 182. The returned string is only default(string); the text reaches the
        /// caller through the ref content parameter.
        /// </summary>
        static string BufferVisibleToAllHosts(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string filePath,
            ref string content,
            ref Exception error,
            ref object state,
            CodeIDEBaseComponent instance
            )
        {
            // ReadAllText detects a byte order mark and otherwise decodes as UTF-8. If the file is
            // missing or locked it throws, so exitKind and handlerTarget below are not set.
            content = File.ReadAllText(filePath);
            exitKind = 5;
            handlerTarget = 182;
            return default(string);
        }

        /// <summary>
        /// Loop-advance step for a reader loop that counts index up to count. Worked: with count 3,
        /// index 1 becomes 2 and 2 &lt; 3 gives -6 + 60 = 54 to run again, while index 2 becomes 3
        /// and gives 60 to leave. The bool returned is only the default false.
        /// </summary>
        static bool ResourceSetTypeIsWeakKey(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string text,
            ref object value,
            ref Guid componentGuid,
            ref int count,
            ref int index,
            ref string key,
            ref string type,
            ref DateTime timestamp,
            ref bool flag,
            ref byte[] bytes,
            ref Exception error,
            ref string name,
            ref string label,
            GH_IReader reader,
            CodeIDEBaseComponent instance
            )
        {

            // Pre-increment: the incremented value is both stored back into index and compared, so
            // the loop body never sees index equal to count.
            int num = ++index;
            jumpTarget = (num < count ? 1 : 0) * -6 + 60;
            return default(bool);
        }

        /// <summary>
        /// Export-group step that branches on whether BoolInvokeTypeInfo is empty: Count 0 gives 83
        /// and any other count gives 84.
        /// </summary>
        static void MetadataSectionCdfIdentityWINFILEATTRIBUTEDATA(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = 83 + ((instance.BoolInvokeTypeInfo.Count == 0 ? 0 : 1) * 1);
        }

        /// <summary>
        /// Runs AfterSolveInstance before testing the script folder, so that work happens on both
        /// branches.
        /// </summary>
        static void ManifestErrorsetReadTimeout(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string arg,
            ref GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved data,
            CodeIDEBaseComponent instance
            )
        {
            instance.AfterSolveInstance();

            // Worked: an existing script folder gives 412 + 0 = 412, and a missing one gives 412 +
            // 1 * 4 = 416, a jump of four rather than one.
            jumpTarget = 412 + ((instance.ScriptFolderPathExist() ? 0 : 1) * 4);
        }

        /// <summary>
        /// Unconditional step to 319; PARAMFLAGgetWrappedException also sends the
        /// not-the-same-component case to 319.
        /// </summary>
        static void getValueCountVARFLAGFNONBROWSABLE(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent comp,
            CodeIDEBaseComponent compIn,
            GH_Document doc
            )
        {
            jumpTarget = 319;
        }

        /// <summary>
        /// Forwards the preview arguments to the instance's DrawViewportWires and ends the sequence
        /// with exitKind 0.
        /// </summary>
        static void TYPEFLAGFPROXYMethodBuilderInstantiation(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            IGH_PreviewArgs args
            )
        {


            instance.DrawViewportWires(args);
            exitKind = 0;
        }

        /// <summary>
        /// Expires the instance's solution with recompute set to true and ends with exitKind 0. The
        /// add flag is not read here.
        /// </summary>
        static void ValueFixupEnumAddressKind(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            bool add
            )
        {
            instance.ExpireSolution(true);
            exitKind = 0;
        }

        /// <summary>
        /// JSON-group branch on the metadata element kind. Worked: a string gives ((1) - 1) * -1 +
        /// 333 = 333, and any other kind, including Undefined, gives ((0) - 1) * -1 + 333 = 334.
        /// </summary>
        static void FlushWriteAsyncdHomePhone(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref object state,
            ref string componentGuidStr,
            ref string documentGuidStr,
            ref string xRef,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement metadata,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = ((metadata.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 333;
        }

        /// <summary>
        /// Ends with exitKind 0 and a null parameter; callers of this step must accept null.
        /// </summary>
        static IGH_Param mactivityFilterMuiResourceMapEntry(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget
            )
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Export-group branch on whether the file carries binary content. Worked: non-null
        /// BinaryContent gives 0 * 11 + 96 = 96, and null gives 1 * 11 + 96 = 107. Step 107 is also
        /// where the binary write step continues.
        /// </summary>
        static void getOutputBlockSizegetAreAccessRulesCanonical(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = ((file.BinaryContent != null ? 1 : 0) + -1) * -1 * 11 + 96;
        }

        /// <summary>
        /// Ends with exitKind 0 and false, whatever instance and comp are.
        /// </summary>
        static bool getCheckSumAlgorithmIdAwaitTaskContinuationScheduled(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            CodeIDEBaseComponent comp
            )
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Calls PolicyStatementUInteger on the instance before the base GH_Component read, then
        /// returns the base result with exitKind 0.
        /// </summary>
        static bool UseStdAsciiRulesNativeCppClassAttribute(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string text,
            ref object value,
            ref Guid componentGuid,
            ref int count,
            ref int index,
            ref string key,
            ref string type,
            ref DateTime timestamp,
            ref bool flag,
            ref byte[] bytes,
            ref Exception error,
            ref string name,
            ref string label,
            GH_IReader reader,
            CodeIDEBaseComponent instance
            )
        {
            instance.PolicyStatementUInteger();

            bool result = instance.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use base, so this instance wrapper lets the static step above
        /// reach GH_Component.Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Retry-pause step: blocks the calling thread for 150 ms, then leaves with exitKind 5 and
        /// handlerTarget 246. It works with the index2 counter step below, which loops while the
        /// incremented count stays under 5.
        /// </summary>
        static bool MetadataSectionManifestFlagsWaitOrTimerCallback(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref int index2,
            ref IEnumerator<string> enumerator,
            ref FileStream stream,
            ref bool result,
            CodeIDEBaseComponent instance
            )
        {
            Thread.Sleep(150);

            exitKind = 5;
            handlerTarget = 246;
            return default(bool);
        }

        /// <summary>
        /// Builds an IRuntimeEvidenceFactoryIsEnum with the argument -2 and the instance attached,
        /// returns it as the sequence of strings, and ends with exitKind 0.
        /// </summary>
        static IEnumerable<string> ASSEMBLYFLAGSSAFEREFLECTIONsetPercentPositivePattern(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance
            )
        {
            var result = new IRuntimeEvidenceFactoryIsEnum(-2)
            {
                ControllerCommandService = instance,
            };
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Stores the given folder path on the instance in CanCastTogetTotalHours, then ends with
        /// exitKind 0 and true.
        /// </summary>
        static bool PacketAddFullTrustAssembly(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string folderPath,
            CodeIDEBaseComponent instance
            )
        {
            instance.CanCastTogetTotalHours = folderPath;

            exitKind = 0;
            return true;
        }

        /// <summary>
        /// Entry step of the parameter-rebuild group: prepares three working lists and starts
        /// enumerating taggedData, then continues at 423.
        /// </summary>
        static void IDLFLAGFLCIDTickCount(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<IGH_Param> list_InputConnections,
            ref List<IGH_Param> list_EditableInputs,
            ref List<IGH_Param> list_OutputConnections,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator taggedEnumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs item,
            ref IGH_Param param,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param param_Outputs,
            ref IGH_Param input,
            ref object state,
            bool flag,
            CodeIDEBaseComponent instance,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> taggedData
            )
        {

            // ToList copies the current inputs, so registering or unregistering parameters later
            // does not change this snapshot while the group walks it.
            list_InputConnections = new List<IGH_Param>(instance.Params.Input.ToList());
            // Capacity is preset to taggedData.Count, the most editable inputs the tagged items
            // can yield one each. An empty taggedData gives capacity 0.
            list_EditableInputs = new List<IGH_Param>(taggedData.Count);
            list_OutputConnections = new List<IGH_Param>();
            // List<T>.Enumerator is a struct, so keeping it in the ref local preserves its
            // position across steps. KeyboardLayoutIdMissingMethodException disposes it.
            taggedEnumerator = taggedData.GetEnumerator();
            jumpTarget = 423;
        }

        /// <summary>
        /// Ends with exitKind 0 without touching parts, index, path, sourceFileInfo or size.
        /// </summary>
        static void GetInterfacesTypeUnion(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string[] parts,
            ref int index,
            ref string path,
            ref FileInfo sourceFileInfo,
            ref double size,
            ref object state,
            CodeIDEBaseComponent instance
            )
        {
            exitKind = 0;
        }

        /// <summary>
        /// Export-group step that derives the component-specific target path for the current file,
        /// then branches on whether that path's folder exists.
        /// </summary>
        static void UserDirectoriesgetIn(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            // Worked: a file named "main.py" gives "main".
            baseName = Path.GetFileNameWithoutExtension(file.FileName);

            // The new name keeps only the original extension. For "main.py" it is the component
            // identifier followed by ".py"; a file without an extension gets the bare identifier.
            identifiedFileName = instance.GetComponentIdentifier + Path.GetExtension(file.FileName);

            // CombineInsideFolder throws InvalidDataException when RelativePath or the name would
            // lead outside folderPath, which stops the step before the branch.
            identifiedFilePath = CombineInsideFolder(folderPath, file.RelativePath, identifiedFileName);

            // Worked: an existing folder gives 89 and a missing one gives 88.
            jumpTarget = 88 + ((Directory.Exists(Path.GetDirectoryName(identifiedFilePath)) ? 1 : 0) * 1);
        }

        /// <summary>
        /// Export-group step that builds the destination path from the file's own name rather than
        /// the identified name, then branches on whether its folder exists.
        /// </summary>
        static void getBufferHeightgetKeysOrderedInEachPartition(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            destinationFilePath = CombineInsideFolder(folderPath, file.RelativePath, file.FileName);

            // Worked: an existing folder gives 99 and a missing one gives 98.
            jumpTarget = 98 + ((Directory.Exists(Path.GetDirectoryName(destinationFilePath)) ? 1 : 0) * 1);
        }

        /// <summary>
        /// Joins folder, relative path and file name, and throws InvalidDataException unless the
        /// full result lies below folderPath.
        /// </summary>
        private static string CombineInsideFolder(string folderPath, string relativePath, string fileName)
        {
            // Path.Combine discards earlier parts when a later one is rooted, and null parts throw
            // ArgumentNullException. That is why the combined result is checked against the base
            // afterwards instead of being trusted.
            string combined = Path.Combine(folderPath, relativePath, fileName);
            // A null or empty folderPath is taken as the current directory. GetFullPath resolves
            // ".." segments, so they are compared in resolved form.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            // The trailing separator keeps sibling folders from passing the prefix test. Without
            // it, base C:\scripts would accept C:\scripts2\a.py.
            string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                ? baseFull
                : baseFull + Path.DirectorySeparatorChar;
            // Comparison ignores case. Worked: folder C:\scripts with relative path ..\other and
            // name a.py resolves to C:\other\a.py, which does not start with C:\scripts\, so the
            // method throws.
            if (!Path.GetFullPath(combined).StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("The file path lies outside the script folder.");
            }
            return combined;
        }

        /// <summary>
        /// Records the requesting component's GUID on the instance in
        /// CatchTypeTwoLetterISOLanguageName and ends with exitKind 0.
        /// </summary>
        static void SetPropertyINVOCATIONFLAGSINITIALIZED(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            Guid requestingComponentGuid
            )
        {
            instance.CatchTypeTwoLetterISOLanguageName = requestingComponentGuid;
            exitKind = 0;
        }

        /// <summary>
        /// Passes the folder, the instance's agent snapshot name and info, and the shared error
        /// value to a helper on CrossAppDomainMapGetLocalValue. It then branches on flag, not on
        /// the helper's outcome.
        /// </summary>
        static void ToLocalTimeManifestEtw(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string folderPath,
            ref bool flag,
            ref bool succeeded,
            ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved error,
            CodeIDEBaseComponent instance
            )
        {
            setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.DTDSubsetSetCanonicalizationContext(instance, folderPath, instance.AgentSnapshotRuntimeName, error, instance.AgentSnapshotRuntimeInfo);
            // Worked: flag true gives 363 and flag false gives 364.
            jumpTarget = 363 + ((flag ? 0 : 1) * 1);
        }

        /// <summary>
        /// JSON-group step that leaves with exitKind 5 and handlerTarget 349 without reading any
        /// JSON locals.
        /// </summary>
        static void WorkItemResolveEventHandler(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref object state,
            ref string componentGuidStr,
            ref string documentGuidStr,
            ref string xRef,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement metadata,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent instance
            )
        {
            exitKind = 5;
            handlerTarget = 349;
        }

        /// <summary>
        /// Creates the dialog first, because the configure step
        /// ThreadPoolBoundHandleGetAsyncBeginInfo at 390 dereferences it. The returned string is
        /// only the default null.
        /// </summary>
        static string InternalPrimitiveTypeEIsCOMObject(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref OpenFileDialog dialog,
            ref string fileName,
            string filter,
            string title
            )
        {
            dialog = new OpenFileDialog();
            jumpTarget = 390;
            return default(string);
        }

        /// <summary>
        /// Deletes the instance's script folder and everything in it, then leaves with exitKind 1
        /// and handlerTarget 373.
        /// </summary>
        static void getIsCOMObjectsetAllowUnassigned(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            GH_DocumentContext context,
            CodeIDEBaseComponent instance,
            GH_Document doc
            )
        {
            // A recursive delete throws if the folder is missing or a file in it is in use. In
            // that case exitKind and handlerTarget are not set, and the exception reaches the
            // caller.
            Directory.Delete(instance.GetScriptFolderPath(), true);

            exitKind = 1;
            handlerTarget = 373;
        }

        /// <summary>
        /// Closes the tagged enumerator opened in IDLFLAGFLCIDTickCount and leaves with exitKind 5.
        /// </summary>
        static void KeyboardLayoutIdMissingMethodException(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<IGH_Param> list_InputConnections,
            ref List<IGH_Param> list_EditableInputs,
            ref List<IGH_Param> list_OutputConnections,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator taggedEnumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs item,
            ref IGH_Param param,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param param_Outputs,
            ref IGH_Param input,
            ref object state,
            bool flag,
            CodeIDEBaseComponent instance,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> taggedData
            )
        {
            taggedEnumerator.Dispose();

            exitKind = 5;
        }

        /// <summary>
        /// Output-group branch on whether variable parameters changed. Worked: true gives ((1) - 1)
        /// * -1 + 462 = 462, and false gives 463.
        /// </summary>
        static void AsyncWaitHandleIsNestedFamANDAssem(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref CodeIDEBaseComponent.AmdgetFinalStringMapped output,
            ref List<IGH_Param> list_Inputs,
            ref bool addToStart,
            ref int outputParamIndex,
            ref int[] outputOrder,
            ref object state,
            List<IGH_Param> list_Outputs,
            bool vParamsChanged,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = ((vParamsChanged ? 1 : 0) + -1) * -1 * 1 + 462;
        }

        /// <summary>
        /// Tests every CodeIDEBaseComponent in the document against the instance's
        /// IPersistFileContractReferenceAssemblyAttribute predicate; OfType skips all other
        /// document objects. Any match gives 12 and none gives 13, so an empty document gives 13.
        /// </summary>
        static void ArgRegSubKeyAbsentCreatePermanent(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            GH_Document doc
            )
        {
            jumpTarget = (Enumerable.Any(Enumerable.OfType<CodeIDEBaseComponent>(doc.Objects), instance.IPersistFileContractReferenceAssemblyAttribute) ? 0 : 1) * 1 + 12;
        }

        static void IsNumberTypeNameParser(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = ((File.Exists(identifiedFilePath) ? 1 : 0) + -1) * -1 * 1 + 90;
        }

        /// <summary>
        /// Component-loop body: Current must come after a MoveNext that returned true. Each
        /// component gets IReadOnlyListByteTokens(false), then the enumerator advances.
        /// </summary>
        static void setPositiveSigncancellationToken(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent instance,
            bool useDirtySolution
            )
        {
            componentEnumerator.Current.IReadOnlyListByteTokens(false);

            // Worked: another component gives -2 + 257 = 255 to repeat, and the end of the list
            // gives 257.
            jumpTarget = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
        }

        /// <summary>
        /// Fetches the owning document, then branches on whether there is one. The bool returned is
        /// only the default false.
        /// </summary>
        static bool EnforceJapaneseEraYearRangesMissingFieldException(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref object state,
            ref GH_Document doc,
            ref string authors,
            ref string uuidsCode,
            CodeIDEBaseComponent instance,
            ref string componentGuidStr
            )
        {
            // OnPingDocument gives null for a component that is not placed in a document.
            doc = instance.OnPingDocument();

            // Worked: a document gives 204 and null gives 205.
            jumpTarget = ((doc != null ? 1 : 0) + -1) * -1 * 1 + 204;
            return default(bool);
        }

        /// <summary>
        /// Expires compIn's solution with recompute set to true and ends with exitKind 0; the
        /// enumerator and comp are not read.
        /// </summary>
        static void ExportableCustom(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent comp,
            CodeIDEBaseComponent compIn
            )
        {
            compIn.ExpireSolution(true);

            exitKind = 0;
        }

        /// <summary>
        /// Removes the working file and ends with exitKind 0. File.Delete raises no error when the
        /// file itself is absent.
        /// </summary>
        static void ConcatSetProperty(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string workingFullPath,
            ref string packageVersion,
            ref string text,
            CodeIDEBaseComponent instance,
            string argument
            )
        {
            File.Delete(workingFullPath);

            exitKind = 0;
        }

        /// <summary>
        /// Registers the prepared input on the component, then branches on the result: true gives
        /// 447 and false gives 446.
        /// </summary>
        static void ObjectModeGetDeclaredProperty(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<IGH_Param> list_InputConnections,
            ref List<IGH_Param> list_EditableInputs,
            ref List<IGH_Param> list_OutputConnections,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator taggedEnumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs item,
            ref IGH_Param param,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param param_Outputs,
            ref IGH_Param input,
            ref object state,
            bool flag,
            CodeIDEBaseComponent instance,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> taggedData
            )
        {

            jumpTarget = ((instance.Params.RegisterInputParam(input) ? 1 : 0) * 1 + 446);
        }

        /// <summary>
        /// Ends with exitKind 0 and leaves the path, state and both watcher handlers as they are.
        /// </summary>
        static void EntryPointFlagsGetApplicationStateFilesystemLocation(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string workingFullPath,
            ref object state,
            ref FileSystemEventHandler changedHandler,
            ref RenamedEventHandler renamedHandler,
            CodeIDEBaseComponent instance
            )
        {
            exitKind = 0;
        }

        /// <summary>
        /// JSON-group loop body that clears PolicyExceptionEncryptValue and ScriptCode on each
        /// component in turn. Current must follow a MoveNext that returned true.
        /// </summary>
        static void GetCurrentThreadIdProcessMessageFinish(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref object state,
            ref string componentGuidStr,
            ref string documentGuidStr,
            ref string xRef,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement metadata,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent instance
            )
        {
            CodeIDEBaseComponent codeIDEBaseComponent = componentEnumerator.Current;
            codeIDEBaseComponent.PolicyExceptionEncryptValue = null;
            codeIDEBaseComponent.ScriptCode = null;

            // Worked: another component gives 345 to repeat, and the end of the list gives 347.
            jumpTarget = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 347;
        }

        /// <summary>
        /// Reads the current text, then compares normalised forms of the required text and the
        /// default instructions.
        /// </summary>
        static void getMinimumRequiredVersionSizeof(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string currentText,
            ref string defaultText,
            ref string spareText,
            CodeIDEBaseComponent instance,
            string accessError
            )
        {
            currentText = instance.SurrogateForCyclicalReferenceSerializableValueClasses();

            // A null accessError is normalised as an empty string. Both sides pass through the
            // same IsUsedUpMachinePolicyLevel call, so the ordinal comparison checks the
            // normalised forms.
            string requiredText = IsUsedUpMachinePolicyLevel(accessError ?? string.Empty);
            defaultText = IsUsedUpMachinePolicyLevel(instance.DefaultAgentInstructions);
            // Worked: equal texts give 184 + 0 = 184, and different ones give 184 + 3 = 187.
            jumpTarget = 184 + ((string.Equals(requiredText, defaultText, StringComparison.Ordinal) ? 0 : 1) * 3);
        }

        /// <summary>
        /// Ends with exitKind 0 and false.
        /// </summary>
        static bool DisallowPublisherPolicySafeHandleZeroOrMinusOneIsInvalid(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget
            )
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Retry counter for the pause step above. Worked: index2 0 becomes 1, and 1 &lt; 5 gives
        /// -17 + 248 = 231 to retry, while index2 4 becomes 5 and gives 248 to stop.
        /// </summary>
        static bool COREIOgetUserName(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref int index2,
            ref IEnumerator<string> enumerator,
            ref FileStream stream,
            ref bool result,
            CodeIDEBaseComponent instance
            )
        {
            int num = ++index2;
            jumpTarget = (num < 5 ? 1 : 0) * -17 + 248;
            return default(bool);
        }

        /// <summary>
        /// Branches on the document: non-null gives 149 and null gives 150. The list returned is
        /// only the default null; the real list comes from a later step such as
        /// TransliteratedEnglishISerializationSurrogate.
        /// </summary>
        static List<CodeIDEBaseComponent> AdjustGroupsSafeHashHandle(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref List<CodeIDEBaseComponent> comp,
            ref GH_Document doc,
            CodeIDEBaseComponent compIn
            )
        {
            jumpTarget = ((doc != null ? 1 : 0) + -1) * -1 * 1 + 149;
            return default(List<CodeIDEBaseComponent>);
        }

        /// <summary>
        /// Ends with exitKind 0 and false.
        /// </summary>
        static bool TryUpdateMetadataSectionManifestHashSize(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget
            )
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Unconditional step to 213; removeFromStart, text and name are not touched.
        /// </summary>
        static bool UniquesetWindowLeft(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref bool removeFromStart,
            ref string text,
            ref string name
            )
        {
            jumpTarget = 213;
            return default(bool);
        }

        /// <summary>
        /// Component-loop body that stores the current component in comp, then compares it with
        /// compIn.
        /// </summary>
        static void PARAMFLAGgetWrappedException(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent comp,
            CodeIDEBaseComponent compIn,
            GH_Document doc
            )
        {
            CodeIDEBaseComponent codeIDEBaseComponent = componentEnumerator.Current;
            comp = codeIDEBaseComponent;

            // The comparison is by reference. The same object gives 319, shared with the
            // unconditional step above, and any other object gives 318.
            jumpTarget = (comp == compIn ? 1 : 0) * 1 + 318;
        }

        /// <summary>
        /// Unconditional step to 164 without reading the error or path locals.
        /// </summary>
        static void FuncCultureInfo(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref object state,
            ref Guid requestingComponentGuid,
            ref string path,
            ref bool logEvent,
            ref AmbiguousMatchExceptiongetIsVerified info,
            ref Exception firstError,
            ref Exception secondError,
            ref Exception thirdError,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = 164;
        }

        /// <summary>
        /// Export-group branch on text content. Worked: non-null TextContent gives 93 and null
        /// gives 94.
        /// </summary>
        static void GenGcCallbackCreateFromUrl(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = ((file.TextContent != null ? 1 : 0) + -1) * -1 * 1 + 93;
        }

        /// <summary>
        /// Ends with exitKind 0 and does nothing with the document.
        /// </summary>
        static void getTryLengthSetGetMethod(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            GH_Document doc
            )
        {
            exitKind = 0;
        }

        /// <summary>
        /// Passes the text to a helper on CrossAppDomainMapGetLocalValue and ends with exitKind 0;
        /// the shared error value is not read.
        /// </summary>
        static void IFormatterDocType(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string text,
            ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved error,
            CodeIDEBaseComponent instance
            )
        {
            setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.ContainsNonCodeAccessPermissionsSparselyPopulatedArrayFragment(text);

            exitKind = 0;
        }

        /// <summary>
        /// Forwards the preview arguments to the instance's DrawViewportMeshes and ends with
        /// exitKind 0.
        /// </summary>
        static void HMACRIPEMDArrayListEnumerator(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            IGH_PreviewArgs args
            )
        {


            instance.DrawViewportMeshes(args);
            exitKind = 0;
        }

        /// <summary>
        /// Walks parts two entries at a time. Worked: with four parts, index 0 becomes 2, and 2
        /// &lt; 4 gives -4 + 497 = 493 to continue; index 2 then becomes 4 and gives 497 to stop.
        /// </summary>
        static string GetHostEvidencegetAbbreviatedDayNames(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string[] parts,
            ref int index,
            ref string language,
            string internalName
            )
        {
            int num = index + 2;
            index = num;
            jumpTarget = (num < parts.Length ? 1 : 0) * -4 + 497;
            return default(string);
        }

        /// <summary>
        /// Leaves with exitKind 3 and no handler target; the bool returned is only the default
        /// false.
        /// </summary>
        static bool InTypeCustomCountFlagStrongNameTokenFromPublicKey(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref int index2,
            ref IEnumerator<string> enumerator,
            ref FileStream stream,
            ref bool result2,
            CodeIDEBaseComponent instance
            )
        {
            exitKind = 3;

            return default(bool);
        }

        /// <summary>
        /// Returns a new list holding only compIn and ends with exitKind 0; doc and comp are not
        /// read.
        /// </summary>
        static List<CodeIDEBaseComponent> TransliteratedEnglishISerializationSurrogate(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref List<CodeIDEBaseComponent> comp,
            ref GH_Document doc,
            CodeIDEBaseComponent compIn
            )
        {
            var result = new List<CodeIDEBaseComponent> { compIn };
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Clears xRef before returning false with exitKind 0, so callers never see an older
        /// reference.
        /// </summary>
        static bool OneFindComponentsByDefinition(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref object state,
            ref GH_Document doc,
            ref string componentGuidStr,
            ref string documentGuidStr,
            CodeIDEBaseComponent instance,
            ref string xRef
            )
        {

            xRef = null;
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Calls cbSizeInstanceDBCSDecoder first, so the field test below sees any value it sets. A
        /// non-null setCursorLeftInTypeCustomCountFlag gives 285 and null gives 286.
        /// </summary>
        static void AttlistDeclBindToField(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance
            )
        {
            instance.cbSizeInstanceDBCSDecoder();

            jumpTarget = 285 + ((instance.setCursorLeftInTypeCustomCountFlag != null ? 0 : 1) * 1);
        }

        /// <summary>
        /// Saves the current ClippingBox in previousBox before asking for a script box. Both boxes
        /// travel back through the ref locals, not the default return value.
        /// </summary>
        static BoundingBox cPropertiesToSetDisableReplacementCustomCulture(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref BoundingBox previousBox,
            ref BoundingBox scriptBox,
            CodeIDEBaseComponent instance
            )
        {
            previousBox = instance.ClippingBox;

            // Worked: a script box found gives 131 and none found gives 132.
            jumpTarget = 131 + ((instance.TryGetScriptClippingBox(out scriptBox) ? 0 : 1) * 1);
            return default(BoundingBox);
        }

        /// <summary>
        /// Compares the two components by RuntimeGuid: equal gives 473 and different gives 474. The
        /// bool returned is only the default false.
        /// </summary>
        static bool UnrestrictedIsolatedStoragePasswordDeriveBytes(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            CodeIDEBaseComponent instance,
            CodeIDEBaseComponent comp
            )
        {

            jumpTarget = 473 + ((instance.RuntimeGuid == comp.RuntimeGuid ? 0 : 1) * 1);
            return default(bool);
        }

        /// <summary>
        /// Branches on SetLocalSignatureSurrogateHashtable: null gives 290 and set gives 291.
        /// </summary>
        static void StrongNameIdentityPermissionIReadOnlyList(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref IsLoggingkey input,
            ref object state,
            ref string categoryID,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = 290 + ((instance.SetLocalSignatureSurrogateHashtable == null ? 0 : 1) * 1);
        }

        /// <summary>
        /// Export-group branch on whether the extension is in txtExts. A listed extension gives 41
        /// and any other gives 42.
        /// </summary>
        static bool IsMethodSpecLatinEncoding(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref object state,
            ref Guid requestingComponentGuid,
            ref string[] paths,
            ref string exportFile,
            ref int branch,
            ref FileContentInfo file,
            ref Exception readError,
            ref int max,
            ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI entry,
            ref string[] extensions,
            ref int position,
            ref string folderPath,
            ref string extension,
            ref string destinationFilePath,
            ref string baseName,
            ref string identifiedFileName,
            ref byte[] binaryContent,
            ref Exception writeError,
            GH_IWriter writer,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = 41 + ((txtExts.Contains(extension) ? 0 : 1) * 1);
            return default(bool);
        }

        /// <summary>
        /// Creates a fresh key and attaches the instance to it, then branches on
        /// ArrayListEnumeratorPerformanceData: true gives 289 and false gives 288.
        /// </summary>
        static void TypeLoadExceptionHolderAgePendingBuffersResults(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref IsLoggingkey input,
            ref object state,
            ref string categoryID,
            CodeIDEBaseComponent instance
            )
        {
            IsLoggingkey loggingKey = new IsLoggingkey();
            input = loggingKey;
            input.getMethodSignatureIsSingleByte = instance;
            jumpTarget = 288 + ((instance.ArrayListEnumeratorPerformanceData() ? 1 : 0) * 1);
        }

        /// <summary>
        /// Reorders the output parameters by outputOrder and ends with exitKind 0.
        /// </summary>
        static void DMRegisterForFullGCNotification(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref CodeIDEBaseComponent.AmdgetFinalStringMapped output,
            ref List<IGH_Param> list_Inputs,
            ref bool addToStart,
            ref int outputParamIndex,
            ref int[] outputOrder,
            ref object state,
            List<IGH_Param> list_Outputs,
            bool vParamsChanged,
            CodeIDEBaseComponent instance
            )
        {
            instance.Params.SortOutput(outputOrder);

            exitKind = 0;
        }

        /// <summary>
        /// Branches on succeeded: true gives 360 and false gives 359, the reverse of the usual
        /// pattern where true takes the lower target.
        /// </summary>
        static void TXNEnabledForAnyListener(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            ref string folderPath,
            ref bool flag,
            ref bool succeeded,
            ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved error,
            CodeIDEBaseComponent instance
            )
        {
            jumpTarget = 359 + ((succeeded ? 1 : 0) * 1);
        }

        /// <summary>
        /// Configures the dialog made in InternalPrimitiveTypeEIsCOMObject and shows it modally,
        /// which blocks the calling thread until it closes.
        /// </summary>
        static string ThreadPoolBoundHandleGetAsyncBeginInfo(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref OpenFileDialog dialog,
            ref string fileName,
            string filter,
            string title
            )
        {

            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory makes the dialog put back the process's current directory after it
            // closes.
            dialog.RestoreDirectory = true;
            // Worked: OK gives ((1) - 1) * -1 + 391 = 391, and Cancel or any other result gives
            // 392.
            jumpTarget = 391 + (((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1);
            return default(string);
        }

        static void ReadAllLinesISymbolDocument(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref string folderPath,
            ref List<FileContentInfo>.Enumerator fileEnumerator,
            ref FileContentInfo file,
            ref object fileState,
            ref string baseName,
            ref string identifiedFileName,
            ref string identifiedFilePath,
            ref string sourceFilePath,
            ref string destinationFilePath,
            CodeIDEBaseComponent instance
            )
        {
            // WriteAllBytes replaces any existing file at identifiedFilePath. It throws if the
            // folder is missing, so the folder steps must run first.
            File.WriteAllBytes(identifiedFilePath, file.BinaryContent);

            jumpTarget = 107;
        }

        /// <summary>
        /// Component-loop exit step that leaves with exitKind 3 and handlerTarget 269; the
        /// enumerator and comp are not read.
        /// </summary>
        static void TypeUnloadedExceptionExitCode(
            ref int jumpTarget,
            ref int exitKind,
            ref int handlerTarget,
            Exception e,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent comp,
            CodeIDEBaseComponent compIn
            )
        {

            exitKind = 3;
            handlerTarget = 269;
        }

    }
}
