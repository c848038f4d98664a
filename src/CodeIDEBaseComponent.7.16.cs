/*
 * Holds static step routines for a component that runs its work as a numbered sequence of steps.
 * Each routine does one small piece of work on the component, document, file or parameter data it
 * is given, then writes the next step number into state, or sets handlerAction (sometimes with
 * resumeState) for the caller to act on. Branches are written as arithmetic: a condition becomes 0
 * or 1 and is scaled onto a base step number. Values passed by ref carry over between steps, so a
 * later step relies on an earlier one having filled them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Linq;
using System.Collections;
using System.Threading;
using NuGet.Packaging;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using NuGet.Packaging.Core;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores the document's RuntimeID on the component in MonthNamesGetHeaders and moves to
        /// step 201. The returned bool is always false, so callers must follow state rather than
        /// the return value. The message, title and builder refs are not touched here.
        /// </summary>
        private static bool MakeByRefTypegetAutoFlush(ref int state, ref int handlerAction, ref int resumeState, ref object lockObject, ref GH_Document document, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, ref string title, CodeIDEBaseComponent component, ref string detail)
        {
            component.MonthNamesGetHeaders = document.RuntimeID;
            state = 201;
            return default(bool);
        }

        /// <summary>
        /// Starts comparing the component's current output parameters with the stored content. It
        /// caches the live Output list, records whether its count matches the stored list, resets
        /// the loop index to 0 and moves to step 412.
        /// </summary>
        private static void userPathHexFormat(ref int state, ref int handlerAction, ref int resumeState, ref DateStartTan storedContent, ref List<IGH_Param> outputs, ref bool countsMatch, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> newOutputs, bool keepOutputs, CodeIDEBaseComponent component)
        {
            List<IGH_Param> output = component.Params.Output;
            outputs = output;
            // For example, 3 live outputs against 4 stored entries leaves countsMatch false. The
            // flag persists by ref for later steps.
            bool sameCount = outputs.Count == storedContent.COREPATHTOOLONGCultureAwareRandomizedComparer.Count;
            countsMatch = sameCount;
            int start = 0;
            index = start;
            state = 412;
        }

        /// <summary>
        /// Sets handlerAction 5 with resume step 239 and returns at once. It is the same as the
        /// step at 75 except that it does not wait and it resumes at a different step. The
        /// exception, attempt, enumerator and stream refs are not read.
        /// </summary>
        private static bool ToDecimalConcurrentBagTryTakeSteals(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            handlerAction = 5;
            resumeState = 239;
            return default(bool);
        }

        private static void getOwnerAccountGuestSid(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string textContent, ref string tempPath, CodeIDEBaseComponent component)
        {
            // Branches on the stored file's binary flag: binary content goes to 94 (1*2+92) and
            // text goes to 92.
            int next = (fileContentInfo.IsBinary ? 1 : 0) * 2 + 92;
            state = next;
        }

        /// <summary>
        /// Reloads deserialised file content, then runs the script-file, update and refresh calls
        /// in a fixed order and ends with handlerAction 0. The id, version and wildcard arguments
        /// are not used here.
        /// </summary>
        private static void InputRecordRuntimeFeature(ref int state, ref int handlerAction, ref int resumeState, CodeIDEBaseComponent component, Guid id, string version, bool wildcard, bool update)
        {
            // The flag is held false only around RestoreDeserialisedFileContent, so that call sees
            // it cleared. It is set true again before EnsureScriptFiles and every call after it.
            component.getAsyncStateDYNd = false;
            component.RestoreDeserialisedFileContent();
            component.getAsyncStateDYNd = true;
            component.EnsureScriptFiles();
            component.VolumeUpMathSymbol(update);
            component.DoubleTypeInfogetRelativeSearchPath();
            component.IsInISecurityPolicyEncodable();
            handlerAction = 0;
        }

        /// <summary>
        /// Blocks the calling thread for 150 ms before handing back handlerAction 5 with resume
        /// step 241. The attempt counter is left unchanged, so any counting must happen in another
        /// step.
        /// </summary>
        private static bool TryLengthNoResourceLookup(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            Thread.Sleep(150);
            handlerAction = 5;
            resumeState = 241;
            return default(bool);
        }

        /// <summary>
        /// Clears result to null and sets handlerAction 1 with resume step 216. The return value is
        /// always null, so the caller has to read result by ref.
        /// </summary>
        private static string TabGuidArrayTypeInfo(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<string> lines, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
            string empty = null;
            result = empty;
            handlerAction = 1;
            resumeState = 216;
            return default(string);
        }

        /// <summary>
        /// Ends the sequence with handlerAction 0 and a null parameter, so the caller gets no
        /// parameter from this path.
        /// </summary>
        private static IGH_Param SECURITYLOGONSESSIONDATAMonitoringIsEnabled(ref int state, ref int handlerAction, ref int resumeState)
        {
            handlerAction = 0;
            return null;
        }

        /// <summary>
        /// Ends the sequence with handlerAction 0 and a false result.
        /// </summary>
        private static bool InlineBrTargetComImportAttribute(ref int state, ref int handlerAction, ref int resumeState)
        {
            bool result = false;
            handlerAction = 0;
            return result;
        }

        /// <summary>
        /// Calls SetMaxThreadsMarshalTypeRef before GetRemainingCountGenericMethod on the
        /// component, in that order, then ends with handlerAction 0.
        /// </summary>
        private static void HostCanGenerateObjectHandleOnStack(ref int state, ref int handlerAction, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.SetMaxThreadsMarshalTypeRef();
            component.GetRemainingCountGenericMethod();
            handlerAction = 0;
        }

        private static void GenericParameterAdministrator(ref int state, ref int handlerAction, ref int resumeState, ref MathSymbolgetRevision.setUsageAllowedManaged option, ref object lockObject, CodeIDEBaseComponent component)
        {
            // An empty or null TopLevelAssemblyTypeResolversetAsInt gives step 364 (1*3+361); any
            // other value gives 361. The option ref is not read here.
            int next = ((string.IsNullOrEmpty(component.TopLevelAssemblyTypeResolversetAsInt) ? true : false) ? 1 : 0) * 3 + 361;
            state = next;
        }

        private static void DetachableProgramFilesX(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // Registers paramToRegister as an input and branches on the result: true goes to 404
            // and false goes to 403. The isInput argument is not checked here, so this step always
            // registers on the input side.
            int next = (component.Params.RegisterInputParam(paramToRegister) ? 1 : 0) * 1 + 403;
            state = next;
        }

        private static void UtfXmlMonthSpace(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            // ExpireSolution with recompute true marks the component's solution as stale and asks
            // Grasshopper to solve again. After that the sequence ends with handlerAction 0.
            component.ExpireSolution(recompute: true);
            handlerAction = 0;
        }

        /// <summary>
        /// Sets handlerAction 5 with resume step 332 and leaves the document and context untouched.
        /// </summary>
        private static void ObjectAuditRuleEncoderNLS(ref int state, ref int handlerAction, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            handlerAction = 5;
            resumeState = 332;
        }

        private static void MdSigCallingConventionSEPHourSuff(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            // Disposes the component enumerator before handing back handlerAction 4. The
            // enumerator must not be advanced after this.
            componentEnumerator.Dispose();
            handlerAction = 4;
        }

        private static void HasSameRulesDXDSN(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref object fileInfo, ref string fileContent, ref string json, ref string valueText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Moves straight to step 305 without reading any of the JSON or file refs.
            state = 305;
        }

        private static void SafeBSTRHandleEtwSession(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // Creates a parameter from the type in definition.RenewaldwReserved through its public
            // parameterless constructor and adds it to createdParams. Activator throws if the type
            // has no such constructor or is null. The cast throws InvalidCastException if the type
            // does not implement IGH_Param.
            IGH_Param instance = (IGH_Param)Activator.CreateInstance(definition.RenewaldwReserved);
            createdParam = instance;
            createdParams.Add(createdParam);
            state = 384;
        }

        private static void CLRConfigTickCount(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // Moves straight to step 387.
            state = 387;
        }

        private static bool CrossAppDomainStringFinalStringMapped(ref int state, ref int handlerAction, ref int resumeState, ref string scriptFilePath, CodeIDEBaseComponent component, string filePath)
        {
            // Looks up the component's current script file path, keeps it in scriptFilePath by
            // ref, and returns listDeviceClaims' verdict on filePath against it. The sequence ends
            // with handlerAction 0.
            string currentScriptFilePath = component.GetScriptFilePath();
            scriptFilePath = currentScriptFilePath;
            bool result = listDeviceClaims(filePath, scriptFilePath);
            handlerAction = 0;
            return result;
        }

        private static void IIDIEnumSTOREASSEMBLYgetSelfAffectingProcessMgmt(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // Sets handlerAction 4 with resume step 407.
            handlerAction = 4;
            resumeState = 407;
        }

        private static string InternalStoreICustomDebuggerNotification(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref OpenFileDialog openFileDialog, ref string selectedPath, string initialFolder, string filter)
        {
            // Clears selectedPath to null and sets handlerAction 5 with resume step 355. The
            // dialog, initialFolder and filter are not touched, and the return is always null.
            string noSelection = null;
            selectedPath = noSelection;
            handlerAction = 5;
            resumeState = 355;
            return default(string);
        }

        private static void TransacttpHosted(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // List<T>.Enumerator is a struct, so it is stored by ref. Later steps must advance
            // this same variable; advancing a copy would leave the stored position unchanged.
            // Moves to 391.
            List<IGH_Param>.Enumerator enumerator = currentParams.GetEnumerator();
            paramEnumerator = enumerator;
            state = 391;
        }

        private static void GetByteParseDefaultConfiguration(ref int state, ref int handlerAction, ref int resumeState, ref string folderPath, ref RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData snapshot, CodeIDEBaseComponent component)
        {
            // Resolves the script folder and runs IsInISecurityPolicyEncodable before any check on
            // that folder.
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            component.IsInISecurityPolicyEncodable();
            // The registration check runs before any rebuild, so the branch at the end reflects
            // the folder's state at the start of this step.
            bool isRegistered = BadImageFormatExceptiongetCulture.PadLeftAssignPrimary.MapTypeSyncRoot(folderPath);
            // A rebuild is needed when the component's EventActivityOptionsSetMaxThreads flag is
            // set or when SequentiallpValue reports true for the folder.
            bool needsRebuild = component.EventActivityOptionsSetMaxThreads || MathSymbolgetRevision.FileSizeTaskNode.SequentiallpValue(folderPath);
            // Snapshot is reset to null first, so a value left from an earlier pass is never
            // handed on when no rebuild happens.
            RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData noSnapshot = null;
            snapshot = noSnapshot;
            if (needsRebuild)
            {
                // Builds a new snapshot for the folder, runs wsQueuesGetXmlElementForInteropType
                // on it, and clears the component flag. With the flag cleared, the next pass
                // rebuilds only when the folder check asks for it.
                RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData newSnapshot = MathSymbolgetRevision.FileSizeTaskNode.opUnaryNegationsetRootCodeGroup(component, folderPath);
                snapshot = newSnapshot;
                MathSymbolgetRevision.FileSizeTaskNode.wsQueuesGetXmlElementForInteropType(folderPath);
                component.EventActivityOptionsSetMaxThreads = false;
            }

            // Passes the snapshot, which is null when nothing was rebuilt, together with the
            // component's runtime name and info to HaveMinuteTicksPerMinute.
            BadImageFormatExceptiongetCulture.PadLeftAssignPrimary.HaveMinuteTicksPerMinute(component, folderPath, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            // An unregistered folder gives step 373 and a registered one gives 372.
            int next = ((isRegistered ? 1 : 0) == 0 ? 1 : 0) * 1 + 372;
            state = next;
        }

        private static void LIBFLAGFHASDISKIMAGEGetITypeInfoForType(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // Advances the parameter enumerator. When another item exists it goes to 400
            // (1*-5+405); when the list is exhausted it goes to 405.
            int next = (paramEnumerator.MoveNext() ? 1 : 0) * -5 + 405;
            state = next;
        }

        private static void GetObjectsForNativeVariantsGetInvalidFileNameChars(ref int state, ref int handlerAction, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Calls EndAllProcess on the component before moving to step 327.
            component.EndAllProcess();
            state = 327;
        }

        private static List<CodeIDEBaseComponent> DeleteTimergetAllowOnlyFipsAlgorithms(ref int state, ref int handlerAction, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            // Collects every CodeIDEBaseComponent in the document that
            // IsCompatibilitySwitchSetStackGuard accepts for this component. ToList runs the query
            // at once, so later steps work on a fixed list.
            List<CodeIDEBaseComponent> matching = (from o in document.Objects.OfType<CodeIDEBaseComponent>()
                                                   where component.IsCompatibilitySwitchSetStackGuard(o)
                                                   select o).ToList();
            components = matching;
            // Goes to 151 when this component is itself in the list and to 150 when it is not. The
            // return is always null; the list reaches the caller through the components ref.
            int next = (components.Contains(component) ? 1 : 0) * 1 + 150;
            state = next;
            return default(List<CodeIDEBaseComponent>);
        }

        private static void ResourceManagerCaseInsensitiveResourceStreamLookupSucceededDispatchException(ref int state, ref int handlerAction, ref int resumeState, ref AccountDomainUsersSidOrderablePartitioner changeHandler, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Interlocked.Increment keeps the shared counter consistent when file-system events
            // arrive on several threads at once. Each handler gets a distinct number; for example,
            // a counter at 4 gives this handler 5.
            changeHandler.GetBooleanArrayIgnorePersistedDecision = Interlocked.Increment(ref component.ImpersonatedParseExact);
            // The task is started on the thread pool and not awaited, so this step returns at once
            // while the handler's work runs in the background.
            System.Threading.Tasks.Task.Run(new Action(changeHandler.getMetadataSectionEntryOnlyGACDomainNeutral));
            handlerAction = 0;
        }

        private static void WellKnownObjectModegetOwnerThreadID(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string extension, ref object lockObject, ref string[] files, ref int fileIndex, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink fileType, ref string[] extensions, ref int extensionIndex, ref string filePath, ref string fileExtension, ref string relativePath, ref string textContent, ref string encodedContent, ref byte[] bytes, ref Exception readException, CodeIDEBaseComponent component)
        {
            // An extension listed in txtExts takes step 116; any other extension takes 117.
            int next = ((txtExts.Contains(fileExtension) ? 1 : 0) == 0 ? 1 : 0) * 1 + 116;
            state = next;
        }

        private static void getRawDefaultValueXmlDecl(ref int state, ref int handlerAction, ref int resumeState, ref string folderPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // Goes to 270 when RegisterDynamicPropertyUnverifiableCodeAttribute returns false and
            // to 269 when it returns true.
            int next = ((!component.RegisterDynamicPropertyUnverifiableCodeAttribute()) ? 1 : 0) * 1 + 269;
            state = next;
        }

        private static void LSAREFERENCEDDOMAINLISTConstructionLevelActivator(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<IGH_Param> currentParams, ref List<IGH_Param> retainedParams, ref List<IGH_Param> createdParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param enumeratedParam, ref IGH_Param paramToRegister, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
        {
            // Disposes the definition enumerator and hands back handlerAction 1.
            definitionEnumerator.Dispose();
            handlerAction = 1;
        }

        private static void GetTypeForITypeInfoSecurityControlFlags(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string textContent, ref string tempPath, CodeIDEBaseComponent component)
        {
            // Starts a pass over the component's stored file entries. It keeps the script folder
            // path by ref and takes a struct enumerator over setDelegategetNamedPermissionSets,
            // then moves to 85. If that list changes while the enumerator is in use, its MoveNext
            // throws InvalidOperationException.
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            List<FileContentInfo>.Enumerator enumerator = component.setDelegategetNamedPermissionSets.GetEnumerator();
            fileEnumerator = enumerator;
            state = 85;
        }

        private static void GetTypeFromAssemblyCommonDesktopDirectory(ref int state, ref int handlerAction, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            // A null document goes to step 11 and any other document goes to 10.
            int next = ((document == null) ? 1 : 0) * 1 + 10;
            state = next;
        }

        private static void DependentOSMetadataDescriptionNetCore(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            // Moves straight to step 261.
            state = 261;
        }

        private static bool BaseChannelObjectWithPropertiesgetInitializationFlags(ref int state, ref int handlerAction, ref int resumeState, ref string folderPath, CodeIDEBaseComponent component)
        {
            // Asks OptionalFieldAttributesetJustification for a folder. A non-null path goes to
            // step 220 and null goes to 219. The returned bool is always false; the path reaches
            // the caller through folderPath.
            string selectedFolder = component.OptionalFieldAttributesetJustification();
            folderPath = selectedFolder;
            int next = (folderPath != null ? 1 : 0) * 1 + 219;
            state = next;
            return default(bool);
        }

        private static bool EncoderFallbackExceptionTryEnter(ref int state, ref int handlerAction, ref int resumeState, ref BoundingBox boundingBox)
        {
            // Reports no bounds: BoundingBox.Empty is an invalid box in RhinoCommon, and the false
            // result matches it.
            boundingBox = BoundingBox.Empty;
            bool result = false;
            handlerAction = 0;
            return result;
        }

        private static void capacityEnumerator(ref int state, ref int handlerAction, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // An existing script folder goes to step 328 and a missing one goes to 330 (1*2+328).
            int next = ((component.ScriptFolderPathExist() ? 1 : 0) == 0 ? 1 : 0) * 2 + 328;
            state = next;
        }

        private static void COMServerFlagsAllClipboard(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref int index, ref DefaultInterpolatedStringHandler labelBuilder, ref object lockObject, ref string label, ref ToolStripMenuItem menuItem, ref MathSymbolgetRevision.setUsageAllowedManaged option, ref ToolStripMenuItem subItem, ref List<getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext>.Enumerator entryEnumerator, ref getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext entry, ref PartialTrustVisibilityLevelGetObject menuTag, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Moves straight to step 78.
            state = 78;
        }

        /// <summary>
        /// Runs the same call order as the step at 63 but skips restoring deserialised content. It
        /// therefore only sets the flag true and never clears it.
        /// </summary>
        private static void LegalKeySizesPublic(ref int state, ref int handlerAction, ref int resumeState, CodeIDEBaseComponent component, Guid id, string version, bool wildcard, bool update)
        {
            component.getAsyncStateDYNd = true;
            component.EnsureScriptFiles();
            component.VolumeUpMathSymbol(update);
            component.DoubleTypeInfogetRelativeSearchPath();
            component.IsInISecurityPolicyEncodable();
            handlerAction = 0;
        }

        private static BoundingBox IdManagerRuntimeMethodHandle(ref int state, ref int handlerAction, ref int resumeState, ref BoundingBox boundingBox, ref BoundingBox unionBox, CodeIDEBaseComponent component)
        {
            // A valid box goes to step 135 and an invalid one to 134. The unionBox ref is not
            // touched, and the return is always a default BoundingBox.
            int next = (boundingBox.IsValid ? 1 : 0) * 1 + 134;
            state = next;
            return default(BoundingBox);
        }

        private static void GetOffsetHasEmbeddedSource(ref int state, ref int handlerAction, ref int resumeState, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler messageBuilder, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Converts bytes to megabytes by dividing by 1,048,576 (1024*1024). For example,
            // 3,145,728 bytes gives 3.0.
            double len = (double)fileInfo.Length / 1048576.0;
            sizeInMegabytes = len;
            // A file up to 2000 MB gives (0-1)*-1+126 = 127. A larger file gives (1-1)*-1+126 =
            // 126.
            int next = ((((!(sizeInMegabytes <= 2000.0)) ? 1 : 0) + -1) * -1 * 1 + 126);
            state = next;
        }

        private static bool EventHandlerIEquatable(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref object lockObject, ref Guid id, ref string[] fileNames, ref string fileName, ref int index, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler countKey, ref DefaultInterpolatedStringHandler nameKey, ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler dateKey, ref DefaultInterpolatedStringHandler binaryKey, ref DefaultInterpolatedStringHandler contentKey, ref DefaultInterpolatedStringHandler sizeKey, ref DefaultInterpolatedStringHandler hashKey, ref DefaultInterpolatedStringHandler folderKey, ref DefaultInterpolatedStringHandler idKey, ref Exception innerException, ref int fileIndex, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink fileType, ref string[] extensions, ref int extensionIndex, ref string filePath, ref string extension, ref string relativePath, ref string textContent, ref DefaultInterpolatedStringHandler textKey, ref string encodedContent, ref DefaultInterpolatedStringHandler errorMessage, ref DefaultInterpolatedStringHandler warningMessage, ref DefaultInterpolatedStringHandler skipMessage, ref DefaultInterpolatedStringHandler sizeMessage, ref DefaultInterpolatedStringHandler readMessage, ref byte[] bytes, ref DefaultInterpolatedStringHandler bytesKey, ref DefaultInterpolatedStringHandler lengthKey, ref DefaultInterpolatedStringHandler typeKey, ref DefaultInterpolatedStringHandler modifiedKey, ref Exception writeException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Moves straight to step 43. None of the key builders, the writer or the file refs are
            // used here.
            state = 43;
            return default(bool);
        }

        private static void TypeNAssemblygetShadowCopyFiles(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string textContent, ref string tempPath, CodeIDEBaseComponent component)
        {
            // Text entries go to step 107 (1*12+95) and binary ones go to 95. The step at 59 tests
            // the same flag but maps it to other step numbers.
            int next = ((!fileContentInfo.IsBinary) ? 1 : 0) * 12 + 95;
            state = next;
        }

        private static void getCurrentUICultureFaultString(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string textContent, ref string tempPath, CodeIDEBaseComponent component)
        {
            // Compares the UTC write time on disk with the stored LastModified: a newer file goes
            // to 107 (1*16+91), otherwise to 91. For a missing file, GetLastWriteTimeUtc returns a
            // fixed early time instead of throwing, so such a file normally takes 91.
            int next = ((File.GetLastWriteTimeUtc(filePath) > fileContentInfo.LastModified) ? 1 : 0) * 16 + 91;
            state = next;
        }

        private static string GetHashFromFileWTokenDefaultDacl(ref int state, ref int handlerAction, ref int resumeState, ref string[] arguments, ref int index, ref string value, string key)
        {
            // Moves index forward by 2. With 6 arguments, index 2 becomes 4 and goes to 450
            // (454-4), while index 4 becomes 6 and goes to 454. The return is always null.
            int nextIndex = index + 2;
            index = nextIndex;
            int next = ((index < arguments.Length) ? 1 : 0) * -4 + 454;
            state = next;
            return default(string);
        }

        private static void CreateActContextFromCategoryInstanceConcurrentScheduler(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref object fileInfo, ref string fileContent, ref string json, ref string valueText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Sets handlerAction 3 with resume step 294.
            handlerAction = 3;
            resumeState = 294;
        }

        private static bool RemDebugOut(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string key, ref object lockObject, ref Guid id, ref int index, ref int count, ref DefaultInterpolatedStringHandler keyBuilder, ref string fileName, ref string filePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler nameKey, ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler dateKey, ref DefaultInterpolatedStringHandler binaryKey, ref byte[] bytes, ref Exception innerException, ref DefaultInterpolatedStringHandler contentKey, ref string content, ref string storedValue, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A null, empty or whitespace-only stored value goes to step 63; anything else goes to
            // 62.
            int next = (string.IsNullOrWhiteSpace(storedValue) ? 1 : 0) * 1 + 62;
            state = next;
            return default(bool);
        }

        private static void CCanSeek(ref int state, ref int handlerAction, ref int resumeState, ref MathSymbolgetRevision.setUsageAllowedManaged option, ref getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext entry, ref string label, CodeIDEBaseComponent component)
        {
            // Applies the chosen menu option through SetHeadersIPermissionSetEntry and ends with
            // handlerAction 0. The entry and label refs are not read.
            component.SetHeadersIPermissionSetEntry(option);
            handlerAction = 0;
        }

        private static bool ConvRUnLowest(ref int state, ref int handlerAction, ref int resumeState, ref string path, CodeIDEBaseComponent component)
        {
            // Directory.Exists returns false rather than throwing for a null, empty or invalid
            // path, or one the caller cannot access.
            bool result = Directory.Exists(path);
            handlerAction = 0;
            return result;
        }

        private static bool TargetMethodsPercentDecimalDigits(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref bool isEqual, ref string first, ref string second)
        {
            // The comparison is ordinal and ignores case, so "Main.cs" equals "main.CS". Two nulls
            // compare equal, while a null against a string does not. The isEqual ref is not
            // written; the result is only returned.
            bool result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            handlerAction = 0;
            return result;
        }

        private static void setNumberDecimalDigitsProgIdRedirectionEntry(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string textContent, ref string tempPath, CodeIDEBaseComponent component)
        {
            // Ends the sequence with handlerAction 0 and no other work.
            handlerAction = 0;
        }

        private static bool NestedTypevmTpInitialized(ref int state, ref int handlerAction, ref int resumeState, ref string folderPath, CodeIDEBaseComponent component)
        {
            // Stores folderPath on the component without any check and always reports success.
            component.DeploymentIdCalendarWeekRule = folderPath;
            bool result = true;
            handlerAction = 0;
            return result;
        }

        private static void STAGetLowerBound(ref int state, ref int handlerAction, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            // A null or empty TopLevelAssemblyTypeResolversetAsInt goes to step 9; any other value
            // goes to 8. This is the same test as the step at 114, which uses other step numbers.
            int next = ((string.IsNullOrEmpty(component.TopLevelAssemblyTypeResolversetAsInt) ? 1 : 0) * 1 + 8) * 1;
            state = next;
        }

        private static bool AddDaysTryOpenExisting(ref int state, ref int handlerAction, ref int resumeState, Exception exception, ref string key, ref object lockObject, ref Guid id, ref int index, ref int count, ref DefaultInterpolatedStringHandler keyBuilder, ref string fileName, ref string filePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler nameKey, ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler dateKey, ref DefaultInterpolatedStringHandler binaryKey, ref byte[] bytes, ref Exception innerException, ref DefaultInterpolatedStringHandler contentKey, ref string content, ref string storedValue, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Runs DoubleTypeInfogetRelativeSearchPath before the base read, so the refresh always
            // happens first. The base read's result becomes this step's result, and the sequence
            // ends with handlerAction 0.
            component.DoubleTypeInfogetRelativeSearchPath();
            bool result = component.ReadThroughBase(reader);
            handlerAction = 0;
            return result;
        }
        /// <summary>
        /// A static step cannot use the base keyword, so this instance wrapper gives it access.
        /// base.Read calls GH_Component's own Read directly, bypassing any override of Read in this
        /// class or its subclasses.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
    }
}
