/*
 * Implements one piece of a step-by-step state machine for a Grasshopper script component. Each
 * private static method runs a single step: it receives the machine's shared locals by reference,
 * does a small piece of work, and then either writes the next step number into state or sets
 * exitMode (sometimes with resumeState) to hand control back to its caller. The steps cover
 * several jobs: restoring script files from templates, reading stored versions and settings JSON,
 * registering output parameters, drawing viewport previews, showing an open-file dialog and
 * retrying line writes. The caller has to pass the same ref variables from step to step, because
 * values set in one step (an enumerator, an index, a dialog, a flag) are read by others.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using GhostWriter.src;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using GhostWriter.src.MDPOLICYCREATESECRET;
using GhostWriter.src.wMajorVerNumTransportHeaders;

namespace GhostWriter
{
    /// <summary>
    /// Base Class for Creating Grasshopper Code / Script Components
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Moves the parameter-rebuild machine straight to step 363. None of the ref lists,
        /// enumerators or parameters are touched, so each keeps whatever an earlier step left in
        /// it.
        /// </summary>
        private static void ConstantSplittableMapCheckSubTreeWritePermission(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> removedParams,
            ref List<DependentOSDataThreadPriority>.Enumerator descriptorEnumerator, ref SecurityElementJ closure,
            ref IGH_Param currentInput, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam,
            ref IGH_Param outputParam, ref object sync, bool found, CodeIDEBaseComponent component,
            List<DependentOSDataThreadPriority> descriptors)
        {
            state = 363;
        }

        /// <summary>
        /// Ends the file-watch machine at once with exitMode 0. The watched path and the change and
        /// rename handlers stay exactly as they were passed in.
        /// </summary>
        private static void threadLocalsgetInputEncoding(ref int state, ref int exitMode, ref int resumeState, ref string watchedPath,
            ref object sync, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler,
            CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Template-copy step. It takes the current file's TextContent, replaces the placeholder
        /// with the component's identifier and writes the result to filePath, then rejoins the loop
        /// at step 97. File.WriteAllText creates or overwrites the file, and any I/O exception
        /// leaves this step uncaught.
        /// </summary>
        private static void AlreadyInstalledConvertAll(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file,
            ref object sync, ref string placeholder, ref string fileName, ref string filePath, ref string content,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            // String.Replace swaps every occurrence, not just the first. For example, "class X_ID
            // : X_ID" with placeholder "X_ID" and identifier "abc" becomes "class abc : abc". A
            // null or empty placeholder makes Replace throw.
            string modifiedTextContent = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            // The substituted text is kept in the shared content local as well as written out.
            content = modifiedTextContent;

            File.WriteAllText(filePath, content);
            state = 97;
        }

        /// <summary>
        /// Calls StackFrameHeaderNamespace on the component and ends the machine. The
        /// componentEnumerator and the recompute flag are not read here.
        /// </summary>
        private static void getResourceScopeDSObjectAll(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool recompute)
        {
            component.StackFrameHeaderNamespace();
            exitMode = 0;
        }

        /// <summary>
        /// Branch step of the document-read machine. It goes to step 45 when a stored GUID has been
        /// read, and to 46 when storedGuid is still Guid.Empty. The false return carries no result;
        /// the decision travels only through state.
        /// </summary>
        private static bool IDeserializationCallbackPrivilegeName(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string key, ref object sync, ref Guid storedGuid, ref int storedVersion, ref int currentVersion,
            ref DefaultInterpolatedStringHandler message1, ref string name, ref string description, ref DateTime timestamp,
            ref bool loaded, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3,
            ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] data,
            ref Exception readError, ref DefaultInterpolatedStringHandler message6, ref string path, ref string scriptText,
            GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = storedGuid != Guid.Empty ? 45 : 46;
            return false;
        }

        /// <summary>
        /// Snapshots the component's RuntimeGuid and getUseNewMaxArraySizeSetting into shared
        /// locals, creates a LimitExceededEventLogClassic bound to the component, and continues at
        /// step 145. The three error slots are left unchanged.
        /// </summary>
        private static void RoleClaimTypegetURL(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref Guid runtimeGuid, ref string scriptPath, ref LimitExceededEventLogClassic logger, ref object sync,
            ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            runtimeGuid = component.RuntimeGuid;
            scriptPath = component.getUseNewMaxArraySizeSetting;
            logger = new LimitExceededEventLogClassic(component);
            state = 145;
        }

        /// <summary>
        /// Passes the assemblies component to WriteAttributesCountedUtfString, then branches on
        /// getUseNewMaxArraySizeSetting: null or empty goes to 340, any other text to 337. The
        /// check runs after the call, so it sees the value as the call leaves it.
        /// </summary>
        private static void GetTypeLibVersionForAssemblygetRoot(ref int state, ref int exitMode, ref int resumeState,
            ref StoreOperationUninstallDeploymentReflectionOnlyGetType assembliesComponent, ref object sync,
            CodeIDEBaseComponent component)
        {
            component.WriteAttributesCountedUtfString(assembliesComponent);
            state = string.IsNullOrEmpty(component.getUseNewMaxArraySizeSetting) ? 340 : 337;
        }

        /// <summary>
        /// Goes to step 342 when DynamicBaseValuegetUrlValue returns true, otherwise to 343. No
        /// shared local changes.
        /// </summary>
        private static void getRemotingConfigurationLimitCount(ref int state, ref int exitMode, ref int resumeState,
            ref StoreOperationUninstallDeploymentReflectionOnlyGetType assembliesComponent, ref object sync,
            CodeIDEBaseComponent component)
        {
            state = component.DynamicBaseValuegetUrlValue() ? 342 : 343;
        }

        /// <summary>
        /// Branch step of the settings-JSON machine. It goes to 266 when document holds a parsed
        /// JsonDocument and to 267 while it is still null.
        /// </summary>
        private static void TaskFactoryBindReferenceToAssembly(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref object sync, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            state = document != null ? 266 : 267;
        }

        /// <summary>
        /// Inside the output-parameter loop, takes the enumerator's current item as outputParam and
        /// branches on found: true goes to 378, false to 377. The enumerator must already have been
        /// advanced with MoveNext, because Current has no meaningful value before that.
        /// </summary>
        private static void GetDomainEffectiveKeySize(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> removedParams,
            ref List<DependentOSDataThreadPriority>.Enumerator descriptorEnumerator, ref SecurityElementJ closure,
            ref IGH_Param currentInput, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam,
            ref IGH_Param outputParam, ref object sync, bool found, CodeIDEBaseComponent component,
            List<DependentOSDataThreadPriority> descriptors)
        {
            outputParam = paramEnumerator.Current;
            state = found ? 378 : 377;
        }

        /// <summary>
        /// Runs ContractArgumentValidatorAttributeSetSetMethod through the Grasshopper document
        /// editor's Control.Invoke. Invoke executes the delegate on the editor's UI thread and
        /// blocks until the delegate returns, then the machine ends.
        /// </summary>
        private static void ISurrogateSelectorIntArray(ref int state, ref int exitMode, ref int resumeState, CodeIDEBaseComponent compScript)
        {
            var docEditor = Instances.DocumentEditor;
            // When no document editor exists there is no control to marshal through, so the step
            // ends instead of calling Invoke on null.
            if (docEditor is null)
            {
                exitMode = 0;
                return;
            }

            docEditor.Invoke(new Action(compScript.ContractArgumentValidatorAttributeSetSetMethod));
            exitMode = 0;
        }

        /// <summary>
        /// Mesh-preview step: goes to 128 when TryDrawScriptViewportMeshes(args) returns true and
        /// to 127 when it returns false.
        /// </summary>
        private static void removeAssemblyResolveMillisecond(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            state = component.TryDrawScriptViewportMeshes(args) ? 128 : 127;
        }

        /// <summary>
        /// Configures the dialog created in the earlier step with the given filter and title, shows
        /// it modally, and branches on the result. The returned string is default; this step
        /// produces no path by itself.
        /// </summary>
        private static string CommandTypeAttributes(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref OpenFileDialog dlg, ref string selectedPath, string filter, string title)
        {
            dlg.Filter = filter;
            dlg.Title = title;
            // RestoreDirectory puts the process's current directory back after the user browses to
            // another folder in the dialog.
            dlg.RestoreDirectory = true;
            // ShowDialog blocks until the dialog closes. Only DialogResult.OK takes 326; Cancel or
            // closing the window takes 327.
            state = dlg.ShowDialog() == DialogResult.OK ? 326 : 327;
            return default;
        }

        /// <summary>
        /// Wire-preview step that ends immediately with exitMode 0 and draws nothing.
        /// </summary>
        private static void TypeUnionAsCy(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent compScript, IGH_PreviewArgs args)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Version comparison. A running version lower than the stored one goes to step 47; equal
        /// or higher goes to 53. For example, storedVersion 3 with currentVersion 2 takes 47, while
        /// 3 against 3 or 4 against 3 takes 53.
        /// </summary>
        private static bool INonVersionableAttribute(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string key, ref object sync, ref Guid storedGuid, ref int storedVersion, ref int currentVersion,
            ref DefaultInterpolatedStringHandler message1, ref string name, ref string description, ref DateTime timestamp,
            ref bool loaded, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3,
            ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] data,
            ref Exception readError, ref DefaultInterpolatedStringHandler message6, ref string path, ref string scriptText,
            GH_IReader reader, CodeIDEBaseComponent component)
        {
            if (currentVersion < storedVersion)
            {
                state = 47;
            }
            else
            {
                state = 53;
            }

            return false;
        }

        /// <summary>
        /// Takes no shared locals and only ends the machine.
        /// </summary>
        private static void TokenSandBoxInertTokenUser(ref int state, ref int exitMode, ref int resumeState)
        {
            exitMode = 0;
        }

        /// <summary>
        /// An assemblies component whose Entries list is empty goes to step 14, and one with at
        /// least one entry goes to 15. A null Entries would throw here.
        /// </summary>
        private static void LowestgetIsCancellationRequested(ref int state, ref int exitMode, ref int resumeState, ref object sync,
            StoreOperationUninstallDeploymentReflectionOnlyGetType assembliesComponent, CodeIDEBaseComponent component)
        {
            state = assembliesComponent.Entries.Count == 0 ? 14 : 15;
        }

        /// <summary>
        /// Clears scriptText to null and leaves with exitMode 5, storing 192 in resumeState.
        /// scriptLines is not touched.
        /// </summary>
        private static string IgnoreSymbolsgetCurrentContext(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref List<string> scriptLines, ref string scriptText, ref object sync, CodeIDEBaseComponent component)
        {
            scriptText = null;
            exitMode = 5;
            resumeState = 192;
            return default;
        }

        /// <summary>
        /// File-write loop step for filePaths[pathIndex]. It splits that path into its extension,
        /// its file name and a folder-based actualFilePath, then goes to 38 when
        /// IContributeObjectSinkgetToken(fileName, fileContentPath) is true and to 33 otherwise.
        /// pathIndex must be inside filePaths, or the indexer throws IndexOutOfRangeException.
        /// </summary>
        private static bool TypeLimitingDeserializationBinderCancel(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref object sync, ref Guid instanceGuid, ref string[] lines, ref string fileName, ref int fileIndex,
            ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2,
            ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4,
            ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10,
            ref Exception writeError, ref int lineIndex, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars chars,
            ref string[] filePaths, ref int pathIndex, ref string fileContentPath, ref string extension, ref string shortName,
            ref string actualFilePath, ref DefaultInterpolatedStringHandler message11, ref string text,
            ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13,
            ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15,
            ref DefaultInterpolatedStringHandler message16, ref byte[] data, ref DefaultInterpolatedStringHandler message17,
            ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19,
            ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IWriter writer,
            CodeIDEBaseComponent component)
        {
            fileContentPath = filePaths[pathIndex];

            // Path.GetExtension keeps the leading dot: "C:\s\main.py" gives ".py", and GetFileName
            // on the same path gives "main.py".
            extension = Path.GetExtension(fileContentPath);

            shortName = Path.GetFileName(fileContentPath);

            // GetDirectoryName strips the file name, so "C:\s\main.py" passes "C:\s" together with
            // fileName to getCodeBaseIPermissionSetEntry.
            actualFilePath = ClipboardFixupHolderList.getCodeBaseIPermissionSetEntry(fileName, Path.GetDirectoryName(fileContentPath));

            // The branch uses the shared fileName local, not the shortName computed just above.
            state = chars.IContributeObjectSinkgetToken(fileName, fileContentPath) ? 38 : 33;
            return false;
        }

        /// <summary>
        /// Registers outputParam on the component's parameter server: a true result from
        /// RegisterOutputParam goes to 380, false to 379.
        /// </summary>
        private static void LockedPopi(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> removedParams,
            ref List<DependentOSDataThreadPriority>.Enumerator descriptorEnumerator, ref SecurityElementJ closure,
            ref IGH_Param currentInput, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam,
            ref IGH_Param outputParam, ref object sync, bool found, CodeIDEBaseComponent component,
            List<DependentOSDataThreadPriority> descriptors)
        {
            state = component.Params.RegisterOutputParam(outputParam) ? 380 : 379;
        }

        /// <summary>
        /// Wire-preview step: goes to 131 when TryDrawScriptViewportWires(args) returns true and to
        /// 130 otherwise.
        /// </summary>
        private static void SequentialScanEncodingProvider(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent compScript, IGH_PreviewArgs args)
        {
            state = compScript.TryDrawScriptViewportWires(args) ? 131 : 130;
        }

        /// <summary>
        /// Goes to 304 when the component's script folder exists and to 306 when it does not. The
        /// context and doc arguments are not read here.
        /// </summary>
        private static void TypedReferenceChild(ref int state, ref int exitMode, ref int resumeState, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document doc)
        {
            state = component.ScriptFolderPathExist() ? 304 : 306;
        }

        /// <summary>
        /// A component whose RuntimeGuid is still Guid.Empty goes to 138, and one with an assigned
        /// GUID goes to 139. The returned list is default and the list local is left untouched.
        /// </summary>
        private static List<CodeIDEBaseComponent> getFullVersionLocalizedResources(ref int state, ref int exitMode, ref int resumeState,
            ref GH_Document doc, ref List<CodeIDEBaseComponent> list, CodeIDEBaseComponent component)
        {
            state = component.RuntimeGuid == Guid.Empty ? 138 : 139;
            return default;
        }

        /// <summary>
        /// Calls FormatPtrIsModule(false), then goes to 344 when
        /// InteropXmlElementEntryPropertyAttributes is null and to 345 when it has a value. The
        /// check runs after the call, so it sees the property as the call leaves it.
        /// </summary>
        private static void getAccessRightTypegetAreAuditRulesProtected(ref int state, ref int exitMode, ref int resumeState,
            ref StoreOperationUninstallDeploymentReflectionOnlyGetType assembliesComponent, ref object sync,
            CodeIDEBaseComponent component)
        {
            component.FormatPtrIsModule(false);
            state = component.InteropXmlElementEntryPropertyAttributes == null ? 344 : 345;
        }

        /// <summary>
        /// Loop test for the template-line walk: while lineIndex is below lines.Length the next
        /// line is handled at 104, and once every line is consumed control goes to 112. With three
        /// lines, indexes 0, 1 and 2 take 104 and index 3 takes 112. A null lines array would
        /// throw.
        /// </summary>
        private static void FullSystemTimeComObject(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string identifier, ref object sync, ref string[] templateLines, ref int counter,
            ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars chars, ref string[] lines, ref int lineIndex,
            ref string line, ref string key, ref string value, ref string target, ref string output, ref byte[] data,
            ref Exception innerError, CodeIDEBaseComponent component)
        {
            state = lineIndex < lines.Length ? 104 : 112;
        }

        /// <summary>
        /// Loop test for writing lines: MoveNext returning true goes to 205 to handle the current
        /// line, and false goes to 211. An empty sequence goes straight to 211.
        /// </summary>
        private static bool FindConnectionPointResolvePolicyGroups(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success,
            CodeIDEBaseComponent component)
        {
            state = lineEnumerator.MoveNext() ? 205 : 211;
            return false;
        }

        /// <summary>
        /// Ends at once and returns false without comparing first and second; result is left
        /// unchanged.
        /// </summary>
        private static bool AssemblyIdentityGetLibStatistics(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref bool result, ref string first, ref string second)
        {
            exitMode = 0;
            return false;
        }

        /// <summary>
        /// Returns the value currently held in title and ends the machine. filter and dialogError
        /// are not read.
        /// </summary>
        private static string getNoPromptBeginFinallyBlock(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string filter, ref string title, ref Exception dialogError, ref object sync, CodeIDEBaseComponent component)
        {
            string result = title;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Size check on a single file. fileInfo.Length is converted from bytes to megabytes by
        /// dividing by 1048576 (1024 × 1024); anything over 2000 MB goes to 116, everything else to
        /// 117. For example, 3,145,728 bytes gives 3.0 MB and takes 117. FileInfo.Length throws
        /// FileNotFoundException if the file no longer exists.
        /// </summary>
        private static void ReserveProcessorTYPEDESC(ref int state, ref int exitMode, ref int resumeState, ref string[] files,
            ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes,
            ref DefaultInterpolatedStringHandler message, ref object sync, CodeIDEBaseComponent component)
        {
            // Dividing by a double literal keeps the fraction. An integer division would turn 1.5
            // MB into 1 before the comparison.
            sizeInMegabytes = fileInfo.Length / 1048576.0;
            state = sizeInMegabytes > 2000 ? 116 : 117;
        }

        /// <summary>
        /// Marks the line write as successful and leaves with exitMode 4 and resumeState 220.
        /// attempt, stream and lineEnumerator are not touched.
        /// </summary>
        private static bool ViewAccessControlLayoutKind(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success,
            CodeIDEBaseComponent component)
        {
            success = true;
            exitMode = 4;
            resumeState = 220;
            return false;
        }

        /// <summary>
        /// Returns the first group of the component's RuntimeGuid as text. Guid.ToString() uses the
        /// hyphenated format, so splitting on '-' and taking element 0 yields the first eight hex
        /// digits; for example, 1b4e28ba-2fa1-11d2-883f-0016d3cca427 gives 1b4e28ba.
        /// </summary>
        private static string GetEffectiveDateStringEmbedded(ref int state, ref int exitMode, ref int resumeState, ref string text,
            ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object sync, ref Guid runtimeGuid,
            CodeIDEBaseComponent component)
        {
            runtimeGuid = component.RuntimeGuid;
            // Split always returns at least one element, so index 0 cannot go out of range.
            string shortId = runtimeGuid.ToString().Split('-', StringSplitOptions.None)[0];
            exitMode = 0;
            return shortId;
        }

        /// <summary>
        /// Hands the component to MetadataSectionResourceTypeResourcesDependencysetXmlTypeNamespace
        /// on GetStringRepresentationRuntimeFeature.IsOutputRedirectedOpcode, then ends.
        /// </summary>
        private static void ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSgetUI(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent component)
        {
            GetStringRepresentationRuntimeFeature.IsOutputRedirectedOpcode.MetadataSectionResourceTypeResourcesDependencysetXmlTypeNamespace(component);
            exitMode = 0;
        }

        /// <summary>
        /// Goes to 294 when POLICYNOTIFICATIONExpired holds a value and to 295 when it is null.
        /// </summary>
        private static void BindToFieldDeclaredProperties(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent component)
        {
            state = component.POLICYNOTIFICATIONExpired != null ? 294 : 295;
        }

        /// <summary>
        /// Ends at once and returns false without reading identifier.
        /// </summary>
        private static bool getIsNestedFamORAssemsetIsApplicationTrustedToRun(ref int state, ref int exitMode, ref int resumeState,
            ref string identifier, CodeIDEBaseComponent component)
        {
            exitMode = 0;
            return false;
        }

        /// <summary>
        /// Creates a new OpenFileDialog in the shared dlg and continues at step 325, where the
        /// filter, title and ShowDialog are applied.
        /// </summary>
        private static string InvalidOperationEnumEndedItemInfo(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref OpenFileDialog dlg, ref string selectedPath, string filter, string title)
        {
            dlg = new OpenFileDialog();
            state = 325;
            return default;
        }

        /// <summary>
        /// Closes the template-copy loop by disposing its List enumerator and leaving with exitMode
        /// 5.
        /// </summary>
        private static void IsContextOKStrongNameSignatureVerificationFromImage(ref int state, ref int exitMode, ref int resumeState,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file,
            ref object sync, ref string placeholder, ref string fileName, ref string filePath, ref string content,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            exitMode = 5;
        }

        /// <summary>
        /// Whitespace-only text takes the same path as missing text. Null, empty or a value such as
        /// "   " goes to 56; anything with a visible character goes to 55.
        /// </summary>
        private static bool getMonitoringIsEnabledApartmentState(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string key, ref object sync, ref Guid storedGuid, ref int storedVersion, ref int currentVersion,
            ref DefaultInterpolatedStringHandler message1, ref string name, ref string description, ref DateTime timestamp,
            ref bool loaded, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3,
            ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] data,
            ref Exception readError, ref DefaultInterpolatedStringHandler message6, ref string path, ref string scriptText,
            GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Check if the script text is null or empty
            state = string.IsNullOrWhiteSpace(scriptText) ? 56 : 55;
            return false;
        }

        /// <summary>
        /// Leaves with exitMode 4 and resumeState 270 without changing any of the JSON locals;
        /// document is not disposed in this step.
        /// </summary>
        private static void DesktopDirectoryCreateFromName(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref object sync, ref string settingsPath, ref string json, ref string value, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitMode = 4;
            resumeState = 270;
        }

        /// <summary>
        /// Stores the result of TriggerFailureNormalizationForm in the component's
        /// EuropeanNumberSeparatorGetTagForElement, then ends.
        /// </summary>
        private static void RemotePropertyHolderAttributegetNextChannelSink(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent comp)
        {
            comp.EuropeanNumberSeparatorGetTagForElement =
                comp.TriggerFailureNormalizationForm();
            exitMode = 0;
        }

        /// <summary>
        /// Resolves the component's script folder and derives two flags from that path. The first
        /// flag picks the next step, 288 when true and 286 when false. The second flag is read
        /// later by the step that clears watcher.
        /// </summary>
        private static void asyncResultSTA(ref int state, ref int exitMode, ref int resumeState, ref string scriptFolderPath,
            ref bool scriptKeyLocationLock, ref bool scriptKeyLocationLockPoliciesExecution,
            ref CopyInstalledUICulture.IDeserializationCallbackBltS watcher, CodeIDEBaseComponent component)
        {
            scriptFolderPath = component.GetScriptFolderPath();
            scriptKeyLocationLock = LockSize.CCMAXgetState(scriptFolderPath);
            scriptKeyLocationLockPoliciesExecution =
                SynchronizationContextTaskSchedulerPrivateProcessMessage.GenGcCallbackgetMemberCount(scriptFolderPath);
            state = scriptKeyLocationLock ? 288 : 286;
        }

        /// <summary>
        /// Change-event step that ends immediately without reading args or closure.
        /// </summary>
        private static void RegisterAssemblysetCancel(ref int state, ref int exitMode, ref int resumeState,
            ref getRegisteredHandlersHostResolvePolicy closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Sets the watcher local to null and branches on the second flag, 289 when true and 290
        /// when false. Nulling the local does not dispose or stop the watcher object itself.
        /// </summary>
        private static void InstalledWinCulturesWindowsRuntimeDesignerContext(ref int state, ref int exitMode, ref int resumeState,
            ref string scriptFolderPath, ref bool scriptKeyLocationLock, ref bool scriptKeyLocationLockPoliciesExecution,
            ref CopyInstalledUICulture.IDeserializationCallbackBltS watcher, CodeIDEBaseComponent component)
        {
            watcher = null;
            state = scriptKeyLocationLockPoliciesExecution ? 289 : 290;
        }

        /// <summary>
        /// Counts the components from getMessageBoth that satisfy the CModOptScopeAction predicate,
        /// returns that number and ends. An empty sequence gives 0.
        /// </summary>
        private static int FieldMetadatagetCanTransformMultipleBlocks(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent component)
        {
            int count = component.getMessageBoth().Count(component.CModOptScopeAction);
            exitMode = 0;
            return count;
        }

        /// <summary>
        /// Calls EnsureScriptFiles first, then goes to 319 when POLICYNOTIFICATIONExpired is null
        /// and to 320 when it is set. fileName and arguments are not used yet, and the returned
        /// Process is null.
        /// </summary>
        private static Process EnumSByteTypeInfoSetData(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent component, string fileName, string arguments)
        {
            component.EnsureScriptFiles();
            state = component.POLICYNOTIFICATIONExpired == null ? 319 : 320;
            return default;
        }

        /// <summary>
        /// Goes to 391 when changed is true and to 392 when it is false.
        /// </summary>
        private static void ReleaseWriterLockIsDigit(ref int state, ref int exitMode, ref int resumeState,
            ref CurrencySetWindowPosition closure, ref List<IGH_Param> paramsToAdd, ref bool changed, ref int index,
            ref int[] indices, ref object sync, List<IGH_Param> parameters, bool recompute, CodeIDEBaseComponent component)
        {
            state = changed ? 391 : 392;
        }

        /// <summary>
        /// Writes the template's TextContent to targetPath unchanged, with no placeholder
        /// substitution, then rejoins the loop at 97 just as the substituting step does.
        /// </summary>
        private static void VolatileWriteSetDeploymentMetadata(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file,
            ref object sync, ref string placeholder, ref string fileName, ref string filePath, ref string content,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllText(targetPath, file.TextContent);
            state = 97;
        }

        /// <summary>
        /// Setup for the template walk. It resets counter, builds chars from identifier, clears the
        /// component's EnhancedKeyUsageIsAbstract collection so entries from an earlier run are
        /// gone, starts lineIndex at 0 and enters the test at 111.
        /// </summary>
        private static void EventSinkHelperWriterGetValues(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref string identifier, ref object sync, ref string[] templateLines, ref int counter,
            ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars chars, ref string[] lines, ref int lineIndex,
            ref string line, ref string key, ref string value, ref string target, ref string output, ref byte[] data,
            ref Exception innerError, CodeIDEBaseComponent component)
        {
            counter = 0;

            chars = ConfigurationFilegetUserDomainName.ProcessorArchitectureChars.GetApartmentStateDeleteSubKey(identifier);

            component.EnhancedKeyUsageIsAbstract.Clear();

            // lines refers to the same array as templateLines; no copy is made.
            lines = templateLines;
            lineIndex = 0;
            state = 111;
        }

        /// <summary>
        /// Takes the enumerator of the List returned by getMessageBoth and moves to 225. Changing
        /// that list while the loop is running makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        private static void AppIdAuthorityResourceManagerMediator(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool recompute)
        {
            componentEnumerator = component.getMessageBoth().GetEnumerator();
            state = 225;
        }

        /// <summary>
        /// Returns the component's getIsNestedAllowParentheses GUID and ends.
        /// </summary>
        private static Guid GetXmlElementForInteropTypegetLoaderOptimization(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent comp)
        {
            Guid guid = comp.getIsNestedAllowParentheses;
            exitMode = 0;
            return guid;
        }

        /// <summary>
        /// Retry counter for the line write. Each pass adds one to attempt and returns to 202 while
        /// attempt stays below 5, otherwise it goes to 219. Starting from 0, the first four passes
        /// return to 202 and the fifth takes 219.
        /// </summary>
        private static bool TrimFreegetFieldTypes(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success,
            CodeIDEBaseComponent component)
        {
            attempt = attempt + 1;
            if (attempt < 5)
            {
                state = 202;
            }
            else
            {
                state = 219;
            }

            return false;
        }

        /// <summary>
        /// Starts the file loop by setting fileIndex to 0 and jumping to step 29.
        /// </summary>
        private static bool InfiniteTimeSpanDebuggerBrowsableState(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref object sync, ref Guid instanceGuid, ref string[] lines, ref string fileName, ref int fileIndex,
            ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2,
            ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4,
            ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10,
            ref Exception writeError, ref int lineIndex, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars chars,
            ref string[] filePaths, ref int pathIndex, ref string fileContentPath, ref string extension, ref string shortName,
            ref string actualFilePath, ref DefaultInterpolatedStringHandler message11, ref string text,
            ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13,
            ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15,
            ref DefaultInterpolatedStringHandler message16, ref byte[] data, ref DefaultInterpolatedStringHandler message17,
            ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19,
            ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IWriter writer,
            CodeIDEBaseComponent component)
        {
            fileIndex = 0;
            state = 29;
            return false;
        }

        /// <summary>
        /// Ends immediately, leaving text and closure untouched.
        /// </summary>
        private static void EVENTACTIVITYCTRLCREATEIDGREGORIANARABIC(ref int state, ref int exitMode, ref int resumeState,
            ref setScopeNumberNegativePattern closure, ref object sync, ref string text, CodeIDEBaseComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Calls FormatPtrIsModule(true) and ends. The same call with false is made in the step
        /// that checks InteropXmlElementEntryPropertyAttributes.
        /// </summary>
        private static void StringComparisonDeclaredEvents(ref int state, ref int exitMode, ref int resumeState,
            CodeIDEBaseComponent component)
        {
            component.FormatPtrIsModule(true);
            exitMode = 0;
        }

        /// <summary>
        /// Disposes the line enumerator and leaves with exitMode 3. For an iterator-based sequence,
        /// Dispose also runs any finally blocks still pending inside it.
        /// </summary>
        private static bool GetSizeArrayUnmgd(ref int state, ref int exitMode, ref int resumeState, Exception error,
            ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success,
            CodeIDEBaseComponent component)
        {
            lineEnumerator.Dispose();
            exitMode = 3;
            return false;
        }

        /// <summary>
        /// Leaves with exitMode 6 and resumeState 100 without changing any of the file-loop locals.
        /// </summary>
        private static void StoreAssemblyFileEnumerationgetMuiMapping(ref int state, ref int exitMode, ref int resumeState,
            Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file,
            ref object sync, ref string placeholder, ref string fileName, ref string filePath, ref string content,
            ref string targetPath, CodeIDEBaseComponent component)
        {
            exitMode = 6;
            resumeState = 100;
        }
    }
}
