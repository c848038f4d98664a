/*
 * Performs single steps of state machines that drive CodeIDEBaseComponent, a Grasshopper component
 * that keeps script files on disk, reacts to file-system events on them and takes part in document
 * serialization through a GH_IWriter. Each static method does one small action on the component or
 * on locals passed in by ref, then records where control goes by writing nextState, or stops or
 * suspends the run by writing exitState and, in some steps, resumeState. Branches are written as
 * arithmetic: (condition ? 1 : 0) * step + base yields either base or base + step, so one
 * assignment chooses between two successor states. Methods sharing one long ref parameter list
 * belong to the same routine and hand its locals, such as enumerators, path arrays, indexes and a
 * JSON document, from step to step.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GhostWriter.ResolvePerform;
using Grasshopper.Kernel;

#endregion

// ReSharper disable SuggestVarOrType_BuiltInTypes
// ReSharper disable SuggestVarOrType_SimpleTypes
// ReSharper disable SuggestVarOrType_Elsewhere
// ReSharper disable ConditionalTernaryEqualBranch

#pragma warning disable CS8618

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Ends an enumeration over a list of components. The List&lt;T&gt;.Enumerator is a struct,
        /// so it is taken by ref; disposing a copy would leave the caller's enumerator untouched.
        /// exitState 6 is then handed back to the surrounding state loop.
        /// </summary>
        private static void BinaryHeaderEnumSupportsLastError(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref string? literal, ref string scriptPath, ref string actScriptPath, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement pathElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            exitState = 6;
        }

        /// <summary>
        /// Cleanup step of the same routine, for the JsonDocument instead of the enumerator.
        /// JsonDocument rents pooled memory, so it is disposed here before exitState 6 is reported.
        /// The ref parameter makes the call act on the caller's instance.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyCodebasebuffer(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref string? literal, ref string scriptPath, ref string actScriptPath, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement pathElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            document.Dispose();
            exitState = 6;
        }

        /// <summary>
        /// Does no work on the menu-building locals; it only suspends the routine with exitState 5
        /// and asks for resumption at state 71. The ref locals (menu item, entry enumerator, string
        /// handler) stay with the caller, so they are intact when execution resumes there.
        /// </summary>
        private static void SetObjectDataApplicationStateDisposition(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref ParenthesisFormatTerminalServerSid closure, ref int index, ref DefaultInterpolatedStringHandler handler, ref object syncRoot, ref string? text, ref getFeatureCustomAttributeData node, ref ToolStripMenuItem menuItem, ref List<CodeGroupStackFrameState.KerbSULogonAddHours>.Enumerator entryEnumerator, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref NowAdjustmentRule menuClosure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown dropDown)
        {
            exitState = 5;
            resumeState = 71;
        }

        /// <summary>
        /// Terminal step of a file-system-event routine: exitState 0 with no other change, so the
        /// event is handled by doing nothing further on this path.
        /// </summary>
        private static void AssemblyIsolationByMachineAssemblyEvidence(ref int nextState, ref int exitState, ref int resumeState, ref IgnorePortablePDBsInStackTracesAddToken closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            exitState = 0;
        }

        /// <summary>
        /// Normalizes both paths before they are compared. Path.GetFullPath resolves relative
        /// segments and "." or ".." parts, so "a/../b/x.cs" and "b/x.cs" under the same working
        /// directory become one string. The comparison itself runs in state 155, reached through
        /// exitState 6; the bool returned here is only a placeholder.
        /// </summary>
        private static bool MapViewToReadOnlyCollectionAdaptergetPath(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref bool result, ref string firstPath, ref string path)
        {
            firstPath = Path.GetFullPath(firstPath);
            path = Path.GetFullPath(path);
            exitState = 6;
            resumeState = 155;
            return default;
        }

        /// <summary>
        /// Makes sure the script files exist before the next decision, then branches on
        /// OpenExistingSectionName. Example: a null value gives 0 * 1 + 288 = 288, anything else
        /// 289. The Process return value is a placeholder; nothing is launched in this step.
        /// </summary>
        private static Process TargetFrameworkAttributeGetRandomFileName(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, string scriptName, string scriptPath)
        {
            component.EnsureScriptFiles();
            nextState = ((component.OpenExistingSectionName == null) ? 0 : 1) * 1 + 288;
            return default;
        }

        /// <summary>
        /// Loop body over sourcePaths for the serialization routine. The current path, its
        /// extension and file name are cached in ref locals so later steps can read them without
        /// recomputing. The resolver decides the branch: true gives 1 * 5 + 33 = 38, false gives
        /// 33. sourceIndex must be below sourcePaths.Length on entry, since the array is indexed
        /// directly.
        /// </summary>
        private static bool getAppIdAuthorityArraySingleObject(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref Guid fileId, ref string[] filePaths, ref string content, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception innerException, ref int fileCounter, ref DllNotFoundExceptionSoapAction resolver, ref string[] sourcePaths, ref int sourceIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string sourcePath, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref Exception outerException, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            string text = sourcePaths[sourceIndex];
            currentPath = text;
            string extension = Path.GetExtension(currentPath);
            currentExtension = extension;
            string fileName = Path.GetFileName(currentPath);
            currentFileName = fileName;
            // Passes the content together with the directory of the current file, so whatever this
            // call resolves is anchored to that file's folder. A path with no directory part gives
            // a null directory from Path.GetDirectoryName.
            string text2 = EnhancedKeyEnumerableToBindableIterableAdapter.removeDesignerNamespaceResolveDY.JAPANESELUNISOLARInitblk(content, Path.GetDirectoryName(currentPath));
            resolvedContent = text2;
            nextState = (resolver.IDeploymentMetadataEntryImpersonate(content, currentPath) ? 1 : 0) * 5 + 33;
            return default;
        }

        /// <summary>
        /// Runs when the component joins a document. A fresh RuntimeGuid is created on each add, so
        /// a copy-pasted or reopened component does not keep the previous instance's runtime id.
        /// Message shows ScriptName under the component. The base AddedToDocument call comes before
        /// the component's own follow-up so Grasshopper's bookkeeping is done first.
        /// </summary>
        private static void RegisterObjectCreationCallbackUseArchivableKey(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.ContractFailureKindPercentPositivePattern();
            exitState = 0;
        }

        /// <summary>
        /// Tests the same OpenExistingSectionName as the step at 60, with the branch reversed:
        /// non-null goes to 263, null to 264.
        /// </summary>
        private static void DayOfWeekTokengetModuleHandle(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            nextState = ((component.OpenExistingSectionName != null) ? 0 : 1) * 1 + 263;
        }

        /// <summary>
        /// Suspends this routine with exitState 7 and resume point 237 without touching any local.
        /// The step at 294 makes the same transition after reading the path, so both paths join at
        /// 237.
        /// </summary>
        private static void ModifierSymbolNestedPrivate(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref string? literal, ref string scriptPath, ref string actScriptPath, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement pathElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitState = 7;
            resumeState = 237;
        }

        /// <summary>
        /// Releases the OpenFileDialog before leaving with exitState 3. It is disposed whether or
        /// not a file was picked, because the dialog holds a native window handle. The string
        /// result is a placeholder.
        /// </summary>
        private static string AsAnyMarshalergetTargetSite(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string result, string fileFilter, string error)
        {
            dialog.Dispose();
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Guards against blank input: null, empty or whitespace-only values go to 340, anything
        /// else to 341, where splitting into parts can begin.
        /// </summary>
        private static string StringSectionGetDateTime(ref int nextState, ref int exitState, ref int resumeState, ref string[] parts, ref int index, ref string text, string value)
        {
            nextState = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 340;
            return default;
        }

        /// <summary>
        /// Loop body over pendingPaths. It caches path, extension and file name, and resolves
        /// content relative to the file's folder as in the step at 67. The resolver decides the
        /// branch: true gives 1 * 5 + 105 = 110, false gives 105.
        /// </summary>
        private static void SetApartmentStateThrowExceptionForHR(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref object syncRoot, ref string[] filePaths, ref int fileIndex, ref DllNotFoundExceptionSoapAction resolver, ref string[] pendingPaths, ref int pendingIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref string sourcePath, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent component)
        {
            string path = pendingPaths[pendingIndex];
            currentPath = path;
            string extension = Path.GetExtension(currentPath);
            currentExtension = extension;
            string fileName = Path.GetFileName(currentPath);
            currentFileName = fileName;
            string text = EnhancedKeyEnumerableToBindableIterableAdapter.removeDesignerNamespaceResolveDY.JAPANESELUNISOLARInitblk(content, Path.GetDirectoryName(currentPath));
            resolvedContent = text;
            nextState = (resolver.IDeploymentMetadataEntryImpersonate(content, currentPath) ? 1 : 0) * 5 + 105;
        }

        /// <summary>
        /// Branches on the looked-up entry. An entry that is not available goes to 10, an available
        /// one to 9.
        /// </summary>
        private static void ResolveTypeHandleISOEncoder(ref int nextState, ref int exitState, ref int resumeState, ref getFeatureCustomAttributeData node, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref string key, CodeIDEBaseComponent component)
        {
            nextState = ((!entry.IsAvailable) ? 1 : 0) * 1 + 9;
        }

        /// <summary>
        /// Loop body: clears the setting on the current component by passing false, then advances
        /// the enumerator. MoveNext true gives 1 * -2 + 197 = 195, which repeats this body; false
        /// gives 197, where the loop ends. The step at 255 sets up the enumerator.
        /// </summary>
        private static void FRestrictedgetXmlElementName(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
        {
            componentEnumerator.Current.NotSerializedsetOutputEncoding(value: false);
            nextState = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 197;
        }

        /// <summary>
        /// Compares the component's identifier with the given one, case-sensitively and ordinally.
        /// A mismatch goes to 169 and a match to 168.
        /// </summary>
        private static bool WriteEventErrorCodegrfLocksSupported(ref int nextState, ref int exitState, ref int resumeState, ref string identifier, CodeIDEBaseComponent component)
        {
            nextState = ((!string.Equals(component.getCanReuseTransformMinusOne, identifier, StringComparison.Ordinal)) ? 1 : 0) * 1 + 168;
            return default;
        }

        /// <summary>
        /// Suspends the retry routine with exitState 3 and resume point 184; attempt, stream and
        /// enumerator are left as they are for the caller.
        /// </summary>
        private static bool ValueCountIgnoreWhiteSpaces(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
        {
            exitState = 3;
            resumeState = 184;
            return default;
        }

        /// <summary>
        /// Advances the pending-path loop. While pendingIndex is still inside the array, 1 * -8 +
        /// 112 = 104 leads back to the body's path; once it reaches pendingPaths.Length the result
        /// is 112. With three paths, indexes 1 and 2 loop and 3 exits.
        /// </summary>
        private static void SoapMethodAttributeTransliteratedFrench(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref object syncRoot, ref string[] filePaths, ref int fileIndex, ref DllNotFoundExceptionSoapAction resolver, ref string[] pendingPaths, ref int pendingIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref string sourcePath, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent component)
        {
            pendingIndex++;
            nextState = ((pendingIndex < pendingPaths.Length) ? 1 : 0) * -8 + 112;
        }

        /// <summary>
        /// Creates the folder and returns its path with exitState 0. Directory.CreateDirectory also
        /// creates missing parent folders and does nothing if the folder already exists, so the
        /// step can run repeatedly.
        /// </summary>
        private static string ActualValueBeginBufferedArray(ref int nextState, ref int exitState, ref int resumeState, ref object syncRoot, ref string directoryPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(directoryPath);
            string result = directoryPath;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Terminal step that returns false.
        /// </summary>
        private static bool MapNameToOIDsetIgnorePersistedDecision(ref int nextState, ref int exitState, ref int resumeState, ref string text, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Enters the enable or disable branch: false goes to 201, true to 200.
        /// </summary>
        private static void IdentitiesPARAMFLAGFOUT(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
        {
            nextState = ((!enabled) ? 1 : 0) * 1 + 200;
        }

        /// <summary>
        /// Handles a rename event. A new closure object is created for each event and given the
        /// component, so any handler built from it refers to this component. Only renames that
        /// touch a script watcher file move on to 337; others go to 335.
        /// </summary>
        private static void SetOwnerIsInvalidTime(ref int nextState, ref int exitState, ref int resumeState, ref GetSubKeyNamessetSystemAcl closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            GetSubKeyNamessetSystemAcl newClosure = new GetSubKeyNamessetSystemAcl();
            closure = newClosure;
            closure.EverythingGetTagForElement = component;
            nextState = ((component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 335);
        }

        /// <summary>
        /// Terminal step of the retry routine that reports failure by returning false.
        /// </summary>
        private static bool getCurrentInfoUnhandledExceptionEventHandler(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether PinvokeImplOpenWrite is set: null goes to 313, non-null to 314.
        /// </summary>
        private static void setReturnValueSecurityBindingRedirects(ref int nextState, ref int exitState, ref int resumeState, ref getFeatureCustomAttributeData node, ref object syncRoot, CodeIDEBaseComponent component)
        {
            nextState = ((component.PinvokeImplOpenWrite == null) ? 0 : 1) * 1 + 313;
        }

        /// <summary>
        /// Chooses between the async and sync paths: isAsync true leads to 257, false to 256.
        /// </summary>
        private static void GetRuntimeEventsGetter(ref int nextState, ref int exitState, ref int resumeState, ref string text, ref bool flag, ref bool isAsync, ref getFrameworkDescriptiongetLocked descriptor, CodeIDEBaseComponent component)
        {
            nextState = (isAsync ? 1 : 0) * 1 + 256;
        }

        /// <summary>
        /// Unconditional jump to state 108 with no other effect.
        /// </summary>
        private static void ZoneIdentityPermissionAttributeSerializationSetValue(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref object syncRoot, ref string[] filePaths, ref int fileIndex, ref DllNotFoundExceptionSoapAction resolver, ref string[] pendingPaths, ref int pendingIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref string sourcePath, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent component)
        {
            nextState = 108;
        }

        /// <summary>
        /// Leaves the component-enumeration routine. The struct enumerator is disposed through its
        /// ref so the caller's copy is the one released, then exitState 3 is reported.
        /// </summary>
        private static void ToLongTimeStringStrongNameGetBlob(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
        {
            componentEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Initializes the file-processing loop. The resolver is built from content once, before
        /// the loop, and the component's collection is cleared so entries from an earlier run
        /// cannot mix with this one. pendingPaths refers to the same array as filePaths, and
        /// pendingIndex starts at 0 before jumping to 111.
        /// </summary>
        private static void StatusmactivityFilter(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref object syncRoot, ref string[] filePaths, ref int fileIndex, ref DllNotFoundExceptionSoapAction resolver, ref string[] pendingPaths, ref int pendingIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref string sourcePath, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent component)
        {
            fileIndex = 0;
            DllNotFoundExceptionSoapAction newResolver = DllNotFoundExceptionSoapAction.IClosableToIDisposableAdapterIOUtil(content);
            resolver = newResolver;
            component.IntTypeInfoSuppressMergeCheckAttribute.Clear();

            pendingPaths = filePaths;
            pendingIndex = 0;
            nextState = 111;
        }

        /// <summary>
        /// Reloads state after deserialization. The flag is held false only while
        /// RestoreDeserialisedFileContent runs and set back to true right after, so any code
        /// checking it during the restore sees false. Script files are ensured after the restore,
        /// then the setting is applied from includeHidden, followed by two more follow-up calls on
        /// the component.
        /// </summary>
        private static void getFaultActorGetValueList(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, Guid fileIdGuid, string scriptFlagFile, bool includeBinary, bool includeHidden)
        {
            component.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL = false;
            component.RestoreDeserialisedFileContent();
            component.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL = true;
            component.EnsureScriptFiles();
            component.NotSerializedsetOutputEncoding(includeHidden);
            component.getIsInvalidWaitAny();
            component.ShaForNonSecretPurposesNullTypeInfo();
            exitState = 0;
        }

        /// <summary>
        /// Passes false to the component, then makes the same PinvokeImplOpenWrite check as the
        /// step at 192, so both paths meet at 313 or 314.
        /// </summary>
        private static void CalendarIdSecurityZone(ref int nextState, ref int exitState, ref int resumeState, ref getFeatureCustomAttributeData node, ref object syncRoot, CodeIDEBaseComponent component)
        {
            component.DispatchWrapperTypeReuseSlot(false);
            nextState = ((component.PinvokeImplOpenWrite == null) ? 0 : 1) * 1 + 313;
        }

        /// <summary>
        /// Counts components in the returned list for which the TypeContractsAreForNoCodeDownload
        /// predicate holds; an empty list gives 0.
        /// </summary>
        private static int ExtendedNormalizationFormsgetPrincipal(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            int result = component.GetCustomAttributesCrossAppDomainSerializer().Count(component.TypeContractsAreForNoCodeDownload);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Loop body over the component's files: a file with text content goes to 83, one without
        /// it to 84.
        /// </summary>
        private static void HasIdLocalDataStoreElement(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object syncRoot, ref string placeholder, ref string fileName, ref string targetPath, ref string text, ref string resolvedContent, CodeIDEBaseComponent component)
        {
            nextState = ((file.TextContent != null) ? 0 : 1) * 1 + 83;
        }

        /// <summary>
        /// Starts the loop run by the step at 132. The list enumerator is stored in the ref local,
        /// and control jumps to 194, where MoveNext is expected before Current is read.
        /// </summary>
        private static void DESCKINDVARDESCAnsi(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.GetCustomAttributesCrossAppDomainSerializer().GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 194;
        }

        /// <summary>
        /// Checks the script folder: if it exists control goes to 273, otherwise to 275.
        /// </summary>
        private static void getDriveFormatAssemblyCopyrightAttribute(ref int nextState, ref int exitState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            nextState = ((component.ScriptFolderPathExist() ? 0 : 1) * 2 + 273);
        }

        /// <summary>
        /// Separates binary files from text files: binary goes to 84, text to 82.
        /// </summary>
        private static void setHashValueinfo(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object syncRoot, ref string placeholder, ref string fileName, ref string targetPath, ref string text, ref string resolvedContent, CodeIDEBaseComponent component)
        {
            nextState = ((file.IsBinary ? 1 : 0) * 2 + 82);
        }

        /// <summary>
        /// Writes a text file with every occurrence of the placeholder replaced by the component's
        /// identifier. File.WriteAllText creates the file or overwrites it, so the output always
        /// reflects the current identifier. Control then returns to 97.
        /// </summary>
        private static void AssemblyCultureAttributeClaim(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object syncRoot, ref string placeholder, ref string fileName, ref string targetPath, ref string text, ref string resolvedContent, CodeIDEBaseComponent component)
        {
            text = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            File.WriteAllText(targetPath, text);
            nextState = 97;
        }

        /// <summary>
        /// Adds the component to the list and returns that same list, letting a caller collect
        /// components step by step.
        /// </summary>
        private static List<CodeIDEBaseComponent> ModifyIApplicationContext(ref int nextState, ref int exitState, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> list,
            CodeIDEBaseComponent component)
        {
            list.Add(component);
            exitState = 0;
            return list;
        }

        /// <summary>
        /// Looks up the component's current script file path, saves it in the ref local, and
        /// returns the result of comparing it with the given name.
        /// </summary>
        private static bool SystemExceptionExtension(ref int nextState, ref int exitState, ref int resumeState, ref string scriptPath, CodeIDEBaseComponent component, string name)
        {
            scriptPath = component.GetScriptFilePath();
            exitState = 0;
            return WaitForFullGCApproachReserveProcessor(name, scriptPath);
        }

        /// <summary>
        /// Reads the path string from the JSON element. JsonElement.GetString returns null for a
        /// JSON null and throws for other non-string kinds. Then it suspends with exitState 7,
        /// resuming at 237.
        /// </summary>
        private static void AddNamedPermissionSetLastIndexOf(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref string? literal, ref string scriptPath, ref string actScriptPath, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement pathElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            scriptPath = pathElement.GetString();
            exitState = 7;
            resumeState = 237;
        }

        /// <summary>
        /// Separates opening a document from every other context. For Open: (1 - 1) * -1 * 6 + 271
        /// = 271. For any other context: (0 - 1) * -1 * 6 + 271 = 277.
        /// </summary>
        private static void GetSymAttributeMetadataToken(ref int nextState, ref int exitState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            nextState = ((context == GH_DocumentContext.Open ? 1 : 0) + -1) * -1 * 6 + 271;
        }

        /// <summary>
        /// Continues only when the console is enabled: enabled goes to 214, disabled to 215.
        /// </summary>
        private static void SystemOperatorFileAssociationDescription(ref int nextState, ref int exitState, ref int resumeState, ref string directoryPath, ref object sender, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            nextState = ((!component.IsConsoleEnabledRfcDeriveBytes()) ? 1 : 0) * 1 + 214;
        }

        /// <summary>
        /// Computes the script file path, keeps its folder in scriptPath for watcher setup, and
        /// branches on whether the file is present: an existing file goes to 217, a missing one to
        /// 216.
        /// </summary>
        private static void setApplicationNameChannelScheme(ref int nextState, ref int exitState, ref int resumeState, ref string scriptPath, ref object sender, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string scriptFilePath = component.GetScriptFilePath();
            scriptPath = Path.GetDirectoryName(scriptFilePath);
            nextState = ((File.Exists(scriptFilePath) ? 1 : 0) * 1 + 216);
        }

        /// <summary>
        /// Terminal step of the file-processing routine.
        /// </summary>
        private static void getIsThreadPoolThreadFormat(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref string content, ref object syncRoot, ref string[] filePaths, ref int fileIndex, ref DllNotFoundExceptionSoapAction resolver, ref string[] pendingPaths, ref int pendingIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref string sourcePath, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Builds the list of watched files lazily, filtered by File.Exists, so files deleted
        /// before enumeration are skipped. Existence is checked as the enumerator advances, not all
        /// at once here. Then it jumps to 173.
        /// </summary>
        private static bool PiIsPointer(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
        {
            fileEnumerator = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            nextState = 173;
            return default;
        }

        /// <summary>
        /// Terminal step with no effect besides exitState 0.
        /// </summary>
        private static void getDynamicMethodGetExtension(ref int nextState, ref int exitState, ref int resumeState, ref getFeatureCustomAttributeData node, ref object syncRoot, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Compares the two strings ordinally and ignoring case, so "Main.CS" equals "main.cs". The
        /// result goes out through isEqual, then the step suspends with exitState 6 and resume
        /// point 156.
        /// </summary>
        private static bool ATTDefConstructor(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref bool isEqual, ref string input, ref string other)
        {
            isEqual = string.Equals(input, other, StringComparison.OrdinalIgnoreCase);
            exitState = 6;
            resumeState = 156;
            return default;
        }

        /// <summary>
        /// Shuts down the process held by the component. CloseMainWindow asks the window to close
        /// before Dispose releases the handle. The field is then set to null so later checks see
        /// that no process is attached.
        /// </summary>
        private static void TypeCodeRevision(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.TargetTypeTokenSustainedLowLatency.CloseMainWindow();
            component.TargetTypeTokenSustainedLowLatency.Dispose();
            component.TargetTypeTokenSustainedLowLatency = null;
            exitState = 0;
        }

        /// <summary>
        /// Ends the retry routine with exitState 1.
        /// </summary>
        private static bool setStripAfterObfuscationIsNested(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
        {
            exitState = 1;
            return default;
        }

        /// <summary>
        /// Advances the serialization loop over sourcePaths: an index still in range gives 1 * -8 +
        /// 40 = 32, which continues the loop; reaching Length gives 40.
        /// </summary>
        private static bool HighestMillisecond(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref Guid fileId, ref string[] filePaths, ref string content, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception innerException, ref int fileCounter, ref DllNotFoundExceptionSoapAction resolver, ref string[] sourcePaths, ref int sourceIndex, ref string currentPath, ref string currentExtension, ref string currentFileName, ref string resolvedContent, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string sourcePath, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref Exception outerException, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            sourceIndex++;
            nextState = ((sourceIndex < sourcePaths.Length) ? 1 : 0) * -8 + 40;
            return default;
        }

        /// <summary>
        /// Applies the node to the component, then branches on the string property: null or empty
        /// goes to 309, otherwise to 306.
        /// </summary>
        private static void IdentityReferenceEnumeratorChannelPriority(ref int nextState, ref int exitState, ref int resumeState, ref getFeatureCustomAttributeData node, ref object syncRoot, CodeIDEBaseComponent component)
        {
            component.DynamicPartitionerForIndexRangeAbstractgetNameClaimType(node);
            nextState = ((string.IsNullOrEmpty(component.AssemblyContentTypeEndInvokeCalled) ? 1 : 0) * 3 + 306);
        }

        /// <summary>
        /// Clears the line being built and suspends with exitState 4, resuming at 161. The
        /// collected lines stay in the ref list.
        /// </summary>
        private static string BuiltinIncomingForestTrustBuildersSidsetInitializationFlags(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref List<string> lines, ref string current, ref object syncRoot, CodeIDEBaseComponent component)
        {
            current = null;
            exitState = 4;
            resumeState = 161;
            return default;
        }

        /// <summary>
        /// Replaces the component's attributes with a new GHVScodeCSComponentAttribute instance
        /// that is bound to this component.
        /// </summary>
        private static void getMonthGenitiveNamesCalendricalCalculationsHelper(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            exitState = 0;
        }

        /// <summary>
        /// Looks up the node for this component, then tries to find an entry by key. A failed
        /// lookup goes to 10, the same state as the unavailable branch at 127; success goes to 8,
        /// and entry is filled by the out parameter.
        /// </summary>
        private static void ReleaseGetDateTimeArray(ref int nextState, ref int exitState, ref int resumeState, ref getFeatureCustomAttributeData node, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref string key, CodeIDEBaseComponent component)
        {
            node = CategoryCreateOriginSchemeAccess.ThreadTransferReceiveObjEnumConnectionPoints.setLastWriteTimeUtcSerializationNullKey(component);
            nextState = ((!node.SeekOriginFileSystemInfo(component.StreamWriterGetMethodImplementationFlags, out entry)) ? 1 : 0) * 2 + 8;
        }

        /// <summary>
        /// Ends the retry routine, returning whatever succeeded holds at that point.
        /// </summary>
        private static bool OemCommagetIsPrivate(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded,
            CodeIDEBaseComponent component)
        {
            bool result = succeeded;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Returns the component's stored Guid value and ends.
        /// </summary>
        private static Guid SetUnderlyingWriterTransformDispRetVals(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            Guid result = component.OEMCodePagesetSignedFile;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Turns the file length into mebibytes by dividing by 1048576 (1024 * 1024). A file of
        /// 3145728 bytes gives 3.0 and goes to 117; anything above 2000.0 goes to 116. The
        /// double-negated condition sends sizes up to and including 2000 to 117.
        /// </summary>
        private static void MultitargetingHelpersUCOMIBindCtx(ref int nextState, ref int exitState, ref int resumeState, ref string[] filePaths, ref int fileIndex, ref string fileName, ref FileInfo fileStat, ref double sizeInMegabytes,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref object syncRoot, CodeIDEBaseComponent component)
        {
            sizeInMegabytes = fileStat.Length / 1048576.0;
            nextState = (((!(sizeInMegabytes <= 2000.0)) ? 1 : 0) + -1) * -1 * 1 + 116;
        }

        /// <summary>
        /// Loop body over filePaths: it caches the file name and a FileInfo for later steps. A
        /// missing file goes to 117 and an existing one to 115. The Path.GetExtension result is
        /// discarded.
        /// </summary>
        private static void PermissionRequestEvidencesetRemotingConfiguration(ref int nextState, ref int exitState, ref int resumeState, ref string[] filePaths, ref int fileIndex, ref string fileName, ref FileInfo fileStat, ref double sizeInMegabytes,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref object syncRoot, CodeIDEBaseComponent component)
        {
            string path = filePaths[fileIndex];
            Path.GetExtension(path);
            string name = Path.GetFileName(path);
            fileName = name;
            FileInfo fileInfo = new FileInfo(path);
            fileStat = fileInfo;
            nextState = ((!fileStat.Exists) ? 1 : 0) * 2 + 115;
        }

        /// <summary>
        /// Retry test: fewer than five attempts leads back to 171, otherwise to 188.
        /// </summary>
        private static bool getSharedStateaddUnhandledException(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
        {
            nextState = ((attempt < 5) ? 1 : 0) * -17 + 188;
            return default;
        }

        /// <summary>
        /// Terminal step that returns false.
        /// </summary>
        private static bool UCOMIConnectionPointContainersetRenewOnCallTime(ref int nextState, ref int exitState, ref int resumeState, ref string text, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Leaves the JSON routine with exitState 6 and does no cleanup of its own; the steps at 28
        /// and 34 do the disposal.
        /// </summary>
        private static void GetProxiedTypegetCurrencyDecimalDigits(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref string? literal, ref string scriptPath, ref string actScriptPath, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement pathElement, ref Exception innerException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitState = 6;
        }

        /// <summary>
        /// Counts one attempt and then repeats the test from 424. Because attempt only grows, the
        /// loop back to 171 stops once it reaches 5, which bounds the retries.
        /// </summary>
        private static bool TokenizerShortBlockgetDeclaringType(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
        {
            attempt++;
            nextState = ((attempt < 5) ? 1 : 0) * -17 + 188;
            return default;
        }

        /// <summary>
        /// Takes copies of the runtime Guid and the string property into locals before building the
        /// closure, so later steps use the values from the start of this routine. Then it jumps to
        /// 130.
        /// </summary>
        private static void ExclusiveSchedulerTS(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref Guid runtimeId, ref string scriptFile, ref getFlowControlDictionaryKeyCollection closure, ref object syncRoot, ref Exception firstException, ref Exception secondException, ref Exception thirdException, CodeIDEBaseComponent component)
        {
            Guid runtimeGuid = component.RuntimeGuid;
            runtimeId = runtimeGuid;
            string scriptName = component.AssemblyContentTypeEndInvokeCalled;
            scriptFile = scriptName;
            getFlowControlDictionaryKeyCollection newClosure = new getFlowControlDictionaryKeyCollection(component);
            closure = newClosure;
            nextState = 130;
        }
    }
}
