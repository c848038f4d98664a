using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.Json;
using Grasshopper.Kernel.Attributes;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System.Threading;
using Grasshopper.Kernel.Undo;
using Grasshopper.GUI.Canvas;


namespace GhostWriter;
public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{

    private sealed partial class InternalArrayTypeENested : GH_ObjectUndoAction
    {
        /// <summary>
        /// Replays the undo step through the base Object_Undo with the same document and object,
        /// then ends this step by clearing flow.
        /// </summary>
        private static void EndBufferedIdentityNotMappedException(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.InternalArrayTypeENested action, GH_Document document, IGH_DocumentObject obj) { action.Object_Undo(document, obj); flow = 0; }
        /// <summary>
        /// Always reports true; the incoming state and target are left as they were.
        /// </summary>
        private static bool EndOfStringAppIdAuthority(ref int state, ref int flow, ref int target) { bool result = true; flow = 0; return result; }
        /// <summary>
        /// Always reports true, the same as the step above, and leaves state and target unchanged.
        /// </summary>
        private static bool getClaimsdObjectName(ref int state, ref int flow, ref int target) { bool result = true; flow = 0; return result; }
        static InternalArrayTypeENested() => ParameterInfogetOpCodeType();
    }

    [Serializable]
    private sealed partial class GetAppIdAppDomainInitializerArguments
    {
        /// <summary>
        /// A negative value yields true. Zero counts as not negative, so it yields false.
        /// </summary>
        private static bool ElementDeclGetResult(ref int state, ref int flow, ref int target, int value) { bool isNegative = value < 0; flow = 0; return isNegative; }
        /// <summary>
        /// The result is the raw IsOutput flag, so output parameters yield true and inputs yield
        /// false.
        /// </summary>
        private static bool getRawDefaultValuegetLocalDateTime(ref int state, ref int flow, ref int target, ParamInfo info) { bool isOutput = info.IsOutput; flow = 0; return isOutput; }
        /// <summary>
        /// Always yields false and never touches the boxed slot or the text.
        /// </summary>
        private static bool ManualResetEventMuiResourceMapEntry(ref int state, ref int flow, ref int target, ref object boxed, string text)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Replaces the shared instance with a fresh one, then sets flow to 2 rather than 0, so the
        /// caller sees a different continuation code from the plain steps.
        /// </summary>
        private static void setAppendGetInvocationList(ref int state, ref int flow, ref int target) { MiddayAtPersianObservationSiteCompare = new GetAppIdAppDomainInitializerArguments(); flow = 2; }

        /// <summary>
        /// Compares the candidate against a three-character string that is built at run time in a
        /// char array. The array is also handed back through boxed, so the caller keeps a reference
        /// to the same buffer.
        /// </summary>
        private static bool ObjectNamegetInheritedObjectAceType(ref int state, ref int flow, ref int target, ref object boxed, string text)
        {
            string candidate = text;
            char[] pattern = new char[3];
            object patternObject = pattern;
            boxed = patternObject;
            ((char[])boxed)[0] = unchecked((char)(87u ^ 125u));
            ((char[])boxed)[1] = unchecked((char)(64u ^ 110u));
            ((char[])boxed)[2] = unchecked((char)(221u ^ 247u));
            // The comparison is ordinal on the string's value. A null candidate is unequal, so it
            // yields true.
            bool differs = candidate != new string(pattern);
            flow = 0;
            return differs;
        }
        // Security: this step reads a component flag that no file declares, and no kept step
        // settles which member it is, so it is not built.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Reads the component's flag as it is at call time; nothing is cached.
        /// </summary>
        private static bool AddSerializedStateOldNames(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component) { bool flag = component.opExplicitsetHeaders; flow = 0; return flag; }
#endif
        /// <summary>
        /// The inverse of the IsOutput flag: input parameters yield true.
        /// </summary>
        private static bool getSignedFilegetIsHeldByCurrentThread(ref int state, ref int flow, ref int target, ParamInfo info) { bool isInput = !info.IsOutput; flow = 0; return isInput; }
        /// <summary>
        /// Trim throws on null text, so callers must pass a non-null string. Text made only of
        /// whitespace comes back empty.
        /// </summary>
        private static string DefineLPArrayGetBits(ref int state, ref int flow, ref int target, string text) { string trimmed = text.Trim(); flow = 0; return trimmed; }
        /// <summary>
        /// Passes the text through unchanged; null goes through as null.
        /// </summary>
        private static string CurrentTimeZonegetNextActivator(ref int state, ref int flow, ref int target, string text) { string result = text; flow = 0; return result; }
        /// <summary>
        /// Chooses the next state by length instead of returning a value. Text longer than 2
        /// characters gives (1-1)*-1+8 = 8, and text of 2 characters or fewer gives (0-1)*-1+8 = 9.
        /// The bool returned is always false and carries no meaning.
        /// </summary>
        private static bool AuditFlagsgetIsCanonical(ref int state, ref int flow, ref int target, ref object boxed, string text) { state = ((text.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 8; bool result = default(bool); return result; }
    }

    private sealed partial class AsyncReplySinkOffsetToStringData
    {
        /// <summary>
        /// The static constructor runs the type's one-time setup before the first member is used.
        /// </summary>
        static AsyncReplySinkOffsetToStringData() => GacGetCustomAttribute();
        /// <summary>
        /// Always yields false for any parameter.
        /// </summary>
        private static bool ListAMDesignator(ref int state, ref int flow, ref int target, IGH_Param param, CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData closure) { bool result = false; flow = 0; return result; }
        /// <summary>
        /// Parameter names are matched exactly and are case-sensitive, so "X" and "x" count as
        /// different parameters.
        /// </summary>
        private static bool StoreOperationMetadataPropertyFaultActor(ref int state, ref int flow, ref int target, IGH_Param param, CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData closure) { bool sameName = string.Equals(param.Name, closure.CDataSurname.Name, StringComparison.Ordinal); flow = 0; return sameName; }
        /// <summary>
        /// Branches on an exact runtime type match, not on assignability. The same type goes to
        /// state 2 and any other type, subclasses included, to state 3.
        /// </summary>
        private static bool ResWFileDaylightDelta(ref int state, ref int flow, ref int target, IGH_Param param, CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData closure) { int typeDiffers = param.GetType() == closure.AssociatescVars ? 0 : 1; state = typeDiffers * 1 + 2; bool result = default(bool); return result; }
    }

    // Security: its GHVScodeCSComponentAttribute and FileContentInfo repeat kept ones
    // (src/CodeIDEBaseComponent.Steps.cs, src/CodeIDEBaseComponent.Main.cs) and the steps of its component
    // methods name members and types that no file declares, so they are not built.
#if REPEATS_LEFT_OUT
    public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
    {
        /// <summary>
        /// The one-time static setup for the attributes type runs before the first instance is
        /// used.
        /// </summary>
        static GHVScodeCSComponentAttribute() => SyncTextReadergetFeedbackSize();
        /// <summary>
        /// Recomputes the component's stored value from the current script path on every call, then
        /// reports the mouse event as handled so it is not passed on to the base attributes.
        /// </summary>
        private static GH_ObjectResponse DisableOptimizationsgetFeature(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent component, CodeIDEBaseComponent.GHVScodeCSComponentAttribute attributes)
        {
            // The cast throws if Owner is not a CodeIDEBaseComponent. These attributes assume that
            // kind of owner.
            CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attributes.Owner;
            component = owner;
            // The script path is fetched again here, so a path that changed since the last call is
            // picked up.
            component.ReadOnlyCollectionReadLineAsyncInternald = component.hashCodeDictionaryKeyEnumerator(component.addFirstChanceExceptionTraceLoggingChannel, component.GetScriptFilePath());
            GH_ObjectResponse response = GH_ObjectResponse.Handled;
            flow = 0;
            return response;
        }
    }

    protected partial class FileContentInfo
    {

        /// <summary>
        /// The static setup runs once before the first FileContentInfo member is used.
        /// </summary>
        static FileContentInfo() => TypeBuildergetCurrencyGroupSeparator();
        private static string ModulusRsaSign(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info) { string value = info.HebrewEraO; flow = 0; return value; }
        private static DateTime TaskTransferCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info) { DateTime value = info.BindToFieldCharSetUnicode; flow = 0; return value; }
        private static byte[] SymLanguageTypeIsResource(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info) { byte[] value = info.setDigitSubstitutionRequired; flow = 0; return value; }
        private static void GregorianCalendarTypesVolumeMute(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info, string value)
        {
            info.setUnmanagedCodeGroupDefaulted = value; flow = 0;
        }

        /// <summary>
        /// Unlike the sibling getters, this one leaves flow at 2, so its caller continues on a
        /// different branch.
        /// </summary>
        private static string setSecurityIdentifierReply(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info) { string value = info.setUnmanagedCodeGroupDefaulted; flow = 2; return value; }

        private static void SafeSubWindowsCreateInstanceFrom(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info, byte[] value)
        {
            info.setDigitSubstitutionRequired = value; flow = 0;
        }

        private static string RemotingXmlConfigFileDataSeparator(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info) { string value = info.AreDefinitionsEqualIsAutoClass; flow = 0; return value; }
        private static bool ContextLevelActivatorMachine(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info) { bool value = info.FUiDefaultGenericParameter; flow = 0; return value; }
        private static void setFlagsRenewOnCallTime(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info, string value)
        {
            info.AreDefinitionsEqualIsAutoClass = value; flow = 0;
        }

        private static void DisableEventFilterLevel(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info, bool value)
        {
            info.FUiDefaultGenericParameter = value; flow = 0;
        }

        private static void millisecondsTimeoutFindClosestLine(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info, DateTime value)
        {
            info.BindToFieldCharSetUnicode = value; flow = 0;
        }

        private static void EnumerateFilesgetAssemblyIsPrivate(ref int state, ref int flow, ref int target, CodeIDEBaseComponent.FileContentInfo info, string value)
        {
            info.HebrewEraO = value; flow = 0;
        }
    }

    /// <summary>
    /// Only the input list is enumerated here, whatever the outputSide flag says. The enumerator is
    /// a struct copied out through the ref parameter, so the caller advances its own copy. The next
    /// step is state 434.
    /// </summary>
    private static void GetFieldTypeAndNameFromXmlAttributeVariantWrapper(ref int state, ref int flow, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref AsyncReplySinkOffsetToStringData closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool outputSide, CodeIDEBaseComponent component, List<ParamInfo> infos)
    {
        List<IGH_Param>.Enumerator enumerator = inputs.GetEnumerator();
        paramEnumerator = enumerator;
        state = 434;
    }

    private static void pIntOpenSubKey(ref int state, ref int flow, ref int target) { flow = 0; }

    /// <summary>
    /// Unpacks the path at pathIndex into its extension, file name and directory relative to root.
    /// pathIndex must be within paths. Matched paths go to state 1*5+115 = 120 and the rest to 115.
    /// </summary>
    private static void PtrToStringBSTRGetStringConstant(ref int state, ref int flow, ref int target, Exception error, ref string root, ref object boxed, ref string[] files, ref int index, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum matcher, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeDirectory, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component) {
        string currentPath = paths[pathIndex];
        path = currentPath;
        string currentExtension = Path.GetExtension(path);
        extension = currentExtension;
        string currentFileName = Path.GetFileName(path);
        fileName = currentFileName;
        string currentRelativeDirectory = DateOfBirthcFuncs.MultipleUsesetUseStdAsciiRules.getIsModuleIEnumSTOREASSEMBLYFILE(root, Path.GetDirectoryName(path));
        relativeDirectory = currentRelativeDirectory;
        int nextState = (matcher.RandomComparison(root, path) ? 1 : 0) * 5 + 115;
        state = nextState;
    }

    /// <summary>
    /// RegisterInputParam reports whether it was accepted: accepted goes to state 447, rejected to
    /// 446.
    /// </summary>
    private static void DefinePropertyFilterName(ref int state, ref int flow, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref AsyncReplySinkOffsetToStringData closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool outputSide, CodeIDEBaseComponent component, List<ParamInfo> infos) { int nextState = (component.Params.RegisterInputParam(created) ? 1 : 0) * 1 + 446; state = nextState; }

    /// <summary>
    /// Does no work itself. It only redirects control through flow 4 to target 373.
    /// </summary>
    private static void getHandleMultiProducerMultiConsumerQueue(ref int state, ref int flow, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        flow = 4; target = 373;
    }

    /// <summary>
    /// Records the chosen file through selectedPath. The return value is always null, so callers
    /// must read the ref parameter instead.
    /// </summary>
    private static string SystemThreadingTasksFutureDebugViewCurrentDomain(ref int state, ref int flow, ref int target, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string caption, string filter)
    {
        string fileName = dialog.FileName;
        selectedPath = fileName;
        flow = 3; target = 396; string result = default;
        return result;
    }

    /// <summary>
    /// When the check passes the next state is 274, otherwise 275.
    /// </summary>
    private static void CultureIsValueCreated(ref int state, ref int flow, ref int target, ref string path, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) { int nextState = (component.POLICYVIEWLOCALINFORMATIONLinkedSlotVolatile() ? 0 : 1) * 1 + 274; state = nextState; }

    /// <summary>
    /// A component that is not in any document goes to state 150, one that is goes to 149. The list
    /// returned here is always null; the actual list is built in a later step.
    /// </summary>
    private static List<CodeIDEBaseComponent> opUnaryNegationHasTrueValue(ref int state, ref int flow, ref int target, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
    {
        // OnPingDocument returns null for a component not placed in a document, so document must
        // not be used before this branch.
        GH_Document owner = component.OnPingDocument(); document = owner; int nextState = ((document is not null) ? 0 : 1) * 1 + 149; state = nextState; return default(List<CodeIDEBaseComponent>);
    }

    /// <summary>
    /// Removes the existing output parameter. The true flag also tells Grasshopper to drop the
    /// wires connected to it.
    /// </summary>
    private static void GetSourceStartEndTypeFilter(ref int state, ref int flow, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref AsyncReplySinkOffsetToStringData closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool outputSide, CodeIDEBaseComponent component, List<ParamInfo> infos)
    {
        component.Params.UnregisterOutputParameter(existing, true); state = 438;
    }

    /// <summary>
    /// Splits the cached parameter descriptions into inputs and outputs without parsing the script
    /// again, then applies each list to the matching side. Inputs are applied before outputs.
    /// </summary>
    private static void LargestWindowWidthgetHandle(ref int state, ref int flow, ref int target, ref List<ParamInfo> inputInfos, ref List<ParamInfo> outputInfos, CodeIDEBaseComponent component) {
        List<ParamInfo> inputList = (from output in component.EventBuilderDoNotExpandEnvironmentNames
             where !output.IsOutput
             select output).ToList();
        inputInfos = inputList;
        List<ParamInfo> outputList = (from output in component.EventBuilderDoNotExpandEnvironmentNames
             where output.IsOutput
             select output).ToList();
        outputInfos = outputList;
        // The second argument chooses the side: false for inputs, true for outputs.
        component.INVOCATIONFLAGSAssemblyIsPrivate(inputInfos, false);
        component.INVOCATIONFLAGSAssemblyIsPrivate(outputInfos, true);
        flow = 0;
    }

    /// <summary>
    /// The fallback when no document exists: a list holding only this component.
    /// </summary>
    private static List<CodeIDEBaseComponent> VTFILETIMEFallback(ref int state, ref int flow, ref int target, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component) { List<CodeIDEBaseComponent> result = new List<CodeIDEBaseComponent>(); result.Add(component); flow = 0; return result; }

    /// <summary>
    /// Moves straight on to state 309.
    /// </summary>
    private static void OriginalExceptionExecution(ref int state, ref int flow, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
    {
        state = 309;
    }

    /// <summary>
    /// While index is below ordered.Count the state becomes 1*-3+457 = 454. Once the list is used
    /// up it becomes 457.
    /// </summary>
    private static void DuplicateIdentityOptionWindowsAccountType(ref int state, ref int flow, ref int target, ref setLastAccessTimeUtcAccessViolationException closure, ref List<IGH_Param> ordered, ref bool changed, ref int index, ref int[] order, ref object boxed, List<IGH_Param> parameters, bool outputSide, CodeIDEBaseComponent component) { int nextState = (index < ordered.Count ? 1 : 0) * -3 + 457; state = nextState; }

    /// <summary>
    /// Lists every file in the script's folder, not only this component's file. The walk starts at
    /// index 0 and continues at state 128. A script path without a directory part makes
    /// GetDirectoryName return null, and the call then fails.
    /// </summary>
    private static void GetSafeUninitializedObjectUsageAllowed(ref int state, ref int flow, ref int target, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler builder, ref object boxed, CodeIDEBaseComponent component)
    {
        string[] folderFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath())); files = folderFiles; int start = 0; index = start; state = 128;
    }

    /// <summary>
    /// A null settings source goes to state 408, anything else to 406.
    /// </summary>
    private static void HostPolicyLevelWindowsSubAuthority(ref int state, ref int flow, ref int target, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS settings, ref object boxed, CodeIDEBaseComponent component) { int nextState = (component.MemoryStreamGetAssemblyEvidence is null ? 1 : 0) * 2 + 406; state = nextState; }

    /// <summary>
    /// When some other script component in the document matches the predicate, the state becomes
    /// 12, otherwise 13.
    /// </summary>
    private static void GetAllFuncCustDataConfigurationBytesValue(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, GH_Document document) { int nextState = (document.Objects.OfType<CodeIDEBaseComponent>().Any(component.IncreaseQuotaForApplicationRuntimeAssembly) ? 0 : 1) * 1 + 12; state = nextState; }

    /// <summary>
    /// When the target file is missing the state becomes 91, so an existing file is never
    /// overwritten on that branch. If it exists the state becomes 90.
    /// </summary>
    private static void FDispatchableAddString(ref int state, ref int flow, ref int target, Exception error, ref string root, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string secondPath, ref string thirdPath, CodeIDEBaseComponent component)
    {
        int nextState = (File.Exists(targetPath) ? 0 : 1) * 1 + 90; state = nextState;
    }

    /// <summary>
    /// Runs the two updates in this order; the second may depend on what the first sets.
    /// </summary>
    private static void RegisterObjectBoundUseGenitiveMonth(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
    {
        component.ObjectFlagsStandard();
        component.VectorToCollectionAdaptergetSourceLength();
        flow = 0;
    }

    /// <summary>
    /// The copy is renamed to the component identifier while keeping the source extension. For
    /// example "main.cs" becomes "&lt;identifier&gt;.cs" in the same relative folder under root. An
    /// existing target folder goes to state 89, a missing one to 88.
    /// </summary>
    private static void StackEnumeratorgetIsBackground(ref int state, ref int flow, ref int target, Exception error, ref string root, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string secondPath, ref string thirdPath, CodeIDEBaseComponent component)
    {
        string nameWithoutExtension = Path.GetFileNameWithoutExtension(file.FileName); baseName = nameWithoutExtension; string componentFileName = component.GetComponentIdentifier + Path.GetExtension(file.FileName); targetName = componentFileName; string combinedPath = Path.Combine(root, file.RelativePath, targetName); targetPath = combinedPath; int nextState = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88; state = nextState;
    }

    /// <summary>
    /// Runs the component's setup step before launching the process, and returns the process so the
    /// caller can track it.
    /// </summary>
    private static Process setMethodGetValues(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, string fileName, string arguments) { component.getPathDiscoveryCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION(); Process process = ExponentWindowsPrincipal.GetIDispatchForObjectgetCurrentSize.setCertificateSequentialScan(component, fileName, arguments); flow = 0; return process; }

    /// <summary>
    /// Waits 150 ms before retrying, which gives another process time to release the file. Control
    /// then passes to target 246.
    /// </summary>
    private static bool GetNonZeroBytesWinRTSynchronizationContextFactoryBase(ref int state, ref int flow, ref int target, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
    {
        Thread.Sleep(150); flow = 3; target = 246; return default(bool);
    }

    /// <summary>
    /// With no files to copy the state becomes 83; otherwise it becomes 84 and the loop goes on.
    /// </summary>
    private static void CrossMachineBake(ref int state, ref int flow, ref int target, Exception error, ref string root, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string secondPath, ref string thirdPath, CodeIDEBaseComponent component)
    {
        int nextState = (component.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.Count == 0 ? 0 : 1) * 1 + 83; state = nextState;
    }

    /// <summary>
    /// Ends the settings read without further work.
    /// </summary>
    private static void SwitchWrappersGetEncoder(ref int state, ref int flow, ref int target, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component) { flow = 0; }

    /// <summary>
    /// Previews only the wire display; this path does not draw meshes.
    /// </summary>
    private static void ReadSByteMutexCleanupInfo(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
    {
        component.DrawViewportWires(args); flow = 0;
    }

    /// <summary>
    /// Stores the chosen path on the component. Later path lookups read this field.
    /// </summary>
    private static void InternalCallCreateFallbackBuffer(ref int state, ref int flow, ref int target, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS settings, ref getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX entry, ref string path, CodeIDEBaseComponent component)
    {
        component.addFirstChanceExceptionTraceLoggingChannel = path; flow = 0;
    }

    /// <summary>
    /// Uses reference inequality, so the predicate leaves out only this exact instance.
    /// </summary>
    private static bool DiscretionaryAclProtectedGenerateAppDomainEvidence(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, CodeIDEBaseComponent other) { bool differs = component != other; flow = 0; return differs; }

    /// <summary>
    /// Null, empty or whitespace-only text goes to state 211, anything else to 210.
    /// </summary>
    private static bool MbcsJsonTrusted(ref int state, ref int flow, ref int target, Exception error, ref bool result, ref string text, ref string trimmed) { int nextState = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 210; state = nextState; return default(bool); }

    /// <summary>
    /// Always false, so used as a predicate it matches no component.
    /// </summary>
    private static bool ProcessMessageGetChannel(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, CodeIDEBaseComponent other) { bool result = false; flow = 0; return result; }

    private static void UCOMIEnumerableUsageAllowed(ref int state, ref int flow, ref int target, Exception error, ref int index, ref DefaultInterpolatedStringHandler builder, ref object boxed, ref string label, ref ToolStripMenuItem menuItem, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS settings, ref ToolStripMenuItem subItem, ref List<getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX>.Enumerator enumerator, ref getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX entry, ref CodeIDEBaseComponent.ContextPropertiesTokenBasedSetEnumerator closure, ref bool found, CodeIDEBaseComponent component, ToolStripDropDown menu)
    {
        // Defers the menu building to target 81 through flow 4.
        flow = 4; target = 81;
    }

    /// <summary>
    /// A missing third candidate path goes to state 101, an existing one to 100.
    /// </summary>
    private static void BadSignatureCustomAttributeCtorParameter(ref int state, ref int flow, ref int target, Exception error, ref string root, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string secondPath, ref string thirdPath, CodeIDEBaseComponent component)
    {
        int nextState = (File.Exists(thirdPath) ? 0 : 1) * 1 + 100; state = nextState;
    }

    /// <summary>
    /// The list enumerator is disposed before leaving through flow 4.
    /// </summary>
    private static void EncodeTagsGetRuntimeTypeHandleFromMetadataToken(ref int state, ref int flow, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
    {
        enumerator.Dispose(); flow = 4;
    }

    /// <summary>
    /// Parses the script again and replaces the cached descriptions before splitting them, so
    /// parameters follow the current script text. Inputs are applied before outputs.
    /// </summary>
    private static void OutAttributeTTT(ref int state, ref int flow, ref int target, ref List<ParamInfo> inputInfos, ref List<ParamInfo> outputInfos, CodeIDEBaseComponent component) {
        component.EventBuilderDoNotExpandEnvironmentNames = component.ParseScriptParams();
        List<ParamInfo> inputList = (from output in component.EventBuilderDoNotExpandEnvironmentNames
            where !output.IsOutput
            select output).ToList();
        inputInfos = inputList;
        List<ParamInfo> outputList = (from output in component.EventBuilderDoNotExpandEnvironmentNames
            where output.IsOutput
            select output).ToList();
        outputInfos = outputList;
        component.INVOCATIONFLAGSAssemblyIsPrivate(inputInfos, false);
        component.INVOCATIONFLAGSAssemblyIsPrivate(outputInfos, true);
        flow = 0;
    }

    /// <summary>
    /// A null field goes to state 294, a set one to 295.
    /// </summary>
    private static void getReturnParameterFreeze(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
    {
        int nextState = (component.getMutexSpecialFolderOption is null ? 0 : 1) * 1 + 294; state = nextState;
    }

    /// <summary>
    /// An empty box with a false result means there is nothing to add to the preview bounds.
    /// </summary>
    private static bool getTotalFreeSpaceFullTrustZoneIntranet(ref int state, ref int flow, ref int target, ref Rhino.Geometry.BoundingBox box) { box = Rhino.Geometry.BoundingBox.Empty; bool result = false; flow = 0; return result; }

    /// <summary>
    /// Leaves the settings read through flow 4 to target 349.
    /// </summary>
    private static void FromIntPtrLeaseTime(ref int state, ref int flow, ref int target, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
    {
        flow = 4; target = 349;
    }

    /// <summary>
    /// GetString returns null for a JSON null and throws for a non-string element.
    /// </summary>
    private static void getHostCanGenerateReplaceAll(ref int state, ref int flow, ref int target, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
    {
        string text = element.GetString(); value = text; flow = 4; target = 338;
    }

    /// <summary>
    /// The union of both boxes. An empty box counts as invalid, so the union keeps the other box.
    /// </summary>
    private static Rhino.Geometry.BoundingBox getSharedStateCallConvCdecl(ref int state, ref int flow, ref int target, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent component)
    {
        Rhino.Geometry.BoundingBox union = Rhino.Geometry.BoundingBox.Union(first, second); flow = 0; return union;
    }

    /// <summary>
    /// The closure holds the component so that later lambdas can reach it. The check sends true to
    /// state 289 and false to 288.
    /// </summary>
    private static void pAttributeVGetMinute(ref int state, ref int flow, ref int target, ref ConsistencyE closure, ref object boxed, ref string path, CodeIDEBaseComponent component) {
        ConsistencyE created = new ConsistencyE();
        closure = created;
        closure.UpnNameRegisterWellKnownClientType = component;
        int nextState = (component.ReleaseTypeAttrFixedAddressValueTypeAttribute() ? 1 : 0) * 1 + 288; state = nextState;
    }

    /// <summary>
    /// Applies the computed order to the output side only; the order array must be a permutation of
    /// the output indices.
    /// </summary>
    private static void TimeSpanStandardStylesHostAppDomainEvidence(ref int state, ref int flow, ref int target, ref setLastAccessTimeUtcAccessViolationException closure, ref List<IGH_Param> ordered, ref bool changed, ref int index, ref int[] order, ref object boxed, List<IGH_Param> parameters, bool outputSide, CodeIDEBaseComponent component) { component.Params.SortOutput(order); flow = 0; }

    /// <summary>
    /// Always yields false.
    /// </summary>
    private static bool MajorGetUserStoreForDomain(ref int state, ref int flow, ref int target, Exception error, ref bool result, ref string text, ref string trimmed) { bool value = false; flow = 0; return value; }

    /// <summary>
    /// Binary files go to state 94 and text files to 92, so each kind is copied in its own way.
    /// </summary>
    private static void getPercentGroupSizesgetAccessRuleType(ref int state, ref int flow, ref int target, Exception error, ref string root, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string baseName, ref string targetName, ref string targetPath, ref string secondPath, ref string thirdPath, CodeIDEBaseComponent component)
    {
        int nextState = (file.IsBinary ? 1 : 0) * 2 + 92; state = nextState;
    }
#endif
}
