/*
 * Holds single-step static helpers for CodeIDEBaseComponent, a Grasshopper component that keeps
 * script files in a list and mirrors them to and from a script folder. Every helper takes state,
 * nextState and resumeState by reference, along with the locals of a larger routine, so all steps
 * of one routine read and update the same variables between calls. A step does one piece of work,
 * such as reading a file into the component's file list, writing stored text back to disk, parsing
 * JSON, opening a file for reading or resetting fields after an exception. It then either writes
 * the next step number into state, often as a base plus 0 or 1 from a test, or clears nextState,
 * sometimes returning a value. Callers must pass the same variables to every step, because a later
 * step relies on what an earlier one stored; for example, an enumerator created in one step is
 * disposed in another.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using BrariTia.src.DSACspObjectIOException;
using BrariTia.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions;
using BrariTia.src.AssemblyAttributesGoHereSMSystemAclProtected;


namespace BrariTia
{

    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Returns current unchanged and ignores other, so no union is taken on this path;
        /// AceFlagsglobalQueueTail is the step that merges two boxes.
        /// </summary>
        static Rhino.Geometry.BoundingBox StreamTokenReaderWaitCallback(ref int state, ref int nextState, ref int resumeState, ref Rhino.Geometry.BoundingBox current, ref Rhino.Geometry.BoundingBox other, CodeIDEBaseComponent component) {
            nextState = 0;
            return current;
        }

        /// <summary>
        /// Swaps identities. It stores the component's current RuntimeGuid and name in previousGuid
        /// and previousName, then passes the incoming guid and name to
        /// DictionaryKeyEnumeratorAddClaim with both flags false. Finally it overwrites the
        /// caller's guid and name with the saved values, so the caller ends up holding what the
        /// component had before the call.
        /// </summary>
        static void DebugOutChnlLongRunning(ref int state, ref int nextState, ref int resumeState, ref Guid previousGuid, ref string previousName, CodeIDEBaseComponent component, ref Guid guid, ref string name) {
            previousGuid = component.RuntimeGuid;
            previousName = component.EntryPointNotFoundExceptionHostProtectionPermission;
            component.DictionaryKeyEnumeratorAddClaim(guid, name, false, false);
            guid = previousGuid;
            name = previousName;
            nextState = 0;
        }

        /// <summary>
        /// Constant step: clears nextState and reports false without reading any other argument.
        /// </summary>
        static bool SetConfigurationBytesClosedDelegateOnly(ref int state, ref int nextState, ref int resumeState) {
            nextState = 0;
            return false;
        }

        /// <summary>
        /// Disposes the struct enumerator over the stored file list, so the walk started in
        /// TryStealXdrPrimitive ends here.
        /// </summary>
        static void MbcsJsonsetTreatControlCAsInput(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            fileEnumerator.Dispose();
            nextState = 3;
        }

        /// <summary>
        /// Directory.CreateDirectory does nothing when the folder already exists, so this step is
        /// safe to repeat. outputPath must contain a directory part, because a null from
        /// GetDirectoryName makes CreateDirectory throw. The step then picks state 90 when a file
        /// already sits at outputPath and 91 when none does.
        /// </summary>
        static void StackFrameHelperDefineField(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(outputPath));
            state = (System.IO.File.Exists(outputPath) ? 0 : 1) + 90;
        }

        /// <summary>
        /// Returns an empty string and clears nextState without examining lines, index or text.
        /// </summary>
        static string SoapNormalizedStringDenyOnlyPrimarySid(ref int state, ref int nextState, ref int resumeState, ref string[] lines, ref int index, ref string line, string text) {
            nextState = 0;
            return string.Empty;
        }

        /// <summary>
        /// BoundingBox.Union yields the smallest box that encloses both inputs, and that box is
        /// returned as the step's result.
        /// </summary>
        static Rhino.Geometry.BoundingBox AceFlagsglobalQueueTail(ref int state, ref int nextState, ref int resumeState, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent component) {
            var union = Rhino.Geometry.BoundingBox.Union(first, second);
            nextState = 0;
            return union;
        }

        /// <summary>
        /// Stores name in the component property first, so the branch tests the value just read.
        /// Null, empty or whitespace-only names lead to state 57, and any other name leads to 58.
        /// </summary>
        static bool DateTimeResultIsInteropXmlElement(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string key, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] binaryContent, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string text, ref string name, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
            component.StringFreezingAttributeAddNamedPermissionSet = name;
            state = (string.IsNullOrWhiteSpace(component.StringFreezingAttributeAddNamedPermissionSet) ? 0 : 1) + 57;
            return false;
        }

        /// <summary>
        /// Moves to step 187 without touching the stream or result; the false return value is the
        /// same as in the sibling steps.
        /// </summary>
        static bool GenderendAction(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {
            state = 187;
            return false;
        }

        /// <summary>
        /// Jumps straight to step 221 and leaves the enumerator and current untouched.
        /// </summary>
        static void IResourceReadergetBaseDirectory(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {
            state = 221;
        }

        /// <summary>
        /// Disposes the component-list enumerator, then sets nextState to 1 instead of 0, unlike
        /// most finishing steps here.
        /// </summary>
        static void RefreshNonSpacingMark(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockObject, ref string path, ref string fileName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) {
            componentEnumerator.Dispose();
            nextState = 1;
        }

        /// <summary>
        /// Fetches the component's script file path and returns whatever LimitCountUnicodeCategory
        /// reports for the changed path and that script path.
        /// </summary>
        static bool getXmlNsForClrTypeGetAuditRules(ref int state, ref int nextState, ref int resumeState, ref string scriptPath, CodeIDEBaseComponent component, string changedPath) {
            scriptPath = component.GetScriptFilePath();
            bool result = LimitCountUnicodeCategory(changedPath, scriptPath);
            nextState = 0;
            return result;
        }

        static void AssemblyConfigurationAttributeCompareOrdinal(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref object lockObject, ref string[] files, ref int index, ref BgeUnSystemDefinedImpl settings, ref string[] parts, ref int partIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception error, CodeIDEBaseComponent component)
        {
            // ReadAllText loads the whole file as text, detecting a byte-order mark if one is
            // present. A missing or locked file throws here, before anything is added to the list.
            string text = System.IO.File.ReadAllText(filePath);
            textContent = text;
            // Appends a text entry to the component's stored file list. BinaryContent stays null
            // for text files, and LastModified uses the UTC write time so the value does not
            // depend on the local time zone.
            component.ISerializationRootObjectFHidden.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = textContent,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = System.IO.File.GetLastWriteTimeUtc(filePath)
            });
            // Advances to the next entry of files and hands control to step 110, where the loop
            // test presumably runs.
            index = index + 1;
            state = 110;
        }

        /// <summary>
        /// Copies name into the same component property that DateTimeResultIsInteropXmlElement
        /// sets, but without the whitespace branch.
        /// </summary>
        static void IClosableToIDisposableAdapterSpacingCombiningMark(ref int state, ref int nextState, ref int resumeState, ref getEncodingVariantType group, ref AllInternalsVisiblegetDeniedPermissions entry, ref string name, CodeIDEBaseComponent component) {
            component.StringFreezingAttributeAddNamedPermissionSet = name;
            nextState = 0;
        }

        /// <summary>
        /// Jumps to step 260 and does no other work.
        /// </summary>
        static void SystemAclBool(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockObject, ref string path, ref string fileName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) {
            state = 260;
        }

        static void FilterNameTimeZoneInformation(ref int state, ref int nextState, ref int resumeState, ref string[] files, ref int index, ref string file, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component) {
            // Loop step: with files.Length 3 and index 2, index becomes 3 and the expression gives
            // 0 + 119, so state is 119. With index 0, index becomes 1 and the expression gives -5
            // + 119, so state is 114 and the body runs again.
            index = index + 1;
            state = (index < files.Length ? -5 : 0) + 119;
        }

        static void DefaultThreadCurrentUICultureCryptDeriveKey(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            // Sends control to state 80 when targetPath already exists and to 81 when it does not.
            state = (System.IO.File.Exists(targetPath) ? 0 : 1) + 80;
        }

        static void ImportSwitchValueState(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            // Binary entries continue at state 85 and text entries at 97, which is 85 + 12.
            state = 85 + (file.IsBinary ? 0 : 12);
        }

        static void WorkItemInheritanceFlags(ref int state, ref int nextState, ref int resumeState, ref string folderPath, ref bool hasFolder, ref bool hasFiles, ref ArgumentInvalidArgumentForComparisonHaveTime options, CodeIDEBaseComponent component) {
            // Sends control to state 272 when hasFiles is true and 271 otherwise; hasFiles is the
            // flag computed in IMethodCallMessageChildren.
            state = (hasFiles ? 1 : 0) + 271;
        }

        static void TrySetResultSecurity(ref int state, ref int nextState, ref int resumeState, ref string folderPath, ref ArgumentInvalidArgumentForComparisonHaveTime options, CodeIDEBaseComponent component) {
            // Clears nextState only; folderPath and options are left as they are.
            nextState = 0;
        }

        static void GetTypeTokenSTORECATEGORY(ref int state, ref int nextState, ref int resumeState, ref getEncodingVariantType group, ref AllInternalsVisiblegetDeniedPermissions entry, ref string name, CodeIDEBaseComponent component) {
            // Available entries go to state 9 and unavailable ones to state 10.
            state = (entry.IsAvailable ? 0 : 1) + 9;
        }

        static bool BuildNumberDNM(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockObject, ref Guid guid, ref string[] files, ref string file, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception error, ref int count, ref BgeUnSystemDefinedImpl settings, ref string[] parts, ref int partIndex, ref string part, ref string key, ref string value, ref string path, ref DefaultInterpolatedStringHandler message11, ref string text, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] data, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component) {
            // Loop step over the stored file list. With Count 2, index 0 becomes 1 and the step
            // picks 23, which is -7 + 30. Index 1 becomes 2 and the step picks 30, which ends the
            // loop. An empty list also ends the loop at 30, since 1 is not less than 0.
            index += 1;
            state = (index < component.ISerializationRootObjectFHidden.Count ? -7 : 0) + 30;

            return false;
        }

        static List<CodeIDEBaseComponent> ApplicationIsolationByMachineIRuntimeMethodInfo(ref int state, ref int nextState, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component) {
            // OnPingDocument gives the owning GH_Document or null. With a document, state is 137;
            // without one, it is 138. The return value is always null here, because the list is
            // built in later steps.
            document = component.OnPingDocument();
            state = (document != null ? 0 : 1) + 137;
            return default;
        }

        static bool getObjectAceFlagscoreNewLine(ref int state, ref int nextState, ref int resumeState, ref string code, CodeIDEBaseComponent component) {
            // Ordinal comparison is case- and culture-sensitive. Two nulls count as equal and lead
            // to state 183, while any difference leads to 184.
            state = (string.Equals(component.LPArraySingle, code, StringComparison.Ordinal) ? 0 : 1) + 183;
            return false;
        }

        static void getIdentifierControllerCommand(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Guid guid, ref string name, ref CodeIDEBaseComponent.getViewAccessControlNumLocalTimeMark mark, ref object lockObject, ref Exception error, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) {
            // Failure path. It keeps the caught exception in error and restores the guid and name
            // saved before the attempt. It drops the cached reference, ScriptCode and
            // LPArraySingle, and sets ValuesAndNamesF to true. It then shows ScriptName in the
            // component's Message, the text Grasshopper draws under the component, before moving
            // on to step 147.
            error = exception;
            component.RuntimeGuid = guid;
            component.EntryPointNotFoundExceptionHostProtectionPermission = name;
            component.NestedPrivateMemberReference = null;
            component.ScriptCode = null;
            component.LPArraySingle = null;
            component.ValuesAndNamesF = true;
            component.Message = component.ScriptName;
            state = 147;
        }

        static string CLRConfiggetWrapNonExceptionThrows(ref int state, ref int nextState, ref int resumeState, ref string[] lines, ref int index, ref string line, string text) {
            // While index is below lines.Length the next state is 357, which is -4 + 361. At or
            // past the end it is 361. The returned string is always null.
            state = (index < lines.Length ? -4 : 0) + 361;
            return default;
        }

        static void TypeDefgetEventSource(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component) {
            // Clears nextState; no work is done on the component.
            nextState = 0;
        }

        static bool getShortTimePatternFileAssociationSection(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockObject, ref Guid guid, ref string[] files, ref string file, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception error, ref int count, ref BgeUnSystemDefinedImpl settings, ref string[] parts, ref int partIndex, ref string part, ref string key, ref string value, ref string path, ref DefaultInterpolatedStringHandler message11, ref string text, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] data, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component) {
            // Jumps to step 26 and does no other work.
            state = 26;
            return false;
        }

        static void TryStealXdrPrimitive(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            // List<T>.Enumerator is a struct, so it is kept by reference: progress made by
            // MoveNext in later steps would be lost on a copy. Changing the file list while it is
            // being enumerated makes MoveNext throw.
            folderPath = component.GetScriptFolderPath();
            fileEnumerator = component.ISerializationRootObjectFHidden.GetEnumerator();
            state = 75;
        }

        static void RequestedPermissionsGetFileSystemInfos(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {
            // Starts enumerating the components returned by
            // ResolvedAssembliesAssemblyRequestpermissionSetID and continues at step 218.
            componentEnumerator = component.ResolvedAssembliesAssemblyRequestpermissionSetID().GetEnumerator();
            state = 218;
        }

        static void StringBuilderCacheIDLFLAGFLCID(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockObject, ref string path, ref string fileName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) {
            // Default JsonDocumentOptions reject comments and trailing commas and limit nesting to
            // 64 levels. Invalid JSON throws JsonException. The JsonDocument holds pooled buffers
            // until it is disposed.
            string text = json;
            options = default(JsonDocumentOptions);
            document = JsonDocument.Parse(text, options);
            state = 245;
        }

        static void HostProtectionExceptionAssertion(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDEBaseComponent.AlreadyInstalledReadToEndAsyncd closure, ref int index, ref DefaultInterpolatedStringHandler message, ref object lockObject, ref string name, ref getEncodingVariantType group, ref System.Windows.Forms.ToolStripMenuItem menuItem, ref List<AllInternalsVisiblegetDeniedPermissions>.Enumerator entryEnumerator, ref AllInternalsVisiblegetDeniedPermissions entry, ref CodeIDEBaseComponent.useApmPatternFreeBufferStillTooYoung entryClosure, ref bool added, CodeIDEBaseComponent component, System.Windows.Forms.ToolStripDropDown menu) {
            // Begins a struct enumeration over the group's entries, kept by reference like the
            // other enumerators, and continues at step 66.
            entryEnumerator = group.Entries.GetEnumerator();
            state = 66;
        }

        static string setForegroundColorIManagedActivationFactory(ref int state, ref int nextState, ref int resumeState, ref object lockObject, ref string folderPath, CodeIDEBaseComponent component) {
            // CreateDirectory also creates any missing parent folders and does not fail on an
            // existing folder. The same path is returned for the caller to use.
            System.IO.Directory.CreateDirectory(folderPath);
            nextState = 0;
            return folderPath;
        }

        static bool getSchemeGetDayName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string key, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] binaryContent, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string text, ref string name, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
            // Same whitespace branch as DateTimeResultIsInteropXmlElement (57 or 58), but it tests
            // the value already stored instead of assigning name first.
            state = (string.IsNullOrWhiteSpace(component.StringFreezingAttributeAddNamedPermissionSet) ? 0 : 1) + 57;
            return false;
        }

        static bool getIsRetvalUnk(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {
            // Marks success in result, then sets nextState to 5 and resumeState to 204, instead of
            // writing state directly.
            result = true;
            nextState = 5;
            resumeState = 204;
            return false;
        }

        static bool setIsSecuredCF(ref int state, ref int nextState, ref int resumeState) {
            // Constant step: clears nextState and reports false.
            nextState = 0;
            return false;
        }

        static void getRemainingForAll(ref int state, ref int nextState, ref int resumeState, ref string folderPath, ref bool hasFolder, ref bool hasFiles, ref ArgumentInvalidArgumentForComparisonHaveTime options, CodeIDEBaseComponent component) {
            // Passes the component, the folder, the runtime name, options and the runtime info to
            // the helper. It then picks state 275 when the folder exists and 276 when it does not.
            PreferredBitStringBuilderAnsi.AsyncCausalitySynchronousWorkgetGenericParameterAttributes(component, folderPath, component.AgentSnapshotRuntimeName, options, component.AgentSnapshotRuntimeInfo);
            state = (hasFolder ? 0 : 1) + 275;
        }

        static void LCIDIetfLanguageTag(ref int state, ref int nextState, ref int resumeState, ref string[] files, ref int index, ref string file, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component) {
            // Clears nextState only; the file loop locals are left as they are.
            nextState = 0;
        }

        static System.Diagnostics.Process ToBaseCharArrayHashElementDigestMethod(ref int state, ref int nextState, ref int resumeState, ref string folderPath, ref object lockObject, ref string editorPath, ref string arguments, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string filePath) {
            // Branches on COREIOThrowExceptionForHR: 294 when it is true and 295 when it is false.
            // No process is started in this step, so it returns null.
            state = (component.COREIOThrowExceptionForHR() ? 0 : 1) + 294;
            return default;
        }

        static bool ControlThreadModuleResolveEventHandler(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent other, CodeIDEBaseComponent component) {
            // Uses ReferenceEquals, so an overridden Equals cannot make two distinct components
            // compare as the same one. The result is true only for a different instance.
            bool differs = !ReferenceEquals(other, component);
            nextState = 0;
            return differs;
        }

        static bool SoapAnyUrimvalue(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {
            // paths.Current must already be positioned by a MoveNext call. FileShare.ReadWrite
            // lets the open succeed while another process keeps the file open for writing. A
            // missing or exclusively locked file throws, which leaves the stream unset.
            stream = System.IO.File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            state = 190;
            return false;
        }

        static void IsAssemblyNameSetExplicitgetIsAnsiClass(ref int state, ref int nextState, ref int resumeState, ref string folderPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {
            // Same branch test as ToBaseCharArrayHashElementDigestMethod, leading to state 229
            // when the check is true and 230 when it is false.
            state = (component.COREIOThrowExceptionForHR() ? 0 : 1) + 229;
        }

        static void BneUnDXDS(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool recompute) {
            // Jumps to step 211 and does no other work.
            state = 211;
        }

        static void PreLoadEntryResourceFallbackManager(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, bool recompute) {
            // Runs the refresh calls in a fixed order, so each later call sees the work of the
            // earlier ones: the files are ensured and content is updated before dependencies,
            // checks and the cached script object, and Params.OnParametersChanged is called only
            // after the parameters have been rebuilt. recompute then chooses state 206 when true
            // and 207 when false.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.TraceStackTracingInfoPausing();
            state = (recompute ? 0 : 1) + 206;
        }

        static void IMethodCallMessageChildren(ref int state, ref int nextState, ref int resumeState, ref string folderPath, ref bool hasFolder, ref bool hasFiles, ref ArgumentInvalidArgumentForComparisonHaveTime options, CodeIDEBaseComponent component) {
            // Computes both flags here so later steps can reuse them. Only hasFolder drives this
            // branch: it leads to 272 when true and 270 when false.
            folderPath = component.GetScriptFolderPath();
            hasFolder = PreferredBitStringBuilderAnsi.InternalEncodingDataItemBindToField(folderPath);
            hasFiles = UserCustomCultureAsUnknown.setCustomErrorsModeReadSByte(folderPath);
            state = (hasFolder ? 2 : 0) + 270;
        }

        static bool OpenMethodIConstantMembershipCondition(ref int state, ref int nextState, ref int resumeState) {
            // Constant step: clears nextState and reports false.
            nextState = 0;
            return false;
        }

        static void getCurrentInfoEnumerateFiles(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Guid guid, ref string name, ref CodeIDEBaseComponent.getViewAccessControlNumLocalTimeMark mark, ref object lockObject, ref Exception error, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) {
            // Clears nextState; none of the saved values or errors are touched.
            nextState = 0;
        }

        static void getIsEnumIsErrorRedirected(ref int state, ref int nextState, ref int resumeState, ref CodeIDEBaseComponent.InvalidCultureNameEntryPointIdentity closure, CodeIDEBaseComponent component, RenamedEventArgs args) {
            // Interlocked.Increment updates the shared counter atomically even when rename events
            // arrive on several threads at once. The new value is stored in the closure before the
            // work is queued. Task.Run queues the closure's method on the thread pool without
            // waiting, so this step returns right away. args is not read.
            closure.IDynamicMessageSinkManifestResourceInfo = Interlocked.Increment(ref component.GetTypeInfoNameMatchServicing);
            Task.Run(new Action(closure.WindowsImpersonationFlowModeCalendarAlgorithmType));
            nextState = 0;
        }

        static List<CodeIDEBaseComponent> InvalidTimeZoneExceptionCustomAttributeTypedArgument(ref int state, ref int nextState, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component) {
            // Returns a one-element list that holds only this component.
            var result = new List<CodeIDEBaseComponent>
            {
                component
            };
            nextState = 0;
            return result;
        }

        static void SEPSpaceInternalPrimitiveTypeE(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            // Entries with text content go to state 83 and entries whose TextContent is null go to
            // 84.
            state = (file.TextContent != null ? 0 : 1) + 83;
        }

        static bool CustomAttributeTypedArgumentThreadAbort(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {
            // Returns the result flag set by an earlier step, such as getIsRetvalUnk.
            bool value = result;
            nextState = 0;
            return value;
        }

        static Guid RectangularOffsetgetSoapOptions(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component) {
            // Reads the component's getGuidToUpperInvariant value and returns it as is.
            Guid guid = component.getGuidToUpperInvariant;
            nextState = 0;
            return guid;
        }

        static void TransparentAddOnLogSwitchLevel(ref int state, ref int nextState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) {
            // An existing script folder leads to state 288 and a missing one to 290, which is 0 or
            // 2 added to 288.
            state = (component.ScriptFolderPathExist() ? 0 : 2) + 288;
        }

        static void TopLevelAssemblyTypeResolvergetEventId(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string relativePath, ref string targetPath, ref string content, ref string outputPath, CodeIDEBaseComponent component) {
            // file.TextContent must be non-null, which the test in SEPSpaceInternalPrimitiveTypeE
            // checks. string.Replace throws if placeholder is null or empty, and a null identifier
            // removes each placeholder. WriteAllText creates or overwrites targetPath in UTF-8
            // without a byte-order mark.
            content = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            File.WriteAllText(targetPath, content);
            state = 97;
        }
    }
}
