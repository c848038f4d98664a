/*
 * Holds single steps of several multi-step routines of the script component. Each step is a static
 * method that gets the routine's locals by reference and hands back control through nextState, or
 * through exitMode (often with pendingState) when it leaves the current block. The routines shown
 * write stored file contents back to a folder, check file sizes, open files for reading, walk
 * other script components while reading JSON, build the context menu, run a file dialog, react to
 * file-system watcher events, and restore saved state after a failure. Most branches are one
 * arithmetic expression: a boolean becomes 0 or 1, is scaled, and is added to a base state number.
 * Steps that only pick a next state return a placeholder such as null or false.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Dynamic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes one stored entry as raw bytes;
        /// STOREASSEMBLYSTATUSPARTIALINSTALLCreateIdentityPermission is the matching step for text
        /// entries.
        /// </summary>
        private static void SecurityContextDisableFlowBindReferenceToAssemblyIdentity(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileContent, ref object boxed, ref string identifierToken, ref string fileName, ref string filePath, ref string text, ref string targetPath, CodeIDEBaseComponent component)
        {

            // File.WriteAllBytes creates the file or overwrites it completely. Both the binary
            // branch and the text branch then move to state 97, so the loop over fileEnumerator
            // continues from the same point whichever kind of entry was written.
            File.WriteAllBytes(filePath, fileContent.BinaryContent);
            nextState = 97;
        }


        /// <summary>
        /// Calls getProgIdExplicit with true and ends the routine. ReturnTypesyskind makes the same
        /// call with false before it tests GetParamCustDatasetAlgorithm.
        /// </summary>
        private static void getRenewOnCallTimeICspAsymmetricAlgorithm(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component)
        {
            component.getProgIdExplicit(true);
            exitMode = 0;
        }


        private static bool VBByValStrMarshalerVerifySignature(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref string text, ref object boxed, ref Guid componentId, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string fileName, ref string filePath, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] binaryContent, ref Exception caughtError, ref DefaultInterpolatedStringHandler message6, ref string extension, ref string folderPath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Loop test for the reader-side index. When index < count the result is 1 * -6 + 53 =
            // 47, for example with index 2 and count 5. When index reaches count, as with index 5
            // and count 5, the result is 0 * -6 + 53 = 53.
            int num = (index < count ? 1 : 0) * -6 + 53;
            nextState = num;
            return false;
        }


        /// <summary>
        /// Runs the component's restore-and-refresh sequence in a fixed order. The calls share
        /// component state, so reordering them changes what each one sees.
        /// </summary>
        private static void AsyncReplySinkdwTickCountDeadline(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component, Guid componentId, string name, bool flag, bool forceRefresh)
        {
            // WorldSidSideBySide is false only while RestoreDeserialisedFileContent runs. Anything
            // that reads the flag during the restore sees it cleared. EnsureScriptFiles and the
            // calls after it run with the flag set again.
            component.WorldSidSideBySide = false;
            component.RestoreDeserialisedFileContent();
            component.WorldSidSideBySide = true;
            component.EnsureScriptFiles();
            // forceRefresh is passed straight through. This is the only call here whose behaviour
            // depends on an argument of this step.
            component.getTitleUnauthorizedAccessException(forceRefresh);
            component.FormatExceptionIsWellKnownEqualityComparer();
            component.ToDoubleUIntTypeInfo();
            exitMode = 0;
        }


        /// <summary>
        /// Error path of the routine that DisableFilterStoreOperationSetDeploymentMetadata opens.
        /// It puts back the RuntimeGuid and path saved there, so the component returns to the
        /// identity it had before the failed attempt.
        /// </summary>
        private static void BSTRMarshalerRemotingAssert(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref Guid savedGuid, ref string savedPath, ref BeginCriticalRegionUseHebrewParsing revertScope, ref object boxed, ref Exception caughtError, ref Exception innerError, ref Exception outerError, CodeIDEBaseComponent component)
        {
            Exception currentError = error;
            // The exception is kept in caughtError so that later states can still reach it after
            // this step returns.
            caughtError = currentError;
            component.RuntimeGuid = savedGuid;
            component.GetInvalidPathCharsgetApplicationUrl = savedPath;
            // Clears the three fields set during the attempt, including ScriptCode, so no partial
            // result survives the failure. The Message shown on the component falls back to
            // ScriptName.
            component.GetParamCustDatasetAlgorithm = null;
            component.ScriptCode = null;
            component.getOutToOADate = null;
            component.WorldSidSideBySide = true;
            component.Message = component.ScriptName;
            nextState = 147;
        }


        private static void SuiteNameStringWriter(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // Hands the preview arguments to DrawViewportMeshes and ends the routine.
            // TaskWaitBehaviorGetNumberOfFrames is the branch that ends without drawing.
            component.DrawViewportMeshes(args);
            exitMode = 0;
        }

        private static void TaskWaitBehaviorGetNumberOfFrames(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Branch for an empty file list. It sets joined to null and leaves through exit mode 5 to
        /// state 176, the same exit the joining branch uses, so both paths meet at one place.
        /// </summary>
        private static string CultureNameResourceSetPairGetElementType(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref List<string> files, ref string joined, ref object boxed, CodeIDEBaseComponent component)
        {
            string emptyResult = null;
            joined = emptyResult;
            exitMode = 5;
            pendingState = 176;
            return null;
        }


        /// <summary>
        /// Starts a counted loop over paths: attempt is reset to 0 before the first try, then
        /// control moves to state 202.
        /// </summary>
        private static bool IsValidTextObjectProgress(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isValid, CodeIDEBaseComponent component)
        {
            int num = 0;
            attempt = num;
            nextState = 202;
            return false;
        }


        private static void SetOffsetLinkDemand(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Advances componentEnumerator. A further element gives 1 * -2 + 261 = 259, while the
            // end of the list gives 261.
            int num = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 261;
            nextState = num;
        }


        /// <summary>
        /// Collects every CodeIDEBaseComponent in the document that passes
        /// TagCheckOpenSubKeyPermission. The routine then checks whether the current component is
        /// in that set.
        /// </summary>
        private static List<CodeIDEBaseComponent> IsInitializedRelativePathTo(ref int nextState, ref int exitMode, ref int pendingState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> matching = document.Objects.OfType<CodeIDEBaseComponent>().Where(component.TagCheckOpenSubKeyPermission).ToList();
            components = matching;
            // The component being in the list gives 141, otherwise 140. VTCARRAYgetAsUnknown later
            // returns the same components list as the result.
            int num = (components.Contains(component) ? 1 : 0) * 1 + 140;
            nextState = num;
            return null;
        }


        private static void getUriDecimal(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            nextState = 260;
        }


        /// <summary>
        /// Registers scriptCode for this component. It then hands the code and the returned
        /// scriptInfo, together with the runtime name and runtime info, to
        /// QueuedByRuntimeFromMinutes.
        /// </summary>
        private static void removeUnobservedTaskExceptionTraceFormat(ref int nextState, ref int exitMode, ref int pendingState, ref string scriptCode, ref bool foundPath, ref bool flag, ref InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly scriptInfo, CodeIDEBaseComponent component)
        {
            InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly registered = EventCacheKeyEqualityComparerWindowObject.EventLevelgetOSVersion.ExportedTypesgetRegisteredHandlers(component, scriptCode);
            scriptInfo = registered;
            EventCacheKeyEqualityComparerWindowObject.EventLevelgetOSVersion.FormatGenericParamrule(scriptCode);
            // IBindableVectorThisAssembly is cleared before the queued call runs, so that call
            // sees the flag already reset.
            component.IBindableVectorThisAssembly = false;
            NameUIPermission.AuditRuleTripleDES.AddChannelIObjectHandle.QueuedByRuntimeFromMinutes(component, scriptCode, component.AgentSnapshotRuntimeName, scriptInfo, component.AgentSnapshotRuntimeInfo);
            // When no path was found (foundPath false) the next state is 276, otherwise it is 275.
            int num = (foundPath ? 0 : 1) * 1 + 275;
            nextState = num;
        }

        private static void SystemThreadingThreadLocalDebugViewInspectableArray(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
            nextState = 211;
        }


        private static void TransformNamesgetDefaultIcon(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Calls GetTempPathSoapAction, then leaves through exit mode 5 with 268 as the state
            // to resume at.
            component.GetTempPathSoapAction();
            exitMode = 5;
            pendingState = 268;
        }

        private static bool TaskNodeGetContainingTypeLib(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isValid, CodeIDEBaseComponent component)
        {
            exitMode = 4;
            pendingState = 199;
            return false;
        }

        /// <summary>
        /// Leaves through exit mode 1 and records 100 as the pending state.
        /// </summary>
        private static void DictionaryKeyEnumeratorExecuteCodeWithGuaranteedCleanup(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileContent, ref object boxed, ref string identifierToken, ref string fileName, ref string filePath, ref string text, ref string targetPath, CodeIDEBaseComponent component)
        {
            exitMode = 1;
            pendingState = 100;
        }

        private static void BindToFieldBStrWrapper(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }

        private static void ToUniversalTimesetTimeSeparator(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
            // Same enumeration pattern as SetOffsetLinkDemand with a different base. A further
            // component gives 210, and the end of the list gives 212.
            int num = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 212;
            nextState = num;
        }


        private static void TryTakeXDQ(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitMode = 3;
        }

        /// <summary>
        /// Returns the components list built in IsInitializedRelativePathTo and ends the routine
        /// with exitMode 0.
        /// </summary>
        private static List<CodeIDEBaseComponent> VTCARRAYgetAsUnknown(ref int nextState, ref int exitMode, ref int pendingState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> result = components;
            exitMode = 0;
            return result;
        }


        /// <summary>
        /// Converts a file length to megabytes and chooses a branch on a limit of 2000.
        /// </summary>
        private static void setAccessMaskgetGUID(ref int nextState, ref int exitMode, ref int pendingState, ref string[] files, ref int index, ref string path, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component)
        {
            // Divides by 1048576 (1024 * 1024) as a double, so fractions are kept. For example,
            // 3145728 bytes becomes 3.0.
            double size = fileInfo.Length / 1048576D;
            sizeInMegabytes = size;
            // A size up to and including 2000 gives 117. Anything larger gives 116, so a file of
            // exactly 2000 MB still takes the lower branch.
            int num = (sizeInMegabytes <= 2000d ? 1 : 0) + 116;
            nextState = num;
        }


        private static void ExceptionHandlingClauseOptionsBlobData(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // A missing jsonDocument (null) gives 251. A parsed document gives 250.
            int num = (jsonDocument != null ? 0 : 1) * 1 + 250;
            nextState = num;
        }

        private static bool SignalAndWaitgetLegalKeySizes(ref int nextState, ref int exitMode, ref int pendingState)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Directory.CreateDirectory creates any missing parent folders and does nothing if the
        /// folder already exists. The path comes back unchanged as the result.
        /// </summary>
        private static string GetValuesgetFaultCode(ref int nextState, ref int exitMode, ref int pendingState, ref object boxed, ref string directoryPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(directoryPath);
            string result = directoryPath;
            exitMode = 0;
            return result;
        }


        private static void getContextIDgetEnforceLegacyJapaneseDateParsing(ref int nextState, ref int exitMode, ref int pendingState, ref string scriptCode, ref InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly scriptInfo, CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }


        private static void FileEntryFieldIdWinRTClassActivator(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitMode = 3;
        }

        /// <summary>
        /// Joins the existing file paths into one string, separated by a single character computed
        /// at run time.
        /// </summary>
        private static string SafeAccessTokenHandleEventFieldAttribute(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref List<string> files, ref string joined, ref object boxed, CodeIDEBaseComponent component)
        {
            // The separator array is also kept in boxed, so the same object is reachable from the
            // routine's shared locals.
            object separatorChars = new char[1];
            boxed = separatorChars;
            ((char[])boxed)[0] = (char)(195u ^ 201u);
            string joinedText = string.Join(new string((char[])separatorChars), files);
            joined = joinedText;
            // Shares exit mode 5 and pending state 176 with the empty-list branch.
            exitMode = 5;
            pendingState = 176;
            return null;
        }


        /// <summary>
        /// Handler step for a file-system watcher event. It returns at once and leaves the work to
        /// a background task.
        /// </summary>
        private static void setEmbeddedGetVariables(ref int nextState, ref int exitMode, ref int pendingState, ref ExternalProcessMgmtGregorianCalendarTypes closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Interlocked.Increment updates the shared counter atomically, so events arriving on
            // different threads each get a distinct number. The closure keeps that number for its
            // task.
            closure.getResolverDefaultPort = Interlocked.Increment(ref component.GetContainingTypeLibLSAREFERENCEDDOMAINLIST);
            // Task.Run is not awaited. The event handler ends with exitMode 0 while the closure's
            // work runs on the thread pool.
            Task.Run(closure.StackEnumeratorCLAIMVALUESATTRIBUTEV);
            exitMode = 0;
        }

        private static bool mretValgetEnabled(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isValid, CodeIDEBaseComponent component)
        {
            // Marks the path as valid, then leaves through exit mode 4 to state 204.
            bool valid = true;
            isValid = valid;
            exitMode = 4;
            pendingState = 204;
            return false;
        }


        private static void GetSessionIdForMethodMessageIgnore(ref int nextState, ref int exitMode, ref int pendingState, ref string[] files, ref int index, ref string path, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }


        /// <summary>
        /// Entry of a guarded block. It saves RuntimeGuid and the path field first, so that
        /// BSTRMarshalerRemotingAssert can restore both if the block fails.
        /// </summary>
        private static void DisableFilterStoreOperationSetDeploymentMetadata(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref Guid savedGuid, ref string savedPath, ref BeginCriticalRegionUseHebrewParsing revertScope, ref object boxed, ref Exception caughtError, ref Exception innerError, ref Exception outerError, CodeIDEBaseComponent component)
        {
            Guid currentGuid = component.RuntimeGuid;
            savedGuid = currentGuid;
            string currentPath = component.GetInvalidPathCharsgetApplicationUrl;
            savedPath = currentPath;
            // A revert scope object is created for the component and kept in revertScope for the
            // states that follow.
            BeginCriticalRegionUseHebrewParsing revert = new BeginCriticalRegionUseHebrewParsing(component);
            revertScope = revert;
            nextState = 145;
        }


        /// <summary>
        /// Cleanup branch of the file dialog routine. It disposes the dialog and leaves through
        /// exit mode 1 with a null result.
        /// </summary>
        private static string GetInteropFieldTypeAndNameFromXmlElementExceptionMessage(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Dispose();
            exitMode = 1;
            return null;
        }


        /// <summary>
        /// Sets up the open-file dialog and shows it modally.
        /// </summary>
        private static string IMonikerWindowsBuiltInRole(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory makes WinForms restore the process's current directory after the
            // dialog closes.
            dialog.RestoreDirectory = true;
            // Choosing OK gives 309, while cancelling or closing the dialog gives 310.
            int num = (dialog.ShowDialog() == DialogResult.OK ? 0 : 1) + 309;
            nextState = num;
            return null;
        }


        private static bool StoreCategoryEnumerationSourceType(ref int nextState, ref int exitMode, ref int pendingState)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }


        private static void AllowInnerWhiteRem(ref int nextState, ref int exitMode, ref int pendingState, ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone menuState, ref object boxed, CodeIDEBaseComponent component)
        {
            // An empty or null path gives 1 * 3 + 321 = 324. A set path gives 321.
            int num = (string.IsNullOrEmpty(component.GetInvalidPathCharsgetApplicationUrl) ? 1 : 0) * 3 + 321;
            nextState = num;
        }


        /// <summary>
        /// Rename-event version of setEmbeddedGetVariables. It takes a number from the same counter
        /// and starts its own closure's task without waiting for it.
        /// </summary>
        private static void EnumeratorDropIndicesJapaneseLunisolarCalendar(ref int nextState, ref int exitMode, ref int pendingState, ref ExtensibleClassFactoryNotInProgress closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure.MemberInfoCacheTimeSpan = Interlocked.Increment(ref component.GetContainingTypeLibLSAREFERENCEDDOMAINLIST);
            Task.Run(closure.PurgeAccessControlgetSetActorAsReferenceWhenCopyingClaimsIdentity);
            exitMode = 0;
        }


        private static void NotEnoughMemoryBestFitMappingAttribute(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref Guid savedGuid, ref string savedPath, ref BeginCriticalRegionUseHebrewParsing revertScope, ref object boxed, ref Exception caughtError, ref Exception innerError, ref Exception outerError, CodeIDEBaseComponent component)
        {
            // A zero count from TagsCorrectionAlgorithm gives 143, any other count gives 144.
            int num = (component.TagsCorrectionAlgorithm() == 0 ? 0 : 1) * 1 + 143;
            nextState = num;
        }


        /// <summary>
        /// Checks the target path before a write. An existing file gives 80 and a missing one gives
        /// 81.
        /// </summary>
        private static void StartDocumentLoadedAssembly(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileContent, ref object boxed, ref string identifierToken, ref string fileName, ref string filePath, ref string text, ref string targetPath, CodeIDEBaseComponent component)
        {
            int num = (File.Exists(filePath) ? 0 : 1) * 1 + 80;
            nextState = num;
        }


        /// <summary>
        /// Per-file step of the writer-side loop. It splits files[fileIndex] into extension, file
        /// name and a folder path relative to scriptFolder.
        /// </summary>
        private static bool AssemblyReferenceDependentAssemblyCodebaseNTAuthority(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref Guid componentId, ref string[] savedFiles, ref string scriptFolder, ref int savedIndex, ref CodeIDEBaseComponent.FileContentInfo fileContent, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception caughtError, ref int fileCount, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem fileRegistry, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler message11, ref string text, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception writeError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // fileIndex must be within files; the loop state that calls this step keeps it in
            // range.
            string currentPath = files[fileIndex];
            filePath = currentPath;
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            string currentFileName = Path.GetFileName(filePath);
            fileName = currentFileName;
            string directoryName = UnregisterTypeForComClientsFixupHolder.getIsSpecialNameDoNotIgnoreWhiteSpaces.cbAlignmentgetReason(scriptFolder, Path.GetDirectoryName(filePath));
            relativeFolder = directoryName;
            // When the registry accepts the file for scriptFolder the next state is 1 * 5 + 33 =
            // 38, otherwise 33.
            int num = (fileRegistry.getActivationDataSetUserEntryPoint(scriptFolder, filePath) ? 1 : 0) * 5 + 33;
            nextState = num;
            return false;
        }


        private static void HMACMDIsByRef(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component)
        {
            // A null ForegroundYellowDelimiter gives 281, any value gives 280.
            int num = (component.ForegroundYellowDelimiter != null ? 0 : 1) * 1 + 280;
            nextState = num;
        }

        private static string XmlElementLdflda(ref int nextState, ref int exitMode, ref int pendingState, ref string[] parts, ref int index, ref string part, string input)
        {
            // Whitespace-only, empty or null input gives 353. Other input gives 354 and goes on to
            // be split.
            int num = (string.IsNullOrWhiteSpace(input) ? 0 : 1) * 1 + 353;
            nextState = num;
            return null;
        }


        private static bool setScopesetOpen(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isValid, CodeIDEBaseComponent component)
        {
            // FileMode.Open throws if the file is missing. FileShare.ReadWrite lets the open
            // succeed while another process holds the file for reading or writing.
            FileStream openedStream = File.Open(pathEnumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            stream = openedStream;
            nextState = 190;
            return false;
        }


        private static bool EpsilongetTotalDays(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isValid, CodeIDEBaseComponent component)
        {
            exitMode = 4;
            pendingState = 194;
            return false;
        }


        private static string PasswordDeriveBytesRemotingXmlConfigFileData(ref int nextState, ref int exitMode, ref int pendingState, ref string[] parts, ref int index, ref string part, string input)
        {
            // Drops the first character of part. part must hold at least one character, because
            // Substring(1) on an empty string throws.
            string trimmed = part.Substring(1);
            exitMode = 0;
            return trimmed;
        }


        /// <summary>
        /// Stops the component's running processes before the base removal runs, so they end while
        /// the component still belongs to the document.
        /// </summary>
        private static void HexadecimalRuntimeResourceSet(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            exitMode = 0;
        }

        /// <summary>
        /// Builds the component's context menu.
        /// </summary>
        private static void TypesCreateAttributeCallback(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref CreateSpecificCultureYearEnd menuContext, ref int fileCount, ref DefaultInterpolatedStringHandler message, ref object boxed, ref string text, ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone menuState, ref ToolStripMenuItem menuItem, ref List<InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity>.Enumerator entryEnumerator, ref InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity entry, ref EmitgetControlDomainPolicy entryContext, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // The menu context keeps a reference to the component, so the item handlers added
            // later can reach it.
            CreateSpecificCultureYearEnd appendMenuItems = new CreateSpecificCultureYearEnd();
            menuContext = appendMenuItems;
            menuContext.RegistryPermissionAccessReadSingle = component;
            // The component's extra items come first, followed by a separator.
            component.AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            int count = component.TagsCorrectionAlgorithm();
            fileCount = count;
            // A positive count gives 63, and zero or less gives 62.
            int num = (fileCount > 0 ? 1 : 0) * 1 + 62;
            nextState = num;
        }


        /// <summary>
        /// Returns SerObjectInfoCacheGetObjectUri directly as the result and ends the routine.
        /// </summary>
        private static Guid ConfigurationBytesValuedestination(ref int nextState, ref int exitMode, ref int pendingState, CodeIDEBaseComponent component)
        {
            Guid componentGuid = component.SerObjectInfoCacheGetObjectUri;
            exitMode = 0;
            return componentGuid;
        }


        private static void AddCountINVOCATIONFLAGSNOINVOKE(ref int nextState, ref int exitMode, ref int pendingState, ref string scriptCode, ref bool foundPath, ref bool flag, ref InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly scriptInfo, CodeIDEBaseComponent component)
        {
            // Passes the script code to REVISIONNUMBERGenericTypeParameterBuilder and ends the
            // routine.
            NameUIPermission.AuditRuleTripleDES.AddChannelIObjectHandle.REVISIONNUMBERGenericTypeParameterBuilder(scriptCode);
            exitMode = 0;
        }


        private static void HexFormatUnknown(ref int nextState, ref int exitMode, ref int pendingState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // An existing script folder gives 288. A missing one gives 1 * 2 + 288 = 290.
            int num = (component.ScriptFolderPathExist() ? 0 : 1) * 2 + 288;
            nextState = num;
        }


        private static string EventListenerFileStreamReadWriteTask(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref List<string> files, ref string joined, ref object boxed, CodeIDEBaseComponent component)
        {
            // Keeps only watcher paths that exist, maps each one, and sorts the results. The three
            // delegates are cached in static fields by the ?? assignments, so they are built on
            // the first call and reused on later calls.
            List<string> existingFiles = component.GetScriptWatcherFiles().Where(GetExportedTypesShortDatePattern.GetITypeInfoForTypeIsNullToken ?? (GetExportedTypesShortDatePattern.GetITypeInfoForTypeIsNullToken = File.Exists)).Select(WindowsImpersonationContextISCIIEncoding.LockAssemblyPathDefaultString ?? (WindowsImpersonationContextISCIIEncoding.LockAssemblyPathDefaultString = WindowsImpersonationContextISCIIEncoding.GetAssemblyInformationNumberGroupSeparator.SharedStateAsyncResult)).OrderBy(WindowsImpersonationContextISCIIEncoding.NamespaceResolverForIntrospectionIsEqual ?? (WindowsImpersonationContextISCIIEncoding.NamespaceResolverForIntrospectionIsEqual = WindowsImpersonationContextISCIIEncoding.GetAssemblyInformationNumberGroupSeparator.FileSystemEnumerableFactoryGetTypeLibLcid)).ToList();
            files = existingFiles;
            // An empty list gives 173, which leads to the null-result branch. Any files give 174.
            int num = (files.Count == 0 ? 0 : 1) * 1 + 173;
            nextState = num;
            return null;
        }

        private static void MonitorFileLocation(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            nextState = 265;
        }

        /// <summary>
        /// Disposes the parsed JSON document before leaving through exit mode 3.
        /// </summary>
        private static void DefineUnmanagedMarshalConstructorCall(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            jsonDocument.Dispose();
            exitMode = 3;
        }


        /// <summary>
        /// Writes a text entry after replacing every occurrence of identifierToken with this
        /// component's identifier.
        /// </summary>
        private static void STOREASSEMBLYSTATUSPARTIALINSTALLCreateIdentityPermission(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileContent, ref object boxed, ref string identifierToken, ref string fileName, ref string filePath, ref string text, ref string targetPath, CodeIDEBaseComponent component)
        {
            // string.Replace swaps all matches. If the token does not occur, the text is written
            // unchanged.
            string replacedText = fileContent.TextContent.Replace(identifierToken, component.GetComponentIdentifier);
            text = replacedText;
            // File.WriteAllText overwrites any existing file, and control moves on to state 97
            // like the binary branch.
            File.WriteAllText(filePath, text);
            nextState = 97;
        }


        private static IGH_Param TypeConstructorNameCultureAwareRandomizedComparer(ref int nextState, ref int exitMode, ref int pendingState)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Starts walking the list returned by IsFinalNamespace. The List enumerator is a struct
        /// held by ref, so its position carries over between steps.
        /// </summary>
        private static void getIsNotSerializedTypeBuilder(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.IsFinalNamespace().GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 209;
        }

        private static Dictionary<string, object> InvariantInfoIsFinalizingForUnload(ref int nextState, ref int exitMode, ref int pendingState)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Leaves through exit mode 5 with 267 as the state to resume at.
        /// </summary>
        private static void DeclaredOnlygetSecond(ref int nextState, ref int exitMode, ref int pendingState, Exception error, ref object boxed, ref string text, ref string key, ref string value, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement childElement, ref Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitMode = 5;
            pendingState = 267;
        }

        private static void ReturnTypesyskind(ref int nextState, ref int exitMode, ref int pendingState, ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone menuState, ref object boxed, CodeIDEBaseComponent component)
        {
            // Calls getProgIdExplicit with false. A null GetParamCustDatasetAlgorithm then gives
            // 328, and a set value gives 329.
            component.getProgIdExplicit(false);
            int num = (component.GetParamCustDatasetAlgorithm == null ? 0 : 1) * 1 + 328;
            nextState = num;
        }
    }
}
