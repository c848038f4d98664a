/*
 * Holds static step helpers for a Grasshopper component that can change its own parameters. Each
 * helper receives the caller's working variables by ref, plus the component as @this, and does one
 * small piece of work: reading saved data through the base class, reading a settings file,
 * comparing a path with the script file, rebuilding output parameters from definitions, expiring
 * linked components, or checking JSON and file entries. A helper then either writes the next step
 * number into state or sets exitCode, sometimes with resumeState and a returned value. Most next
 * steps are picked from a boolean as (cond ? 1 : 0) * k + b. Because one helper fills a variable
 * that a later helper reads, such as the output lists or the component enumerator, the caller must
 * pass the same variables through the whole sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Forwards the Grasshopper reader to the base GH_Component.Read through an instance
        /// wrapper and reports its success as the result, with exit code 0. None of the other ref
        /// variables are touched.
        /// </summary>
        private static bool GetNestedTypesgetIsAlive(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? text, ref object? value, ref Guid id, ref int format, ref int index, ref DefaultInterpolatedStringHandler builder, ref string fallback, ref string expiration, ref DateTime timestamp, ref bool success, ref DefaultInterpolatedStringHandler daysBuilder, ref DefaultInterpolatedStringHandler hoursBuilder, ref DefaultInterpolatedStringHandler minutesBuilder, ref DefaultInterpolatedStringHandler secondsBuilder, ref byte[] bytes, ref Exception failure, ref DefaultInterpolatedStringHandler messageBuilder, ref string data, ref string content, GH_IReader reader, CodeIDEBaseComponent @this)
        {
            var readResult = @this.ReadThroughBase(reader);
            exitCode = 0;

            return readResult;
        }
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        private static void setPreviousApplicationIdentityAssertion(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent component, CodeIDEBaseComponent @this)
        {
            // Chooses between two steps based on whether the component enumerator has another
            // item: MoveNext true gives 1 * -3 + 238 = 235, false gives 238. The same formula
            // appears after each component is expired in GetMaxByteCountPosition, so 235 runs the
            // loop body and 238 follows the loop.
            state = (components.MoveNext() ? 1 : 0) * -3 + 238;
        }

        /// <summary>
        /// Handles one entry of a path array at index pos. It splits the entry into extension, file
        /// name and a directory value built from rootFolder, then branches on a check made against
        /// savedFiles. The bool result is always default (false); the useful outputs travel back
        /// through value, ext, name, dir and state.
        /// </summary>
        private static bool PushpushPermissionSetSection(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? tag, ref Guid id, ref string?[] names, ref string rootFolder, ref int version, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler handlerBuilder, ref DefaultInterpolatedStringHandler extensionBuilder, ref DefaultInterpolatedStringHandler savedBuilder, ref DefaultInterpolatedStringHandler downloadedBuilder, ref DefaultInterpolatedStringHandler monitorBuilder, ref DefaultInterpolatedStringHandler metaBuilder, ref DefaultInterpolatedStringHandler metaKeyBuilder, ref Exception failure, ref int i, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator savedFiles, ref string?[] array, ref int pos, ref string value, ref string ext, ref string name, ref string dir, ref DefaultInterpolatedStringHandler dirCollapsed, ref string ids, ref DefaultInterpolatedStringHandler filePath, ref DefaultInterpolatedStringHandler resourceBuilder, ref DefaultInterpolatedStringHandler assemblyType, ref DefaultInterpolatedStringHandler usageBuilder, ref DefaultInterpolatedStringHandler codeBuilder, ref byte[] bytes, ref DefaultInterpolatedStringHandler severity, ref DefaultInterpolatedStringHandler severityColor, ref DefaultInterpolatedStringHandler length, ref DefaultInterpolatedStringHandler capability, ref Exception writeFailure, GH_IWriter writer, CodeIDEBaseComponent @this)
        {
            // The array holds string? elements, and the null-forgiving operator only quiets the
            // compiler. No null check is made here before the path helpers run.
            var path = array[pos];
            value = path!;
            var extension = Path.GetExtension(value);
            ext = (extension);
            var fileName = Path.GetFileName(value);
            name = (fileName);
            var collapsedDirectory = TypeNamelcid.AddResourceFileUIFamilyCodePage.CRMkeysFaultDeleteTimer(rootFolder, Path.GetDirectoryName(value));
            dir = (collapsedDirectory);
            // The savedFiles check takes the root folder and the full path. True gives 1 * 5 + 33
            // = 38 and false gives 33, so each outcome leads to its own step.
            state = (savedFiles.SurrogateHashtableThreadState(rootFolder, value) ? 1 : 0) * 5 + 33;
            return default;
        }

        private static void GetKeyAlgorithmParametersStringDeploymentMetadataEntry(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this, bool flag)
        {
            // Runs BinaryAssemblyInfoDYMd on the component and finishes with exit code 0. The
            // enumerator and flag are ignored.
            @this.BinaryAssemblyInfoDYMd();
            exitCode = 0;
        }

        private static void IsMethodSpecgetDefaultRequestSet(ref int state, ref int exitCode, ref int resumeState, ref string? value, ref object? tag, ref FileSystemEventHandler changeHandler, ref RenamedEventHandler renameHandler, CodeIDEBaseComponent @this)
        {
            // A non-null getWindowClassSectionSoapIdref leads to step 249 and a null one to 250.
            state = (@this.getWindowClassSectionSoapIdref != null ? 0 : 1) + 249;
        }

        private static void SynchronizecontinuationId(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? value, ref string key, ref string text, ref string current, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this)
        {
            // Advances the component enumerator in the JSON-handling sequence: another item gives
            // 1 * -2 + 277 = 275, and the end of the list gives 277.
            state = (components.MoveNext() ? 1 : 0) * -2 + 277;
        }

        private static void PathTooLongExceptionPopipop(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this, bool flag)
        {
            // Branches on flag alone: true gives 231, false gives 232.
            state = (flag ? 0 : 1) + 231;
        }

        private static void StrongNameSignatureVerificationGetNonZeroBytes(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            // Writes only the two codes, exit code 3 with resume value 383. All the output-rebuild
            // variables are left unchanged for whichever step runs next.
            exitCode = 3;
            resumeState = 383;
        }

        private static void MaxDegreeOfParallelismsetNaNSymbol(ref int state, ref int exitCode, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid settings, ref object? tag, CodeIDEBaseComponent @this)
        {
            // Applies the loaded settings to the component first, so the emptiness check that
            // follows sees their effect. An empty or null TimerQueueGetStartComSlot gives 1 * 3 +
            // 337 = 340, otherwise 337.
            @this.ElementDeclGetCustData(settings);
            state = (string.IsNullOrEmpty(@this.TimerQueueGetStartComSlot) ? 1 : 0) * 3 + 337;
        }

        private static bool ContextLevelActivatorTrustedComputingBase(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref int attempts, ref IEnumerator<string>? enumerator, ref FileStream? stream, ref bool locked, CodeIDEBaseComponent @this)
        {
            // Guards the file-enumeration sequence: an existing enumerator leads to 213, a missing
            // one to 214.
            state = (enumerator != null ? 0 : 1) + 213;
            return default;
        }

        private static void StrongNameErrorInfogetDeclaredEvents(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            // Ends the walk over definitions by disposing its enumerator. Because the enumerator
            // is a struct passed by ref, this disposes the caller's own copy. Then exit code 4 is
            // reported.
            definitionEnumerator.Dispose();
            exitCode = 4;
        }

        private static bool SynchronizedgetDefaultRequestSet(ref int state, ref int exitCode, ref int resumeState, ref string source, CodeIDEBaseComponent @this, string str)
        {
            // Fetches the component's script file path and compares it with str using
            // EmptyTypesgetIllogicalCallContext. The path is also written to source, so the caller
            // keeps it after the comparison result is returned.
            var scriptPath = @this.GetScriptFilePath();
            source = (scriptPath);
            var isSame = EmptyTypesgetIllogicalCallContext(str, source);
            exitCode = 0;
            return isSame;
        }

        private static string pOctetStringgetMonitoringIsEnabled(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? path, ref string text, ref Exception failure, ref object tag, CodeIDEBaseComponent @this)
        {
            // Returns whatever is currently in text, which is the content stored by the
            // file-reading step IProgresswVarFlags when that step has run, and reports exit code
            // 0.
            var result = text;
            exitCode = 0;
            return result;
        }

        private static string InternalParseStateEProgressNotification(ref int state, ref int exitCode, ref int resumeState, ref string?[] parts, ref int index, ref string info, string warnings)
        {
            // Always returns an empty string with exit code 0. The parts, index, info and warnings
            // arguments do not affect the result.
            var result = string.Empty;
            exitCode = 0;
            return result;
        }

        private static bool TraceOperationEndTraceSynchronousWorkEnd(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref int attempts, ref IEnumerator<string>? enumerator, ref FileStream? stream, ref bool locked, CodeIDEBaseComponent @this)
        {
            // Counts attempts and bounds the loop. After the increment, fewer than 5 attempts
            // gives 1 * -17 + 219 = 202 to go round again, and reaching 5 gives 219. Starting from
            // 0, the loop passes here at most five times before leaving.
            attempts = attempts + 1;
            state = (attempts < 5 ? 1 : 0) * -17 + 219;
            return default;
        }

        private static void getCurrentTimeZoneDefineDynamicModule(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent @this, Guid id)
        {
            // Stores the given Guid on the component and ends with exit code 0.
            @this.GetGenericArgumentsMemoryBarrier = (id);
            exitCode = 0;
        }

        private static void IsMethodSpecBackgroundRed(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? value, ref string key, ref string text, ref string current, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this)
        {
            // Reports exit code 3 without changing any other variable.
            exitCode = 3;
        }

        private static void setMaxDegreeOfParallelismAborted(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            // Adds the parameter prepared for the current definition, so newOutputs keeps the same
            // order as the definitions. Another definition gives 1 * -7 + 364 = 357 for the next
            // one, and the end of the list gives 364.
            newOutputs.Add(param);
            state = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 364;
        }

        private static void setFeatureCFB(ref int state, ref int exitCode, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid settings, ref object? tag, CodeIDEBaseComponent @this)
        {
            state = (string.IsNullOrEmpty(@this.TimerQueueGetStartComSlot) ? 1 : 0) * 3 + 337;
        }

        private static void getFriendlyNameRelaxedSignature(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            // Jumps straight to step 380 and leaves all lists and enumerators as they are.
            state = 380;
        }

        private static void CanBeOrphanIApplicationTrustManager(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            // Starts walking the snapshot of the old outputs taken in RootCreateKeyExchange, not
            // the live Params.Output. The loop then continues at step 367.
            var outputs = existingOutputs.GetEnumerator();
            outputEnumerator = (outputs);
            state = 367;
        }

        private static void CompareOptionssetHijriAdjustment(ref int state, ref int exitCode, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid settings, ref object? tag, CodeIDEBaseComponent @this)
        {
            // A true result from FilterMetadataSectionResourceTypeResourcesDependency gives 342,
            // false gives 343.
            state = (@this.FilterMetadataSectionResourceTypeResourcesDependency() ? 0 : 1) + 342;
        }

        private static List<CodeIDEBaseComponent> MuiResourceTypeIdIntEntryCommonProgramFilesX(ref int state, ref int exitCode, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent @this)
        {
            // Collects every CodeIDEBaseComponent in the document that passes the component's
            // tdescgetTargetScheduler predicate into the ref list. The list is delivered through
            // components; the return value is a null default. Step 141 follows when this component
            // is itself in the list, 140 when it is not.
            var linked = document.Objects.OfType<CodeIDEBaseComponent>().Where(new Func<CodeIDEBaseComponent, bool>(@this.tdescgetTargetScheduler)).ToList();
            components = (linked);
            state = (components.Contains(@this) ? 1 : 0) + 140;
            return default!;
        }

        private static string UnregisterChannelNumberStyles(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? path, ref string text, ref Exception failure, ref object tag, CodeIDEBaseComponent @this)
        {
            // Returns the component's DefaultAgentInstructions as the text result, with exit code
            // 0.
            var instructions = @this.DefaultAgentInstructions;
            exitCode = 0;
            return instructions;
        }

        private static void setUseAttributeConvertTime(ref int state, ref int exitCode, ref int resumeState, ref string[] lines, ref int index, ref string line, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler builder, ref object? tag, CodeIDEBaseComponent @this)
        {
            // Loop test over the lines array: while index is in range it gives 1 * -5 + 119 = 114,
            // and past the last line it gives 119. An empty array goes straight to 119.
            state = (index < lines.Length ? 1 : 0) * -5 + 119;
        }

        private static void GacInstalledGetActiveObject(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object? tag, ref string? first, ref string? second, ref string? third, ref string name, ref string key, CodeIDEBaseComponent @this)
        {
            // Branches on the reservedFilters collection: empty gives 73, non-empty gives 74.
            state = (@this.reservedFilters.Count == 0 ? 0 : 1) + 73;
        }

        private static void getSystemPageSizeIdentities(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? value, ref string key, ref string text, ref string current, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this)
        {
            // Reports exit code 4 with resume value 270 and leaves the JSON variables untouched.
            exitCode = 4;
            resumeState = 270;
        }

        private static void getSaltgetAsInt(ref int state, ref int exitCode, ref int resumeState, ref LocalPopAsUint snapshot, ref List<IGH_Param> inputs, ref bool sameCount, ref int index, ref int[] indices, ref object tag, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent @this)
        {
            // Starts a snapshot that records the given parameter list, so a later step can compare
            // the current inputs against it. flag true then gives 386, false gives 385.
            var newSnapshot = new LocalPopAsUint();
            snapshot = (newSnapshot);
            snapshot.SortVersionLowercaseLetter = (parameters);
            state = (flag ? 1 : 0) + 385;
        }

        /// <summary>
        /// Copies the definition's name into both Name and NickName, and uses an empty description
        /// when the definition has none. It goes through IGH_InstanceDescription to set these. flag
        /// true gives 362, false gives 361.
        /// </summary>
        private static void SetGetMethodsetChannelInfo(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            ((IGH_InstanceDescription)param).Name = (definition.FileObjectSuccess.Name);
            ((IGH_InstanceDescription)param).NickName = (definition.FileObjectSuccess.Name);
            ((IGH_InstanceDescription)param).Description = (definition.FileObjectSuccess.Description ?? string.Empty);
            // Access decides whether the output carries an item, a list or a tree, so it is copied
            // from the definition along with the name.
            param.Access = (definition.FileObjectSuccess.Access);
            state = (flag ? 1 : 0) + 361;
        }

        private static void AddIdentityLocalDataStoreElement(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent @this, IGH_PreviewArgs? args)
        {
            // Passes the preview arguments on to DrawViewportMeshes unchanged, including null, and
            // exits with code 0.
            @this.DrawViewportMeshes(args);
            exitCode = 0;
        }

        private static string GetAbbreviatedEraNameCursorLeft(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref System.Windows.Forms.OpenFileDialog? dialog, ref string str, string fileName, string text)
        {
            // Reads the chosen file name from the dialog into str; the dialog is assumed non-null
            // here. The method returns a null default, so callers must take the name from str,
            // along with exit code 2 and resume value 331.
            var selectedFile = dialog!.FileName;
            str = (selectedFile);
            exitCode = 2;
            resumeState = 331;
            return default!;
        }

        private static void RootCreateKeyExchange(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> unusedOutputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator, ref getKeyAlgorithmgetAppend definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param match, ref IGH_Param created, ref object tag, bool flag, CodeIDEBaseComponent @this, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitions)
        {
            // Copies the current outputs into a new list before any changes, so the later
            // match-and-replace steps can enumerate the old parameters while the component's
            // outputs are rebuilt.
            var outputParams = new List<IGH_Param>(@this.Params.Output.ToList());
            existingOutputs = (outputParams);
            // Sized for one entry per definition, matching the single Add made at each definition
            // step.
            var keptParams = new List<IGH_Param>(definitions.Count);
            newOutputs = (keptParams);
            var removedParams = new List<IGH_Param>();
            unusedOutputs = (removedParams);
            var definitionItems = definitions.GetEnumerator();
            definitionEnumerator = (definitionItems);
            // The unused-output list starts empty, and the definition enumerator is stored before
            // moving to step 356, where the walk over definitions begins.
            state = 356;
        }

        private static void SingletongetStoreLocation(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? value, ref string key, ref string text, ref string current, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this)
        {
            // Ends the sequence with exit code 0 and nothing else set.
            exitCode = 0;
        }

        private static void GetArgRedirectedGuid(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent @this)
        {
            // Calls DecoderReplacementFallbackBufferBackground on the component and then exits
            // with code 0.
            @this.DecoderReplacementFallbackBufferBackground();
            exitCode = 0;
        }

        private static Dictionary<string, object?>? setPreviousApplicationIdentityAddArgument(ref int state, ref int exitCode, ref int resumeState)
        {
            // Always returns null with exit code 0, so callers must handle a missing dictionary.
            exitCode = 0;
            return null;
        }

        private static string IProgresswVarFlags(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? path, ref string text, ref Exception failure, ref object tag, CodeIDEBaseComponent @this)
        {
            // Reads the whole file at path into text. path is assumed non-null here, and
            // File.ReadAllText throws if the file cannot be read. The content is delivered through
            // text rather than the return value, with exit code 3 and resume value 165.
            var content = File.ReadAllText(path!);
            text = (content);
            exitCode = 3;
            resumeState = 165;
            return default!;
        }

        private static void CustomQueryInterfaceModeRuntimeMethodHandle(ref int state, ref int exitCode, ref int resumeState, Exception? error, GH_DocumentContext? context, CodeIDEBaseComponent @this, GH_Document document)
        {
            // Reports exit code 4 with resume value 308 and does not use the context or the
            // document.
            exitCode = 4;
            resumeState = 308;
        }

        private static void GetMaxByteCountPosition(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent component, CodeIDEBaseComponent @this)
        {
            // Passing false to ExpireSolution marks each linked component as expired without
            // asking for a new solution on every call. The enumerator is then advanced with the
            // same 235/238 choice as the loop start.
            component.ExpireSolution(false);
            state = (components.MoveNext() ? 1 : 0) * -3 + 238;
        }

        private static void CharEnumeratorTokenAccessLevels(ref int state, ref int exitCode, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid settings, ref src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID entry, ref string value, CodeIDEBaseComponent @this)
        {
            // Loads the settings object for this component, then looks up the entry stored under
            // ConstructionCallAllow. Found gives 0 * 2 + 8 = 8, and missing gives 1 * 2 + 8 = 10.
            var loadedSettings = src.IMPNOFLOWgetAllowUnassigned.CreateDefinitionMakePointerType.SelectMethodNoAsyncCurrentCulture(@this);
            settings = (loadedSettings);
            state = (settings.CannotUnloadAppDomainExceptiongetSign(@this.ConstructionCallAllow, out entry) ? 0 : 1) * 2 + 8;
        }

        private static void getParamTypesBleS(ref int state, ref int exitCode, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid settings, ref src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID entry, ref string value, CodeIDEBaseComponent @this)
        {
            // A found entry that is available goes on to 9. An unavailable one goes to 10, the
            // same step a missing entry reaches.
            state = (entry.IsAvailable ? 0 : 1) + 9;
        }

        private static void RSACryptoServiceProviderAccessRightType(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent @this)
        {
            // Calls FileCodeGroupZoneMembershipCondition and finishes with exit code 0.
            @this.FileCodeGroupZoneMembershipCondition();
            exitCode = 0;
        }

        private static void AsyncIEnumSTOREASSEMBLYFILE(ref int state, ref int exitCode, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid settings, ref object? tag, CodeIDEBaseComponent @this)
        {
            // Shows the script name as the component's message label and ends the settings
            // sequence with exit code 0.
            @this.Message = (@this.ScriptName);
            exitCode = 0;
        }

        private static void GetCultureInfoByIetfLanguageTagSetOffset(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? value, ref string key, ref string text, ref string current, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this)
        {
            ((IDisposable)(document)).Dispose();
            exitCode = 3;
        }

        private static bool RawSecurityDescriptorSoapFieldAttribute(ref int state, ref int exitCode, ref int resumeState)
        {
            // Always returns false with exit code 0.
            var result = false;
            exitCode = 0;
            return result;
        }

        private static void getIsReadyReflectionMemberAccess(ref int state, ref int exitCode, ref int resumeState, ref string value, ref bool flag, ref bool enabled, ref TypeNamelcid.IsFinalizingForUnloadInstallerReference reference, CodeIDEBaseComponent @this)
        {
            // Branches on enabled: true gives 288, false gives 287. The other parameters are not
            // read.
            state = (enabled ? 1 : 0) + 287;
        }

        private static IEnumerable<string> SeparatorTokenMaskJulianCalendar(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent @this)
        {
            // Builds the sequence object, passing it -2 and the owning component, and returns it
            // directly as the IEnumerable<string> result.
            var sequence = new CodeIDEBaseComponent.setLargeObjectHeapCompactionModeE(-2);
            sequence.ThreadTransferReceiveReplacementCultures = @this;
            exitCode = 0;
            return sequence;
        }

        private static bool getSetMethodgetActivationArguments(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref int attempts, ref IEnumerator<string>? enumerator, ref FileStream? stream, ref bool locked, CodeIDEBaseComponent @this)
        {
            // Advances the path enumerator, assumed non-null here: another item gives 1 * -6 + 211
            // = 205, and the end gives 211.
            state = (enumerator!.MoveNext() ? 1 : 0) * -6 + 211;
            return default;
        }

        private static void getDomainManagergetUseNetCoreTimer(ref int state, ref int exitCode, ref int resumeState, ref LocalPopAsUint snapshot, ref List<IGH_Param> inputs, ref bool sameCount, ref int index, ref int[] indices, ref object tag, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent @this)
        {
            // Compares the live input count with the count recorded in the snapshot; equal counts
            // are kept in sameCount for later steps. index is reset to 0 before the loop at step
            // 388 begins.
            inputs = (@this.Params.Input);
            sameCount = (inputs.Count == snapshot.SortVersionLowercaseLetter.Count);
            index = (0);
            state = 388;
        }

        private static string VTARRAYSX(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? path, ref string text, ref Exception failure, ref object tag, CodeIDEBaseComponent @this)
        {
            // Stores the settings file path for the reading step and then continues at step 160.
            var settingsPath = @this.StoreOperationStageComponentFilesourceBytesToCopy();
            path = (settingsPath);
            state = 160;
            return default!;
        }

        private static string WindowsImpersonationFlowModeInterface(ref int state, ref int exitCode, ref int resumeState, ref string[] lines, ref int index, ref string line, string text)
        {
            // Empty or whitespace-only text gives 420, and any other text gives 421. Nothing is
            // split here and the return value is a null default.
            state = (string.IsNullOrWhiteSpace(text) ? 0 : 1) + 420;
            return default!;
        }

        private static bool EventIgnoreAttributegetDependentOSData(ref int state, ref int exitCode, ref int resumeState, ref string pathName, CodeIDEBaseComponent @this)
        {
            // Records pathName on the component and always reports success.
            @this.IsNestedAssemblyChannelURI = (pathName);
            var result = true;
            exitCode = 0;
            return result;
        }

        private static void RemoveNamedPermissionSetgetLicenseFile(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref object? value, ref string str, ref string result, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement summary, ref JsonElement location, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent @this)
        {
            // Ends the sequence with exit code 0 and leaves the JSON variables untouched.
            exitCode = 0;
        }

        private static void getKeyPasswordBuiltinPreWindowsCompatibleAccessSid(ref int state, ref int exitCode, ref int resumeState, Exception? error, ref string? folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object? tag, ref string? first, ref string? second, ref string? third, ref string name, ref string key, CodeIDEBaseComponent @this)
        {
            // A file entry with text content goes to 83, and one without goes to 84.
            state = (file.TextContent != null ? 0 : 1) + 83;
        }
    }
}
