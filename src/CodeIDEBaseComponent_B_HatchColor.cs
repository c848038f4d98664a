/*
 * Helper steps for one partial class of CodeIDEBaseComponent, a Grasshopper component. They cover
 * the file dialog, script files and folders, JSON text, parameter definitions, viewport drawing,
 * clipping boxes and the context menu. Every method is static and takes `state`, `leaveKind` and
 * `leaveTarget` by reference, and does one short step. It then either writes a new `state` number
 * or writes `leaveKind` (sometimes with `leaveTarget`). Working values such as enumerators, paths,
 * dialogs and parsed documents also pass by reference, so a value set in one step is still there
 * in the next. Most branches pick the next `state` with `(condition ? a : b) * k + base`, so each
 * test yields one of two fixed numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Rhino.Geometry;
using Grasshopper.Kernel;
using GH_IO.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Takes the path the user picked from `dialog.FileName` and writes it into `selectedPath`,
        /// which is the real output. The returned string is only `default`. It shares its exit pair
        /// (4, 396) with setXmlNamespacegetAreAccessRulesProtected, so both dialog outcomes leave
        /// through the same target.
        /// </summary>
        private static string ThrowOnUnmappableCharMaskISTOREENUMASSEMBLIESFLAGS(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref OpenFileDialog dialog,
            ref string selectedPath,
            string title,
            string filter)
        {
            selectedPath = dialog.FileName;
            leaveKind = 4;
            leaveTarget = 396;
            return default(string);
        }

        /// <summary>
        /// Runs `getMethodPrivilegeName` on the single component given, rather than on each
        /// component in a list. The Guid, key and flag parameters are not read here.
        /// </summary>
        private static void asyncResultIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            Guid runtimeGuid,
            string scriptKey,
            bool restoreContent,
            bool option)
        {
            component.getMethodPrivilegeName();
            leaveKind = 0;
        }

        /// <summary>
        /// Writes no `state`; it only sets the exit pair (4, 322) for the component-list loop that
        /// MulISOModes advances.
        /// </summary>
        private static void TimeoutHelperSetAllDateTimePatterns(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent currentComponent,
            CodeIDEBaseComponent component,
            GH_Document document)
        {
            leaveKind = 4;
            leaveTarget = 322;
        }

        /// <summary>
        /// Removes the file at `filePath`. `File.Delete` does not throw when the file is already
        /// gone, but it does throw for an invalid path, a missing directory or a locked file.
        /// `secondPath`, `thirdPath` and `text` are not touched in this step.
        /// </summary>
        private static void AceFlagsSetCompressedStack(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string filePath,
            ref string secondPath,
            ref string thirdPath,
            CodeIDEBaseComponent component,
            string text)
        {
            File.Delete(filePath);
            leaveKind = 0;
        }

        private static void NullableCMSFILEHASHALGORITHMSHA(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string filePath,
            ref string secondPath,
            ref string thirdPath,
            CodeIDEBaseComponent component,
            string text)
        {
            // Existence test on `filePath`. A file that exists gives 0*1+185 = 185, and a missing
            // one gives 1*1+185 = 186.
            state = ((File.Exists(filePath) ? 0 : 1) * 1 + 185);
        }

        /// <summary>
        /// Resets `box` to `BoundingBox.Empty` and returns false, so the caller is left with an
        /// invalid box and a failed result rather than stale bounds.
        /// </summary>
        private static bool DXNNNEnableJITcompileTracking(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref Rhino.Geometry.BoundingBox box)
        {
            box = Rhino.Geometry.BoundingBox.Empty;
            bool result = false;
            leaveKind = 0;
            return result;
        }

        /// <summary>
        /// Starts a `Process` for `fileName` and `arguments` through the static
        /// `StatusgetNaNSymbol` helper and returns it to the caller.
        /// </summary>
        private static Process getUseAttributegetRFCPattern(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            string fileName,
            string arguments)
        {
            // `TryParseAddAuditRule` runs on the component first, so anything it changes on the
            // component is already in place when the process is created.
            component.TryParseAddAuditRule();
            Process result = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.IsUdtReturnReleaseMutex.StatusgetNaNSymbol(component, fileName, arguments);
            leaveKind = 0;
            return result;
        }

        /// <summary>
        /// Resets the shared `counter` to zero before jumping to step 247. The stream, line
        /// enumerator and `result` are passed along unchanged, and the returned bool is only
        /// `default`.
        /// </summary>
        private static bool getHashNameSparseFile(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref int counter,
            ref IEnumerator<string> lineEnumerator,
            ref FileStream stream,
            ref bool result,
            CodeIDEBaseComponent component)
        {
            int num = 0;
            counter = num;
            state = 247;
            return default(bool);
        }

        /// <summary>
        /// Handles a `FileSystemEventArgs` callback by writing only `leaveKind`. It does not read
        /// the closure or the event data.
        /// </summary>
        private static void TargetMethodsReadAttributes(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref CodeIDEBaseComponent.IsCaseInsensitiveMachine closure,
            CodeIDEBaseComponent component,
            FileSystemEventArgs e)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Picks the next step by whether the script's own clipping box is usable. A valid
        /// `scriptBox` gives 1*1+132 = 133 and an invalid one gives 132. The returned box is only
        /// `default`; the boxes travel by reference.
        /// </summary>
        private static BoundingBox FileAssociationEntryBinaryAssembly(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref Rhino.Geometry.BoundingBox baseBox,
            ref Rhino.Geometry.BoundingBox scriptBox,
            CodeIDEBaseComponent component)
        {
            state = ((scriptBox.IsValid ? 1 : 0) * 1 + 132);
            return default(BoundingBox);
        }

        /// <summary>
        /// JSON-loading group. This step only writes `leaveKind` = 4 and leaves `state` and
        /// `leaveTarget` as they were, which ends the step without reading any of the JSON values.
        /// </summary>
        private static void NotApplicableTrackResurrection(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref object syncObject,
            ref string firstText,
            ref string secondText,
            ref string jsonText,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            leaveKind = 4;
        }

        /// <summary>
        /// Settings-check group. It finishes the step with `leaveKind` only, so `folderPath`,
        /// `isValidPath`, `isAvailable` and `settings` keep the values
        /// ThreadPoolDequeueWorkObjectSEHException may have put in them.
        /// </summary>
        private static void TupleExtensionsVerificationException(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string folderPath,
            ref bool isValidPath,
            ref bool isAvailable,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert settings,
            CodeIDEBaseComponent component)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Null guard before WSTRBufferMarshalerremoveCancelKeyPress filters
        /// `NodeKeyValueEnumeratorConstructorCallMessage` with LINQ `Where`, which throws
        /// `ArgumentNullException` on a null source. Non-null gives 419 and null gives 418.
        /// </summary>
        private static void WillNotCorruptStateContextAttributes(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> firstDefinitions,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> secondDefinitions,
            CodeIDEBaseComponent component)
        {
            state = ((component.NodeKeyValueEnumeratorConstructorCallMessage != null ? 1 : 0) * 1 + 418);
        }

        /// <summary>
        /// Parameter-matching group. It reads the parameter the enumerator is on and branches on
        /// direction: `isInput` true gives 445 and false gives 444. `paramEnumerator.Current` is
        /// only meaningful after a `MoveNext` that returned true.
        /// </summary>
        private static void DeclaredNestedTypesAddHostEvidence(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<IGH_Param> firstParams,
            ref List<IGH_Param> secondParams,
            ref List<IGH_Param> thirdParams,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator definitionEnumerator,
            ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed definitionClosure,
            ref IGH_Param matchedParam,
            ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param candidateParam,
            ref IGH_Param currentParam,
            ref object syncObject,
            bool isInput,
            CodeIDEBaseComponent component,
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> definitions)
        {
            IGH_Param v = paramEnumerator.Current;
            currentParam = v;
            state = ((isInput ? 1 : 0) * 1 + 444);
        }

        /// <summary>
        /// Gate on the script folder. When `ScriptFolderPathExist()` is true the result is 0*2+369
        /// = 369; when false it is 1*2+369 = 371. The multiplier 2 skips the step in between.
        /// </summary>
        private static void AllowLeadingSignGlobalResourceContextBestFitCultureInfo(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            GH_DocumentContext context,
            CodeIDEBaseComponent component,
            GH_Document document)
        {
            state = ((component.ScriptFolderPathExist() ? 0 : 1) * 2 + 369);
        }

        /// <summary>
        /// Scans the component list for this component. `currentComponent` is kept by reference so
        /// later steps see it. Being the same instance as `component` (reference equality) gives
        /// 309, and any other instance gives 308.
        /// </summary>
        private static void GetObjectParamsetTarget(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent> components,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent currentComponent,
            ref string text,
            CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = componentEnumerator.Current;
            currentComponent = current;
            state = ((currentComponent == component ? 1 : 0) * 1 + 308);
        }

        /// <summary>
        /// Loop test for the file list. A true `MoveNext()` gives 1*(-22)+108 = 86, which goes back
        /// to the loop body; reaching the end gives 108. `fileEnumerator` must be passed by
        /// reference for its position to carry over between calls.
        /// </summary>
        private static void DivUnGetInteropTypeFromXmlElement(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref string folderPath,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,
            ref CodeIDEBaseComponent.FileContentInfo currentFile,
            ref object syncObject,
            ref string filePath,
            ref string fileName,
            ref string content,
            ref string currentContent,
            ref string text,
            CodeIDEBaseComponent component)
        {
            state = ((fileEnumerator.MoveNext() ? 1 : 0) * -22 + 108);
        }

        /// <summary>
        /// Parameter-matching group. It jumps straight to step 438 without reading any parameters.
        /// </summary>
        private static void getIsTerminatingRuntimePropertyInfo(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<IGH_Param> firstParams,
            ref List<IGH_Param> secondParams,
            ref List<IGH_Param> thirdParams,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator definitionEnumerator,
            ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed definitionClosure,
            ref IGH_Param matchedParam,
            ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param candidateParam,
            ref IGH_Param currentParam,
            ref object syncObject,
            bool isInput,
            CodeIDEBaseComponent component,
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> definitions)
        {
            state = 438;
        }

        /// <summary>
        /// Null check on the dialog before it is used. A non-null `dialog` gives 394 and a null one
        /// gives 395, so no member of a null dialog is touched.
        /// </summary>
        private static string IAKerbSmartCardLogon(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref OpenFileDialog dialog,
            ref string selectedPath,
            string title,
            string filter)
        {
            state = ((dialog != null ? 0 : 1) * 1 + 394);
            return default(string);
        }

        /// <summary>
        /// Splits the definitions in `NodeKeyValueEnumeratorConstructorCallMessage` into two new
        /// lists with two different predicates. `ToList` makes copies, so later changes to the
        /// source do not affect them. The first list goes to `IsParamDefgetIsNeutralCulture` with
        /// false and the second with true, in that order. The lists are also kept in the ref
        /// parameters for later steps.
        /// </summary>
        private static void WSTRBufferMarshalerremoveCancelKeyPress(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> firstDefinitions,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> secondDefinitions,
            CodeIDEBaseComponent component)
        {
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = component.NodeKeyValueEnumeratorConstructorCallMessage.Where(CodeIDEBaseComponent.IEnumIDENTITYATTRIBUTELoaderInformation.GetValueTab.IntPtrTypeInfoHasNeutralResources).ToList();
            firstDefinitions = result;
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result2 = component.NodeKeyValueEnumeratorConstructorCallMessage.Where(CodeIDEBaseComponent.IEnumIDENTITYATTRIBUTELoaderInformation.GetValueTab.SafeCspHandleCosh).ToList();
            secondDefinitions = result2;
            component.IsParamDefgetIsNeutralCulture(firstDefinitions, false);
            component.IsParamDefgetIsNeutralCulture(secondDefinitions, true);
            leaveKind = 0;
        }

        /// <summary>
        /// Calls `BadDataGetCorrespondingKind` on the owning component once, after the
        /// component-list loop, and then writes only `leaveKind`.
        /// </summary>
        private static void NativeNationalsetReadTimeout(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component,
            bool flag)
        {
            component.BadDataGetCorrespondingKind();
            leaveKind = 0;
        }

        /// <summary>
        /// Component-scan group. It jumps to step 309 without reading the enumerator or the text.
        /// </summary>
        private static void ShortInlineVarMethodCodeType(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent> components,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent currentComponent,
            ref string text,
            CodeIDEBaseComponent component)
        {
            state = 309;
        }

        /// <summary>
        /// Does no work on the component and only writes `leaveKind`.
        /// </summary>
        private static void IntSupportsLastError(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Re-initialises the component for a new runtime Guid and script key. `ConvRgetTask` is
        /// read before anything changes, because both the optional `ChildAssemblyRef(null)` call
        /// and the final branch depend on it. `EndAllProcess` runs before the identity fields are
        /// replaced. A null `scriptKey` is stored as an empty string. The three cached values are
        /// cleared so no earlier script's data remains.
        /// </summary>
        private static void getOpcodeNoOptimization(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            Guid runtimeGuid,
            string scriptKey,
            bool restoreContent,
            bool option)
        {
            bool wasActive = component.ConvRgetTask;
            if (wasActive)
                component.ChildAssemblyRef(null);
            component.EndAllProcess();
            component.RuntimeGuid = runtimeGuid;
            component.IsFromThisProcessSyncSortedList = (scriptKey ?? string.Empty);
            component.setOpcodegetActivityOptions = null;
            component.ScriptCode = null;
            component.getLinuxsetAssemblyFormat = null;
            component.Message = component.ScriptName;
            // `AssemblyReferenceSectionIMPLTYPEFLAGS` is false only while
            // `RestoreDeserialisedFileContent` runs. It is true for `EnsureScriptFiles` and every
            // later call, whether or not a restore happened.
            if (restoreContent)
            {
                component.AssemblyReferenceSectionIMPLTYPEFLAGS = false;
                component.RestoreDeserialisedFileContent();
            }
            component.AssemblyReferenceSectionIMPLTYPEFLAGS = true;
            component.EnsureScriptFiles();
            component.OptionalAttributeGO(option);
            component.OrdinalComparerActivationListener();
            // Branches on the value read at entry, not the current one. A component that was
            // active gives 172 and one that was not gives 173.
            state = ((wasActive ? 0 : 1) * 1 + 172);
        }

        /// <summary>
        /// Existence test before reading script content into `content`. An existing `filePath`
        /// gives 178 and a missing one gives 179, so a missing file is handled on its own path
        /// rather than through a read exception.
        /// </summary>
        private static string GetFieldFromHandleAppDomainUnloadedException(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref string filePath,
            ref string content,
            ref Exception error,
            ref object syncObject,
            CodeIDEBaseComponent component)
        {
            state = ((File.Exists(filePath) ? 0 : 1) * 1 + 178);
            return default(string);
        }

        /// <summary>
        /// Returns false and writes only `leaveKind`, taking no input.
        /// </summary>
        private static bool ThrowExceptionForHRAppDomainHandle(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget)
        {
            bool result = false;
            leaveKind = 0;
            return result;
        }

        /// <summary>
        /// JSON-loading group. It sets the exit pair (6, 353) and does no parsing.
        /// </summary>
        private static void AssertBuiltinPreWindowsCompatibleAccessSid(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref object syncObject,
            ref string firstText,
            ref string secondText,
            ref string jsonText,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            leaveKind = 6;
            leaveTarget = 353;
        }

        /// <summary>
        /// Loop body over the document's components. It calls `getMethodPrivilegeName` on each
        /// `currentComponent` and then advances. With another item the result is 1*(-3)+320 = 317,
        /// back into the loop; at the end it is 320.
        /// </summary>
        private static void MulISOModes(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            ref CodeIDEBaseComponent currentComponent,
            CodeIDEBaseComponent component,
            GH_Document document)
        {
            currentComponent.getMethodPrivilegeName();
            state = ((componentEnumerator.MoveNext() ? 1 : 0) * -3 + 320);
        }

        /// <summary>
        /// Branches on the script key. An empty or null `IsFromThisProcessSyncSortedList` gives 370
        /// and a non-empty one gives 371.
        /// </summary>
        private static void ConstructionLevelActivatorgetLowestBreakIteration(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            GH_DocumentContext context,
            CodeIDEBaseComponent component,
            GH_Document document)
        {
            state = ((string.IsNullOrEmpty(component.IsFromThisProcessSyncSortedList) ? 0 : 1) * 1 + 370);
        }

        /// <summary>
        /// Returns false and writes only `leaveKind`, taking no input.
        /// </summary>
        private static bool DynamicResolverFormattableString(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget)
        {
            bool result = false;
            leaveKind = 0;
            return result;
        }

        /// <summary>
        /// JSON-loading group. It moves on to step 341 without touching the parsed values.
        /// </summary>
        private static void LSAOBJECTATTRIBUTESbufferSize(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref object syncObject,
            ref string firstText,
            ref string secondText,
            ref string jsonText,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            state = 341;
        }

        /// <summary>
        /// Tests whether `setOpcodegetActivityOptions` is already set. Non-null gives 410 and null
        /// gives 409.
        /// </summary>
        private static void EtwSelfDescribingEventFormatTimeSpanResult(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime provider,
            ref object syncObject,
            CodeIDEBaseComponent component)
        {
            state = ((component.setOpcodegetActivityOptions != null ? 1 : 0) * 1 + 409);
        }

        /// <summary>
        /// Tries the script's own viewport mesh drawing first. Success gives 138 and failure gives
        /// 137.
        /// </summary>
        private static void getLeaseManagerPollTimesetLongTimePattern(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            IGH_PreviewArgs args)
        {
            state = ((component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137);
        }

        /// <summary>
        /// Loop body that clears `setOpcodegetActivityOptions` and `ScriptCode` on each listed
        /// component, not only on `component`. Another item gives 1*(-2)+347 = 345; the end of the
        /// list gives 347.
        /// </summary>
        private static void IsUnrestrictedEmptySafeHandle(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref object syncObject,
            ref string firstText,
            ref string secondText,
            ref string jsonText,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = componentEnumerator.Current;
            current.setOpcodegetActivityOptions = null;
            current.ScriptCode = null;
            state = ((componentEnumerator.MoveNext() ? 1 : 0) * -2 + 347);
        }

        /// <summary>
        /// File-watcher setup group. When `WorkItemIsSealed()` is true the result is 274 and when
        /// false it is 275. The folder path and handlers are carried by reference for the following
        /// steps.
        /// </summary>
        private static void CompareOptionsWindowClassHostDll(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string folderPath,
            ref object syncObject,
            ref FileSystemEventHandler changedHandler,
            ref RenamedEventHandler renamedHandler,
            CodeIDEBaseComponent component)
        {
            state = ((component.WorkItemIsSealed() ? 0 : 1) * 1 + 274);
        }

        /// <summary>
        /// Component-list group. It only sets the exit pair (3, 259).
        /// </summary>
        private static void ReleaseTLibAttrNumberDecimalDigits(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component,
            bool flag)
        {
            leaveKind = 3;
            leaveTarget = 259;
        }

        /// <summary>
        /// Asks `provider` for text keyed by the component's `RuntimeCompatibilityAttributeJ`. A
        /// null, empty or whitespace result gives 19, and any visible text gives 18.
        /// </summary>
        private static void RijndaelInTypeChainFlag(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime provider,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture entry,
            ref string text,
            CodeIDEBaseComponent component)
        {
            string result = provider.CheckSumAlgorithmIdgetIV(component.RuntimeCompatibilityAttributeJ);
            text = result;
            state = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 18);
        }

        /// <summary>
        /// Uses the base `DrawViewportMeshes` for these preview arguments and then writes only
        /// `leaveKind`.
        /// </summary>
        private static void getProgIdRSA(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            IGH_PreviewArgs args)
        {
            component.DrawViewportMeshes(args);
            leaveKind = 0;
        }

        /// <summary>
        /// Resolves the script folder path and runs two checks on it, storing both results. The
        /// branch depends only on `isValidPath`: valid gives 1*2+358 = 360 and invalid gives 358.
        /// `isAvailable` stays available to later steps.
        /// </summary>
        private static void ThreadPoolDequeueWorkObjectSEHException(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string folderPath,
            ref bool isValidPath,
            ref bool isAvailable,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert settings,
            CodeIDEBaseComponent component)
        {
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            bool result = GhostWriter.getScheduledExclusivelprgscode.AtCDataTYPEFLAGFAPPOBJECT.IsValidTokenClassSemanticsMask(folderPath);
            isValidPath = result;
            bool result2 = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AceTypeFileSystemEnumerableIterator.setNoPromptgetIsSingleByte(folderPath);
            isAvailable = result2;
            state = ((isValidPath ? 1 : 0) * 2 + 358);
        }

        /// <summary>
        /// Parses `jsonText` with default `JsonDocumentOptions`, so comments and trailing commas
        /// are rejected. Malformed text makes `JsonDocument.Parse` throw a `JsonException`. The
        /// `JsonDocument` is disposable and is handed out through the `document` parameter, so
        /// whoever holds it must dispose it.
        /// </summary>
        private static void MethodTokenCMSTIMEUNITTYPEMONTHS(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref object syncObject,
            ref string firstText,
            ref string secondText,
            ref string jsonText,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            string strCurrent = jsonText;
            options = default(JsonDocumentOptions);
            JsonDocument result = JsonDocument.Parse(strCurrent, options);
            document = result;
            state = 331;
        }

        /// <summary>
        /// Clears `selectedPath` to null and leaves through the same pair (4, 396) as
        /// ThrowOnUnmappableCharMaskISTOREENUMASSEMBLIESFLAGS. The caller therefore tells the
        /// outcomes apart by the path, not by the exit.
        /// </summary>
        private static string setXmlNamespacegetAreAccessRulesProtected(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref OpenFileDialog dialog,
            ref string selectedPath,
            string title,
            string filter)
        {
            string text = null;
            selectedPath = text;
            leaveKind = 4;
            leaveTarget = 396;
            return default(string);
        }

        /// <summary>
        /// Records the component's own `ClippingBox` in `baseBox` and then tries to get the
        /// script's box into `scriptBox`. Success gives 131 and failure gives 132.
        /// </summary>
        private static BoundingBox RegistryValueKindDesignerNamespaceResolveEventArgs(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref Rhino.Geometry.BoundingBox baseBox,
            ref Rhino.Geometry.BoundingBox scriptBox,
            CodeIDEBaseComponent component)
        {
            BoundingBox bB = component.ClippingBox;
            baseBox = bB;
            state = ((component.TryGetScriptClippingBox(out scriptBox) ? 0 : 1) * 1 + 131);
            return default(BoundingBox);
        }

        /// <summary>
        /// Part of reading the component back through `GH_IReader`. It copies `storedValue` into
        /// `RuntimeCompatibilityAttributeJ` and branches on it: blank or null gives 64 and real
        /// text gives 65. Nearly all the other reader state passes through untouched.
        /// </summary>
        private static bool getLevelWindow(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref string text,
            ref object syncObject,
            ref Guid storedGuid,
            ref int firstCount,
            ref int secondCount,
            ref DefaultInterpolatedStringHandler firstBuilder,
            ref string firstText,
            ref string secondText,
            ref System.DateTime timestamp,
            ref bool flag,
            ref DefaultInterpolatedStringHandler secondBuilder,
            ref DefaultInterpolatedStringHandler thirdBuilder,
            ref DefaultInterpolatedStringHandler fourthBuilder,
            ref DefaultInterpolatedStringHandler fifthBuilder,
            ref byte[] data,
            ref Exception error,
            ref DefaultInterpolatedStringHandler sixthBuilder,
            ref string thirdText,
            ref string storedValue,
            GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            component.RuntimeCompatibilityAttributeJ = storedValue;
            state = ((string.IsNullOrWhiteSpace(component.RuntimeCompatibilityAttributeJ) ? 0 : 1) * 1 + 64);
            return default(bool);
        }

        /// <summary>
        /// Checks whether a runtime Guid has been assigned. `Guid.Empty` gives 5 and any other
        /// value gives 6.
        /// </summary>
        private static void CANOFsetApplicationName(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            GH_Document document)
        {
            state = ((component.RuntimeGuid == Guid.Empty ? 0 : 1) * 1 + 5);
        }

        /// <summary>
        /// Component-list group that only writes `leaveKind`.
        /// </summary>
        private static void ProgIdAttributeIsLcid(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component,
            bool flag)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Runs `BadDataGetCorrespondingKind` before setting the exit pair (6, 354), so the call
        /// happens even on this exit path.
        /// </summary>
        private static void IsUpperAccountControllersSid(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref object syncObject,
            ref string firstText,
            ref string secondText,
            ref string jsonText,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            component.BadDataGetCorrespondingKind();
            leaveKind = 6;
            leaveTarget = 354;
        }

        /// <summary>
        /// Builds the context menu. The component's extra items are appended first and a separator
        /// after them. `getFrameworkNamegetCurrentRegion()` gives a count: above zero leads to 70,
        /// and zero or below leads to 69.
        /// </summary>
        private static void CMSCOMSERVERFLAGEventProviderWriter(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref int count,
            ref DefaultInterpolatedStringHandler builder,
            ref object syncObject,
            ref string text,
            ref ToolStripMenuItem firstItem,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime provider,
            ref ToolStripMenuItem secondItem,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture>.Enumerator entryEnumerator,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture entry,
            ref CodeIDEBaseComponent.StreamWriterBufferedDataLostLeaveS closure,
            ref bool flag,
            CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            component.AppendAdditionalComponentMenuItems(menu);
            GH_DocumentObject.Menu_AppendSeparator(menu);
            int num = component.getFrameworkNamegetCurrentRegion();
            count = num;
            state = ((count > 0) ? 1 : 0) * 1 + 69;
        }

        /// <summary>
        /// Text-parsing group that writes only `leaveKind`. `lines`, `index`, `parts` and the other
        /// text slots keep their values.
        /// </summary>
        private static void MethodTokengetIV(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref string text,
            ref object syncObject,
            ref string[] lines,
            ref int index,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage info,
            ref string[] parts,
            ref int partIndex,
            ref string firstText,
            ref string secondText,
            ref string thirdText,
            ref string fourthText,
            ref string fifthText,
            ref byte[] data,
            ref Exception error,
            CodeIDEBaseComponent component)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Dialog group. It writes `leaveKind` = 3 with no dispose call and leaves `selectedPath`
        /// unchanged.
        /// </summary>
        private static string ClassTypeReadAllLines(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref OpenFileDialog dialog,
            ref string selectedPath,
            string title,
            string filter)
        {
            leaveKind = 3;
            return default(string);
        }

        /// <summary>
        /// Applies a definition to the parameter that matched it. The parameter is first removed
        /// from `firstParams`, so it cannot be matched twice. The definition's `Name` goes into
        /// both `Name` and `NickName`, a null `Description` becomes an empty string, and `Access`
        /// is copied as is. `isInput` then gives 429 or 428.
        /// </summary>
        private static void TryUpdateUIntPtrArrayTypeInfo(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref List<IGH_Param> firstParams,
            ref List<IGH_Param> secondParams,
            ref List<IGH_Param> thirdParams,
            ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator definitionEnumerator,
            ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed definitionClosure,
            ref IGH_Param matchedParam,
            ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param candidateParam,
            ref IGH_Param currentParam,
            ref object syncObject,
            bool isInput,
            CodeIDEBaseComponent component,
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> definitions)
        {
            firstParams.Remove(matchedParam);
            matchedParam.Name = definitionClosure.SharedStaticsDependentOSMetadataBuildNumber.Name;
            matchedParam.NickName = definitionClosure.SharedStaticsDependentOSMetadataBuildNumber.Name;
            matchedParam.Description = (definitionClosure.SharedStaticsDependentOSMetadataBuildNumber.Description ?? string.Empty);
            matchedParam.Access = definitionClosure.SharedStaticsDependentOSMetadataBuildNumber.Access;
            state = ((isInput ? 1 : 0) * 1 + 428);
        }

        /// <summary>
        /// Does no work with the document and only writes `leaveKind`.
        /// </summary>
        private static void ISOgetAsyncDelegate(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            CodeIDEBaseComponent component,
            GH_Document document)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Ends the file-list loop by disposing `fileEnumerator` before leaving with kind 4.
        /// </summary>
        private static void JustificationTypeNameBuilder(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref string folderPath,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,
            ref CodeIDEBaseComponent.FileContentInfo currentFile,
            ref object syncObject,
            ref string filePath,
            ref string fileName,
            ref string content,
            ref string currentContent,
            ref string text,
            CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            leaveKind = 4;
        }

        /// <summary>
        /// Settings-check group that only writes `leaveKind`.
        /// </summary>
        private static void DomainManagerAssemblyReferenceDependentAssemblySupportUrl(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string folderPath,
            ref bool isValidPath,
            ref bool isAvailable,
            ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert settings,
            CodeIDEBaseComponent component)
        {
            leaveKind = 0;
        }

        /// <summary>
        /// Loop test over the split lines. While `index` is below `lines.Length` the result is
        /// 1*(-4)+497 = 493; once they are equal it is 497. An empty array goes straight to 497.
        /// </summary>
        private static string GetExecutingAssemblyWrite(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            ref string[] lines,
            ref int index,
            ref string line,
            string text)
        {
            state = ((index < lines.Length ? 1 : 0) * -4 + 497);
            return default(string);
        }

        /// <summary>
        /// Disposes the dialog and then writes `leaveKind` = 3, the same kind ClassTypeReadAllLines
        /// uses without disposing.
        /// </summary>
        private static string ImpersonationgetTypeName(
            ref int state,
            ref int leaveKind,
            ref int leaveTarget,
            Exception caughtException,
            ref OpenFileDialog dialog,
            ref string selectedPath,
            string title,
            string filter)
        {
            dialog.Dispose();
            leaveKind = 3;
            return default(string);
        }
    }
}
