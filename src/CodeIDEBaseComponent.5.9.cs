/*
 * Holds single-step static routines for a larger state-driven routine on CodeIDEBaseComponent, a
 * Grasshopper component with variable parameters. Each step receives the current state, a finally
 * target and a resume state by ref, along with the routine's locals by ref. Values one step
 * assigns, such as file arrays, indices, enumerators and parameter lists, therefore stay visible
 * to the steps that follow. A step does one small piece of work, such as reading settings text,
 * walking script files, copying parameter definitions or merging bounding boxes, and then writes
 * the number of the next step into state. Branches are encoded arithmetically: (condition ? 1 : 0)
 * * k + base yields base when the condition is false and base + k when it is true. Setting
 * finallyTargetState to 0 ends the routine, and a step that has a return type hands back the
 * routine's result at that point.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Components;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper.Plugin;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    private static Process SecurityAttributeMessage(ref int state, ref int finallyTargetState, ref int resumeState, ref string code, ref object error, ref string output, ref string converted, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string argument)
    {
        // The branch is reversed here (true maps to 0), so DefaultInterfaceGetValueList()
        // returning true leads to 375 and false leads to 376. No other local is touched.
        state = (component.DefaultInterfaceGetValueList() ? 0 : 1) * 1 + 375;
        return null;
    }

    private static void ErrorReportUrlSyncTextReader(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        // A null or empty FileInfoResultHandlerConverter goes to 370, and a set value goes to 371.
        // This is the mirror image of the step at state 8, where the empty case takes the higher
        // number.
        state = (string.IsNullOrEmpty(component.FileInfoResultHandlerConverter) ? 0 : 1) * 1 + 370;
    }

    private static bool TokenInformationClassAddSeconds(ref int state, ref int finallyTargetState, ref int resumeState, CodeIDEBaseComponent current, CodeIDEBaseComponent other)
    {
        // Both operands are cast to object, so this is a pure reference comparison that ignores
        // any == overload. The same instance goes to 474 (472 + 2), and a different one goes to
        // 472.
        state = ((object)current == (object)other ? 1 : 0) * 2 + 472;
        return false;
    }

    private static void StringBuilderCachegetIsFieldDef(ref int state, ref int finallyTargetState, ref int resumeState, ref string[] files, ref int index, ref string text, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
    {
        // Only the top level of the script file's directory is listed, not its subfolders, and the
        // order of the returned names is not guaranteed. If the script path has no directory part,
        // GetDirectoryName yields null and GetFiles throws.
        files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
        // Resets the cursor so the step at state 128 starts from the first entry of the freshly
        // listed files.
        index = 0;
        state = 128;
    }

    private static void GetSymAttributeThreadTransfer(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref Guid guid, ref string text, ref bool flag, ref PropertyNameTokenSessionId session, ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
    {
        component.LazyInternalExceptionHolderFromHours();
        // Records 4 as the finally target and 163 as the state to resume at. The call above has
        // therefore completed before the routine leaves through that target.
        finallyTargetState = 4;
        resumeState = 163;
    }

    private static void DSASTOREASSEMBLYFILESTATUSFLAGPRESENT(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> items, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref GetUserStoreForApplicationGetMany definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
    {
        outputParams.Add(param);
        // The parameter is stored before the enumerator advances, so the current round's param is
        // never lost. Another definition leads to 424 (431 - 7), and an exhausted enumerator leads
        // to 431.
        state = (definitions.MoveNext() ? 1 : 0) * -7 + 431;
    }

    private static bool ContentTypeSetLastAccessTime(ref int state, ref int finallyTargetState, ref int resumeState, CodeIDEBaseComponent component)
    {
        // Ends the routine with true as its result.
        finallyTargetState = 0;
        return true;
    }

    private static void RestrictedErrorObjectBytesUnknown(ref int state, ref int finallyTargetState, ref int resumeState, ref string scriptFilePath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
    {
        // Ends the routine without detaching or changing the handler and path locals it receives.
        finallyTargetState = 0;
    }

    private static bool NativeRegisterRelativeFieldOnTypeBuilderInstantiation(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref bool isTarget, ref string scriptFilePath, ref string fileName)
    {
        // Both paths are made absolute so that relative forms compare alike. For example, with the
        // same current directory, "a/../b.cs" and "b.cs" resolve to the same full path. A null or
        // empty path makes GetFullPath throw.
        scriptFilePath = Path.GetFullPath(scriptFilePath);
        fileName = Path.GetFullPath(fileName);
        finallyTargetState = 4;
        // Leaves through finally target 4 and resumes at 215. The false returned here is not the
        // routine's result, since finallyTargetState is not 0.
        resumeState = 215;
        return false;
    }

    private static bool MonthDayPatternNetworkSid(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref int retryCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
    {
        // Marks the file as locked before leaving through finally target 3, and then resumes at
        // 249.
        isLocked = true;
        finallyTargetState = 3;
        resumeState = 249;
        return false;
    }

    private static void MutexSecurityIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string savableFilePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        // Reads the whole settings file at once. A missing file throws FileNotFoundException here,
        // before any parsing.
        content = File.ReadAllText(settingsPath);
        // Blank or whitespace-only content goes to 338 (330 + 8) and skips the JSON path. Any
        // other content goes to 330.
        state = (string.IsNullOrWhiteSpace(content) ? 1 : 0) * 8 + 330;
    }

    private static void getUsagePatternsModules(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string savableFilePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        // Releases the enumerator over the component list that was obtained at state 344, then
        // leaves through finally target 4.
        components.Dispose();
        finallyTargetState = 4;
    }

    private static void getInfrastructureDependentHandle(ref int state, ref int finallyTargetState, ref int resumeState, CodeIDEBaseComponent component)
    {
        // Calls EnumResultTrue with true and only then ends the routine, so the call always
        // completes before the finish.
        component.EnumResultTrue(true);
        finallyTargetState = 0;
    }

    private static void InvalidProgramExceptionIRuntimeFieldInfo(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        finallyTargetState = 3;
        // Takes the same exit pair (finally target 3, resume 373) as the step that deletes the
        // script folder, so both paths meet again at 373.
        resumeState = 373;
    }

    private static bool CustomErrorsEnabledCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string text, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string key, ref string value, ref DateTime timestamp, ref bool isValid, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string archive, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
    {
        // Delegates to the base class's Read and returns its result unchanged, ending the state
        // machine.
        bool flag = component.ReadThroughBase(reader);
        finallyTargetState = 0;
        return flag;
    }
    /// <summary>
    /// A static method cannot use the base keyword. This instance wrapper lets the Read step reach
    /// GH_Component's own Read, bypassing any override in this class or its subclasses.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

    private static void IsEqualDomainSidWantsToListen(ref int state, ref int finallyTargetState, ref int resumeState, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace service, ref object lockObject, CodeIDEBaseComponent component)
    {
        // Message is the text Grasshopper draws under the component on the canvas. Here it is set
        // to ScriptName before the routine ends.
        component.Message = component.ScriptName;
        finallyTargetState = 0;
    }

    private static void GetByIndexStoreDeploymentMetadataEnumeration(ref int state, ref int finallyTargetState, ref int resumeState, ref string scriptFolderPath, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData scriptInfo, CodeIDEBaseComponent component)
    {
        // The folder path is fetched before MediaNextAddRule runs, so the value stored in
        // scriptFolderPath reflects the state before that call.
        scriptFolderPath = component.GetScriptFolderPath();
        component.MediaNextAddRule();
        // ConnectMbcsJson() returning true leads to 414, and false leads to 413.
        state = (component.ConnectMbcsJson() ? 1 : 0) * 1 + 413;
    }

    private static bool lpValuesetNewLine(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref Guid guid, ref string[] lines, ref string targetDirectory, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception error, ref int count, ref MagicVTUI.countInterrupt filter, ref string[] files, ref int fileIndex, ref string filePath, ref string fileExtension, ref string fileName, ref string folder, ref DefaultInterpolatedStringHandler message11, ref string fileContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        // fileIndex must be below files.Length, or the array access throws. The step at state 47
        // advances fileIndex and checks it against files.Length.
        filePath = files[fileIndex];
        // For "C:\s\sub\a.py", fileExtension becomes ".py" (GetExtension keeps the dot) and
        // fileName becomes "a.py".
        fileExtension = Path.GetExtension(filePath);
        fileName = Path.GetFileName(filePath);
        folder = WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.KindTypedReference.MaximumConcurrencyLevelEventChannel(targetDirectory, Path.GetDirectoryName(filePath));
        // folder has already been derived from targetDirectory and the file's directory. The
        // filter's verdict on the pair then routes to 45 when true and to 40 when false.
        state = (filter.getIsSingleByteStoreAndDispatch(targetDirectory, filePath) ? 1 : 0) * 5 + 40;
        return false;
    }

    private static void MAJORVERSIONgetAllFiles(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent other)
    {
        current = enumerator.Current;
        // This is a reference check against other. The same instance goes to 309, and any other
        // component goes to 308.
        state = ((object)current == (object)other ? 1 : 0) * 1 + 308;
    }

    private static bool LongEnumEqualityComparerIIdentityAuthority(ref int state, ref int finallyTargetState, ref int resumeState, CodeIDEBaseComponent current, CodeIDEBaseComponent other)
    {
        // One side is typed as object, so != compares references. The result is true only when
        // other and current are distinct instances.
        bool result = (object)other != current;
        finallyTargetState = 0;
        return result;
    }

    private static void setAssemblyEvidenceInProcessHandler(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string savableFilePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        finallyTargetState = 3;
        // Leaves through finally target 3 and resumes at 353.
        resumeState = 353;
    }

    private static void CMSSCHEMAVERSIONVServerException(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string targetDirectory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fileName, ref string fullDirectory, ref string targetPath, CodeIDEBaseComponent component)
    {
        // Binary files go to 94 and text files go to 92. The step at state 93 also sends files
        // with null TextContent to 94, so binary files and files without text content meet there.
        state = (file.IsBinary ? 1 : 0) * 2 + 92;
    }

    private static void ISoapMessagegetSkipVerification(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        // The true argument deletes the script folder together with all its files and subfolders.
        // A folder that does not exist makes Directory.Delete throw DirectoryNotFoundException,
        // which is raised before the exit states are set.
        Directory.Delete(component.GetScriptFolderPath(), true);
        finallyTargetState = 3;
        resumeState = 373;
    }

    private static void LdargaSOperations(ref int state, ref int finallyTargetState, ref int resumeState, ref string type, ref bool flag1, ref bool flag2, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData scriptInfo, CodeIDEBaseComponent component)
    {
        // Ends the routine and leaves the type, flag and scriptInfo locals as they are.
        finallyTargetState = 0;
    }

    private static void NoValuePropinfo(ref int state, ref int finallyTargetState, ref int resumeState, ref getReturnTypeCustomAttributesEmbedAll layout, ref List<IGH_Param> outputParams, ref bool isSame, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> outputsGrafted, bool flag, CodeIDEBaseComponent component)
    {
        // This compares by reference, so an equal but distinct parameter object still counts as
        // different. Both outputParams and the layout list must hold an entry at index.
        isSame = (object)outputParams[index] == (object)layout.CMSSECTIONIDEVENTSECTIONIV[index];
        // index is advanced after the comparison, so the next round checks the following slot. For
        // example, slot 2 is compared and index becomes 3.
        index = index + 1;
        // A match goes to 456, and a mismatch goes to 457.
        state = (isSame ? 0 : 1) * 1 + 456;
    }

    private static string EUCJPEncodingInvariantCulture(ref int state, ref int finallyTargetState, ref int resumeState, ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object lockObject, ref Guid guid, CodeIDEBaseComponent component)
    {
        guid = component.RuntimeGuid;
        // Guid.ToString() uses the hyphenated 8-4-4-4-12 form, so taking element 0 of the split
        // gives the first eight hex digits. For example, "0f8fad5b-d9cb-469f-a165-70867728950e"
        // becomes "0f8fad5b".
        string result = guid.ToString().Split('-')[0];
        finallyTargetState = 0;
        return result;
    }

    private static void ReleaseBoundObjectsExportsFilePath(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> items, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitions, ref GetUserStoreForApplicationGetMany definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitionList)
    {
        ((IGH_InstanceDescription)param).Name = definition.SecurityBindingRedirectsGetZoneAndOrigin.Name;
        ((IGH_InstanceDescription)param).NickName = definition.SecurityBindingRedirectsGetZoneAndOrigin.Name;
        ((IGH_InstanceDescription)param).Description = definition.SecurityBindingRedirectsGetZoneAndOrigin.Description ?? string.Empty;
        // Name and NickName both take the definition's Name, and a null Description becomes an
        // empty string before Access is copied.
        param.Access = definition.SecurityBindingRedirectsGetZoneAndOrigin.Access;
        // Input parameters continue at 429, and output parameters continue at 428.
        state = (isInput ? 1 : 0) * 1 + 428;
    }

    private static bool setPartialTrustVisibleAssembliesAddPermission(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref int retryCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
    {
        // An open stream leads to 237, and a null stream leads to 238.
        state = (stream != null ? 0 : 1) * 1 + 237;
        return false;
    }

    private static string RetgetCustomAttributeEncodedArgument(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string path, ref string instructions, ref Exception error, ref object lockObject, CodeIDEBaseComponent component)
    {
        // The result is DefaultAgentInstructions read straight from the component. The path and
        // instructions locals are ignored.
        string ret = component.DefaultAgentInstructions;
        finallyTargetState = 0;
        return ret;
    }

    private static void getUniqueKeyContainerNamegetContainsGenericParameters(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        // Running processes are ended before CallConvCdeclgetConsumptionScope is cleared, so the
        // flag only turns false once EndAllProcess has returned. The step then moves to 368.
        component.EndAllProcess();
        component.CallConvCdeclgetConsumptionScope = false;
        state = 368;
    }

    private static void AllowCurrencySymbolReadToEnd(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref Guid guid, ref string text, ref bool flag, ref PropertyNameTokenSessionId session, ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
    {
        // A true flag leads to 165, and a false flag leads to 166.
        state = (flag ? 0 : 1) * 1 + 165;
    }

    private static bool IteratorStateMachineAttributeFileInfoResultHandler(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string text, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string key, ref string value, ref DateTime timestamp, ref bool isValid, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string archive, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
    {
        // A null, empty or whitespace MetadataSectionManifestHashThaiBuddhistEra leads to 64, and
        // any other value leads to 65.
        state = (string.IsNullOrWhiteSpace(component.MetadataSectionManifestHashThaiBuddhistEra) ? 0 : 1) * 1 + 64;
        return false;
    }

    private static Rhino.Geometry.BoundingBox MemoryFailPointIPrincipal(ref int state, ref int finallyTargetState, ref int resumeState, ref BoundingBox bounds, ref BoundingBox other, CodeIDEBaseComponent component)
    {
        // Returns bounds as is and ignores other. The companion step below returns their union
        // instead.
        BoundingBox result = bounds;
        finallyTargetState = 0;
        return result;
    }

    private static void IIteratorGetTypeFlags(ref int state, ref int finallyTargetState, ref int resumeState, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace service, ref NullableAsType.getLocalPathgetIsSet item, ref string text, CodeIDEBaseComponent component)
    {
        // Asks the service to transform MetadataSectionManifestHashThaiBuddhistEra. A blank answer
        // goes to 19, and a non-blank one goes to 18.
        text = service.getIsDiscretionaryAclCanonicalDaylightName(component.MetadataSectionManifestHashThaiBuddhistEra);
        state = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 18;
    }

    private static Process ArrayTypeMismatchExceptiongetIsMethodDef(ref int state, ref int finallyTargetState, ref int resumeState, ref string fileName, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string category)
    {
        // Ends the routine with a null Process as its result.
        finallyTargetState = 0;
        return null;
    }

    private static void ImageRuntimeVersionPermissionSetAttribute(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent other)
    {
        // The offset is negative: another component leads to 307 (310 - 3), and an exhausted
        // enumerator leads to 310.
        state = (enumerator.MoveNext() ? 1 : 0) * -3 + 310;
    }

    private static bool PercentGroupSizesWindowsRuntimeMetadata(ref int state, ref int finallyTargetState, ref int resumeState, ref object lockObject, ref GH_Document document, ref string path, ref DefaultInterpolatedStringHandler message, ref string folder, CodeIDEBaseComponent component, ref string name)
    {
        string converter = component.FileInfoResultHandlerConverter;
        char[] value = new char[0];
        lockObject = value;
        // string != compares values. The converter is tested against the string built from the
        // zero-length array, so a null converter counts as different and goes to 202, while an
        // equal one goes to 203.
        state = (converter != new string(value) ? 0 : 1) * 1 + 202;
        return false;
    }

    private static bool getCopyrightendAction(ref int state, ref int finallyTargetState, ref int resumeState, ref string type, CodeIDEBaseComponent component)
    {
        // Ends the routine with false as its result, whatever type holds.
        bool result = false;
        finallyTargetState = 0;
        return result;
    }

    private static Rhino.Geometry.BoundingBox InlineValuegetIsFamily(ref int state, ref int finallyTargetState, ref int resumeState, ref BoundingBox bounds, ref BoundingBox other, CodeIDEBaseComponent component)
    {
        // Returns a single box that encloses both bounds and other, and then ends.
        BoundingBox result = BoundingBox.Union(bounds, other);
        finallyTargetState = 0;
        return result;
    }

    private static void ISecurityPolicyEncodablegetExclusiveScheduler(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string entryPath, ref object lockObject, ref string[] directories, ref int directoryIndex, ref MagicVTUI.countInterrupt filter, ref string[] files, ref int fileIndex, ref string filePath, ref string fileExtension, ref string fileName, ref string folder, ref string fileContent, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
    {
        // While files remain, state becomes 114 (122 - 8). Once fileIndex reaches files.Length, it
        // becomes 122.
        state = (fileIndex < files.Length ? 1 : 0) * -8 + 122;
    }

    private static string ReadOnlyDictionaryValueEnumeratorChild(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref List<string> files, ref string result, ref object lockObject, CodeIDEBaseComponent component)
    {
        // Paths that no longer exist are filtered out before the Select, so the mapping never sees
        // a missing file. File.Exists returns false, rather than throwing, for null or malformed
        // paths.
        files = component.GetScriptWatcherFiles()
            .Where(File.Exists)
            .Select(IsFixedDateRuleUCOMIReflect.PARSEDISPLAYNAMEGetKeyList.MaxGenerationLookForMyCaller)
            .OrderBy(IsFixedDateRuleUCOMIReflect.PARSEDISPLAYNAMEGetKeyList.EnumeratorIsSingleByte)
            .ToList();
        // An empty list goes to 218, and a list with at least one file goes to 219.
        state = (files.Count == 0 ? 0 : 1) * 1 + 218;
        return null;
    }

    private static string getStructuralComparerWINFILEATTRIBUTEDATA(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
    {
        // Disposes the dialog and leaves through finally target 4. selectedPath is left unchanged
        // here.
        dialog.Dispose();
        finallyTargetState = 4;
        return null;
    }

    private static void SyncArrayListgetModifiers(ref int state, ref int finallyTargetState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
    {
        // A null or empty FileInfoResultHandlerConverter goes to 9, and a set value goes to 8.
        state = (string.IsNullOrEmpty(component.FileInfoResultHandlerConverter) ? 1 : 0) * 1 + 8;
    }

    private static void ResourceLocationReadBufferAsyncd(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string savableFilePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        // Opens the enumeration of the component list that the step at state 4-finalization
        // disposes. The list is obtained with a null argument, and the step then moves to 344.
        components = component.addEventCommandExecutedFalseString(null).GetEnumerator();
        state = 344;
    }

    private static void CModOptsetAllowUnassigned(ref int state, ref int finallyTargetState, ref int resumeState, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace service, ref NullableAsType.getLocalPathgetIsSet item, ref string text, CodeIDEBaseComponent component)
    {
        // Writes text back into the same property that the service step reads from, and then ends
        // the routine.
        component.MetadataSectionManifestHashThaiBuddhistEra = text;
        finallyTargetState = 0;
    }

    private static void getReflectionOnlyMutexTryCodeHelper(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string targetDirectory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fileName, ref string fullDirectory, ref string targetPath, CodeIDEBaseComponent component)
    {
        // Non-null text content leads to 93, and null content leads to 94.
        state = (file.TextContent != null ? 0 : 1) * 1 + 93;
    }

    private static void UnhandledExceptionsetDelegate(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref int count, ref DefaultInterpolatedStringHandler message, ref object lockObject, ref string type, ref ToolStripMenuItem menuItem, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace service, ref ToolStripMenuItem originalItem, ref List<NullableAsType.getLocalPathgetIsSet>.Enumerator items, ref NullableAsType.getLocalPathgetIsSet item, ref mresourceHelperGetPermission entry, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown dropDown)
    {
        // Moves unconditionally to 78 and leaves every local as it is.
        state = 78;
    }

    private static void TraceOperationCompletionDeleteOnClose(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent other)
    {
        // The list is held in components while it is enumerated. Changing that list before
        // enumeration ends would make the enumerator throw InvalidOperationException.
        components = other.addEventCommandExecutedFalseString(null);
        enumerator = components.GetEnumerator();
        // Moves to 300 with the enumerator positioned before the first item, so MoveNext must run
        // before Current is read.
        state = 300;
    }

    private static string GetCheckSumSuppressIldasmAttribute(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string path, ref string instructions, ref Exception error, ref object lockObject, CodeIDEBaseComponent component)
    {
        // The result is the instructions local as it stands, and the routine ends.
        string value = instructions;
        finallyTargetState = 0;
        return value;
    }

    private static void setTextgetAssertion(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref string targetDirectory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fileName, ref string fullDirectory, ref string targetPath, CodeIDEBaseComponent component)
    {
        // WriteAllText creates or overwrites the file at targetPath, and its directory must
        // already exist. The step then continues at 107.
        File.WriteAllText(targetPath, file.TextContent);
        state = 107;
    }

    private static bool CheckAccessOnOverrideISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int state, ref int finallyTargetState, ref int resumeState, Exception exception, ref object lockObject, ref Guid guid, ref string[] lines, ref string targetDirectory, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception error, ref int count, ref MagicVTUI.countInterrupt filter, ref string[] files, ref int fileIndex, ref string filePath, ref string fileExtension, ref string fileName, ref string folder, ref DefaultInterpolatedStringHandler message11, ref string fileContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        // Advances to the next file. For example, with 3 files, an index of 2 becomes 3, which
        // fails the check and leads to 47.
        fileIndex = fileIndex + 1;
        // Files remaining lead back to 39 (47 - 8), and once the list is exhausted the step goes
        // to 47.
        state = (fileIndex < files.Length ? 1 : 0) * -8 + 47;
        return false;
    }
}
