/*
 * Static step methods share one set of variables, passed by ref, plus the component they act on.
 * Each step does one small piece of work, such as advancing an index or enumerator, copying
 * component properties into locals or calling a component method. It then records what comes next
 * in one of two ways: it writes a numeric code to nextState, or it sets command (the values 0, 1,
 * 3 and 5 appear) and sometimes returnState. Because the locals are ref parameters, a value one
 * step stores, such as a folder, a file index or a struct enumerator, is what a later step that
 * receives the same refs reads. Steps that return a value mostly return default, and a few return
 * a flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using IntPtr = System.IntPtr;

using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount;
using Microsoft.CSharp;
using Rhino.Geometry.Collections;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;

namespace GhostWriter;

#region GhostWriter Class

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    /// <summary>
    /// Increments index first, then tests it against paths.Length, so this is the
    /// advance-and-retest half of a loop over paths. With three paths and index at 0, the codes go
    /// 1→124, 2→124, 3→129. It pairs with EmptySetCreateActContextParametersSourceDefinitionAppid,
    /// which makes the same test without incrementing.
    /// </summary>
    private static void OnStartInvariantInfo(ref int nextState, ref int command, ref int returnState, ref string[] paths,
        ref int index, ref string path, ref FileInfo file, ref double value,
        ref DefaultInterpolatedStringHandler message, ref object syncRoot, CodeIDEBaseComponent component)
    {
        index++;
        nextState = index < paths.Length ? 124 : 129;
    }


    /// <summary>
    /// Only command is written, to 0; nextState, returnState and the preview arguments are left as
    /// they were.
    /// </summary>
    private static void SettingsgetDirectorySection(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component, IGH_PreviewArgs args)
    {
        command = 0;
    }


    /// <summary>
    /// List&lt;T&gt;.Enumerator is a struct, so it must come in by ref for MoveNext's new position
    /// to survive into the next step; a copy would restart at the same element every time. The code
    /// is 345 while elements remain and 347 once the list is exhausted.
    /// </summary>
    private static void GetHourCreateAttributeCallback(ref int nextState, ref int command, ref int returnState,
        Exception error, ref object syncRoot, ref string text, ref string key, ref string value,
        ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element,
        ref Exception innerError, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
        CodeIDEBaseComponent component)
    {
        nextState = enumerator.MoveNext() ? 345 : 347;
    }


    /// <summary>
    /// Branches on the component's IsFromThisProcessSyncSortedList string: 9 when it is null or
    /// empty, 8 otherwise. setOffsetHighCLRSurrogateEntry makes the same test with its own codes.
    /// </summary>
    private static void DeliverClientContextToServerContextMilliseconds(ref int nextState, ref int command,
        ref int returnState, CodeIDEBaseComponent component, GH_Document document)
    {
        nextState = string.IsNullOrEmpty(component.IsFromThisProcessSyncSortedList) ? 9 : 8;
    }


    /// <summary>
    /// Clears the shared text to null and hands back with command 5 and returnState 221. The string
    /// return is default, which is null, so callers must read the outcome from the ref values, not
    /// the return. MemberLayoutMask does exactly the same.
    /// </summary>
    private static string CanResumePM(ref int nextState, ref int command, ref int returnState, Exception error,
        ref List<string> lines, ref string text, ref object syncRoot, CodeIDEBaseComponent component)
    {
        text = null;
        command = 5;
        returnState = 221;

        return default;
    }


    /// <summary>
    /// Runs the component's GetPublicKeyLocalFindAndPop and then sets command to 0; no branch code
    /// is written.
    /// </summary>
    private static void GetILGeneratorAsyncCausalityStatus(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component)
    {
        component.GetPublicKeyLocalFindAndPop();
        command = 0;
    }


    /// <summary>
    /// Snapshots three component properties into the ref locals id, filePath and isActive, and
    /// builds a getMonitoringIsEnabledGuid bound to the component. Later steps read these copies,
    /// so a property that changes after this point is not seen through id, filePath or isActive.
    /// The step then moves on to 159.
    /// </summary>
    private static void BaseChannelObjectWithPropertiesgetTotalSize(ref int nextState, ref int command,
        ref int returnState, Exception error, ref object syncRoot, ref Guid id, ref string filePath, ref bool isActive,
        ref getMonitoringIsEnabledGuid closure, ref Exception firstError, ref Exception secondError,
        ref Exception thirdError, CodeIDEBaseComponent component)
    {
        var runtimeGuid = component.RuntimeGuid;
        id = runtimeGuid;
        var isFromThisProcessSyncSortedList = component.IsFromThisProcessSyncSortedList;
        filePath = isFromThisProcessSyncSortedList;
        var lights = component.ConvRgetTask;
        isActive = lights;
        var action = new getMonitoringIsEnabledGuid(component);
        closure = action;
        nextState = 159;
    }


    /// <summary>
    /// Returns the component's current ConvRgetTask flag and sets command to 0. This is one of the
    /// few steps whose return value carries data rather than default.
    /// </summary>
    private static bool IsVolatileGetUserString(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component)
    {
        var lights = component.ConvRgetTask;

        command = 0;

        return lights;
    }


    /// <summary>
    /// Entry test for the paths loop. With an empty array and index at 0 it goes straight to 129
    /// and the loop body never runs. The matching increment is in OnStartInvariantInfo.
    /// </summary>
    private static void EmptySetCreateActContextParametersSourceDefinitionAppid(ref int nextState, ref int command,
        ref int returnState, ref string[] paths, ref int index, ref string path, ref FileInfo file, ref double value,
        ref DefaultInterpolatedStringHandler message, ref object syncRoot, CodeIDEBaseComponent component)
    {
        nextState = index < paths.Length ? 124 : 129;
    }


    /// <summary>
    /// Thread.Sleep blocks whichever thread runs this step for 150 ms before it hands back with
    /// command 3 and returnState 246. The false return tells the caller the step did not succeed
    /// this time. It shares its parameter list (attempt, files, stream, ready) with the other
    /// file-polling steps below.
    /// </summary>
    private static bool setNumberDecimalSeparatorDeny(ref int nextState, ref int command, ref int returnState,
        Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready,
        CodeIDEBaseComponent component)
    {
        Thread.Sleep(150);
        command = 3;
        returnState = 246;

        return false;
    }


    private static string MemberLayoutMask(ref int nextState, ref int command, ref int returnState, Exception error,
        ref List<string> lines, ref string text, ref object syncRoot, CodeIDEBaseComponent component)
    {
        text = null;
        command = 5;
        returnState = 221;

        return default;
    }


    /// <summary>
    /// Of its many ref parameters, this step writes only nextState, to 43, and returns default
    /// (false); every handle, key builder and writer is left untouched.
    /// </summary>
    private static bool DisallowApplicationBaseProbinggetActivationContext(ref int nextState, ref int command,
        ref int returnState, Exception error, ref object syncRoot, ref Guid id, ref string[] lines, ref string text,
        ref int count, ref FileContentInfo content,
        ref DefaultInterpolatedStringHandler idKey, ref DefaultInterpolatedStringHandler nameKey,
        ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler countKey,
        ref DefaultInterpolatedStringHandler lengthKey, ref DefaultInterpolatedStringHandler binaryKey,
        ref DefaultInterpolatedStringHandler textKey, ref DefaultInterpolatedStringHandler typeKey,
        ref DefaultInterpolatedStringHandler hashKey, ref DefaultInterpolatedStringHandler sizeKey,
        ref Exception writeError, ref int fileCount,
        ref ContractFailedEventArgsNotAPortableExecutableImage image, ref string[] fileNames, ref int fileIndex,
        ref string fileName, ref string fileKey, ref string fileText, ref string fileHash,
        ref DefaultInterpolatedStringHandler fileKeyHandler, ref string encoded,
        ref DefaultInterpolatedStringHandler entryKey, ref DefaultInterpolatedStringHandler entryName,
        ref DefaultInterpolatedStringHandler entryPath, ref DefaultInterpolatedStringHandler entryText,
        ref DefaultInterpolatedStringHandler entryHash, ref byte[] bytes, ref DefaultInterpolatedStringHandler dataKey,
        ref DefaultInterpolatedStringHandler dataName, ref DefaultInterpolatedStringHandler dataLength,
        ref DefaultInterpolatedStringHandler dataHash, ref Exception entryError, GH_IWriter writer,
        CodeIDEBaseComponent component)
    {
        nextState = 43;


        return default;
    }


    /// <summary>
    /// Calls SealedStackBehaviour on the element an earlier step placed in current, then advances
    /// the shared enumerator: 307 while more remain, 310 at the end.
    /// </summary>
    private static void getTypeInitializerGetNumericValue(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<CodeIDEBaseComponent> components,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        current.SealedStackBehaviour();
        nextState = enumerator.MoveNext() ? 307 : 310;
    }


    /// <summary>
    /// Tests whether the component's NotHandledgetMethodBase list is empty: 83 when Count is 0, 84
    /// otherwise. This is the same list that
    /// RemotePropertyHolderAttributeIVectorViewToIReadOnlyListAdapter walks.
    /// </summary>
    private static void PowerUsergetFullTrustAssemblies(ref int nextState, ref int command, ref int returnState,
        Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator,
        ref FileContentInfo content, ref object syncRoot, ref string filePath, ref string fileName,
        ref string newText, ref string oldText, ref string extension, CodeIDEBaseComponent component)
    {
        nextState = component.NotHandledgetMethodBase.Count == 0 ? 83 : 84;
    }


    /// <summary>
    /// Reads Current before calling MoveNext, so an earlier step must already have moved the
    /// enumerator onto an element. ConvRgetTask ends up true only on the entry that is the same
    /// reference as component; with the list [A, B, C] and component B, A and C become false and B
    /// true. The code is 301 while elements remain and 303 at the end.
    /// </summary>
    private static void DynamicILInfogetDefaultInterface(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<CodeIDEBaseComponent> components,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        CodeIDEBaseComponent componentIDE = enumerator.Current;
        componentIDE.ConvRgetTask = componentIDE == component;
        nextState = enumerator.MoveNext() ? 301 : 303;
    }


    /// <summary>
    /// Sets command to 0 and nothing else; the document argument is not read in this step.
    /// </summary>
    private static void VARFLAGFREADONLYGetCharCount(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component, GH_Document document)
    {
        command = 0;
    }


    /// <summary>
    /// Sets command to 0 only; the folder, enumerator and text locals keep whatever earlier steps
    /// stored.
    /// </summary>
    private static void SpinCountThreadInterruptedException(ref int nextState, ref int command, ref int returnState,
        Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator,
        ref FileContentInfo content, ref object syncRoot, ref string filePath, ref string fileName,
        ref string newText, ref string oldText, ref string extension, CodeIDEBaseComponent component)
    {
        command = 0;
    }


    /// <summary>
    /// Where is deferred, so File.Exists runs for each path only when the stored enumerator is
    /// advanced, not when this step runs. A file deleted between now and then is skipped. The step
    /// then moves on to 233.
    /// </summary>
    private static bool getIsBrowserDisplaycharPos(ref int nextState, ref int command, ref int returnState,
        Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready,
        CodeIDEBaseComponent component)
    {
        var it = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
        files = it;
        nextState = 233;
        return default;
    }


    /// <summary>
    /// Hands back with command 1, the only step here that uses that value, and returnState 312.
    /// </summary>
    private static void TickCountgetLengthInTextElements(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<CodeIDEBaseComponent> components,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        command = 1;
        returnState = 312;
    }


    /// <summary>
    /// Stores the full path of the directory holding the component's
    /// IsFromThisProcessSyncSortedList path into folder; for C:\scripts\main.cs the folder becomes
    /// C:\scripts. The step then reports true with command 0.
    /// </summary>
    private static bool getStackBehaviourPopActivatorCacheEntry(ref int nextState, ref int command,
        ref int returnState, ref object syncRoot, ref GH_Document document, ref string fileName,
        ref DefaultInterpolatedStringHandler message, ref string text, CodeIDEBaseComponent component,
        ref string folder)
    {
        folder = Directory.GetParent(component.IsFromThisProcessSyncSortedList).FullName;
        var found = true;
        command = 0;
        return found;
    }


    /// <summary>
    /// Same null-or-empty test as DeliverClientContextToServerContextMilliseconds, with its own
    /// codes: 158 when empty, 157 otherwise.
    /// </summary>
    private static void setOffsetHighCLRSurrogateEntry(ref int nextState, ref int command, ref int returnState,
        Exception error, ref object syncRoot, ref Guid id, ref string filePath, ref bool isActive,
        ref getMonitoringIsEnabledGuid closure, ref Exception firstError, ref Exception secondError,
        ref Exception thirdError, CodeIDEBaseComponent component)
    {
        nextState = string.IsNullOrEmpty(component.IsFromThisProcessSyncSortedList) ? 158 : 157;
    }


    /// <summary>
    /// Calls AllowReversePInvokeCallsAttributeLazyThreadSafetyMode and then
    /// CachePathValueEventOpcode, in that order, then sets command to 0.
    /// </summary>
    private static void CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetToken(ref int nextState, ref int command,
        ref int returnState, CodeIDEBaseComponent component)
    {
        component.AllowReversePInvokeCallsAttributeLazyThreadSafetyMode();
        component.CachePathValueEventOpcode();
        command = 0;
    }


    /// <summary>
    /// Branches on BoundingBox.IsValid of the box stored by an earlier step: 135 when valid, 134
    /// when not. The union value is not touched here, and the returned box is default.
    /// </summary>
    private static BoundingBox IsInheritedFileSecurity(ref int nextState, ref int command, ref int returnState,
        ref BoundingBox box, ref BoundingBox union, CodeIDEBaseComponent component)
    {
        nextState = box.IsValid ? 135 : 134;
        return default;
    }


    /// <summary>
    /// Checks whether getIsBrowserDisplaycharPos has stored a file enumerator yet: 242 when files
    /// is set, 243 when it is null.
    /// </summary>
    private static bool StackFrameHelperWindowsAccountType(ref int nextState, ref int command, ref int returnState,
        Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready,
        CodeIDEBaseComponent component)
    {
        nextState = files != null ? 242 : 243;
        return default;
    }


    /// <summary>
    /// Stores the script folder path and a fresh enumerator over the NotHandledgetMethodBase list.
    /// The enumerator is a struct, so it sits in the ref local for later steps to advance. The step
    /// then moves on to 85.
    /// </summary>
    private static void RemotePropertyHolderAttributeIVectorViewToIReadOnlyListAdapter(ref int nextState,
        ref int command, ref int returnState, Exception error, ref string folder,
        ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo content, ref object syncRoot,
        ref string filePath, ref string fileName, ref string newText, ref string oldText, ref string extension,
        CodeIDEBaseComponent component)
    {
        var scriptFolder = component.GetScriptFolderPath();
        folder = scriptFolder;
        var contents = component.NotHandledgetMethodBase.GetEnumerator();
        enumerator = contents;
        nextState = 85;
    }


    /// <summary>
    /// Sets command to 0; text, changed, handled and options are left as they are.
    /// </summary>
    private static void REQUIREDTrailingNewLine(ref int nextState, ref int command, ref int returnState,
        ref string text, ref bool changed, ref bool handled, ref FixedBufferAttributeSoapAssert options,
        CodeIDEBaseComponent component)
    {
        command = 0;
    }


    /// <summary>
    /// Calls ConfigNodeGetDecoder with true; ThrowExceptionComEventsSink calls the same method with
    /// false.
    /// </summary>
    private static void setPaddingAltDirectorySeparatorChar(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component)
    {
        component.ConfigNodeGetDecoder(true);
        command = 0;
    }


    /// <summary>
    /// This step takes no component or locals and only writes command = 0.
    /// </summary>
    private static void DynamicPartitionerForIndexRangeAbstractgetEncodedArrayType(ref int nextState,
        ref int command, ref int returnState)
    {
        command = 0;
    }


    /// <summary>
    /// The out argument writes directly into the shared ref path, so later steps see it whether or
    /// not the call succeeded. The code is 199 on true and 200 on false. UnmanagedExportFormKD
    /// makes the same call but maps true and false the other way round in its own codes.
    /// </summary>
    private static bool getChannelGetAwaiter(ref int nextState, ref int command, ref int returnState, ref string path,
        CodeIDEBaseComponent component)
    {
        nextState = component.KeyStoreStackBehaviourPop(out path) ? 199 : 200;
        return default;
    }


    /// <summary>
    /// Starts walking the outputs list, not inputs, and stores the struct enumerator in
    /// paramEnumerator for later steps; the step then moves on to 442.
    /// </summary>
    private static void SynchronizeSearchForChildByTag(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<IGH_Param> previous, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs,
        ref List<AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed closure,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current,
        ref IGH_Param match, ref object syncRoot, bool isInput, CodeIDEBaseComponent component,
        List<AssemblyIsPrivateAttribute> definitionList)
    {
        var @enum = outputs.GetEnumerator();
        paramEnumerator = @enum;
        nextState = 442;
    }


    /// <summary>
    /// Asks Grasshopper to expire the component's solution with recompute set to true, then sets
    /// command to 0.
    /// </summary>
    private static void setKeyPairNotContentIndexed(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current,
        CodeIDEBaseComponent component)
    {
        component.ExpireSolution(true);
        command = 0;
    }


    /// <summary>
    /// Saves the path found by an earlier step into getLinuxsetAssemblyFormat and reports true with
    /// command 0.
    /// </summary>
    private static bool ArgNonZeroLowerBoundRangeManager(ref int nextState, ref int command, ref int returnState,
        ref string path, CodeIDEBaseComponent component)
    {
        component.getLinuxsetAssemblyFormat = path;
        var lights = true;
        command = 0;
        return lights;
    }


    /// <summary>
    /// Tests the component's CLRSurrogateEntrytail member: 285 when it is set, 286 when it is null.
    /// </summary>
    private static void PerefSyncIList(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component)
    {
        nextState = component.CLRSurrogateEntrytail != null ? 285 : 286;
    }


    /// <summary>
    /// Passes the inputs list together with the isInput flag to FNonBrowsableSetPublicKeyToken,
    /// then sets command to 0.
    /// </summary>
    private static void getUserNameGetParameters(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<IGH_Param> previous, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs,
        ref List<AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed closure,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current,
        ref IGH_Param match, ref object syncRoot, bool isInput, CodeIDEBaseComponent component,
        List<AssemblyIsPrivateAttribute> definitionList)
    {
        component.FNonBrowsableSetPublicKeyToken(inputs, isInput);
        command = 0;
    }


    /// <summary>
    /// Sets command to 0 and returns null; no process is started in this step, and fileName and
    /// arguments are not read.
    /// </summary>
    private static Process GetLogicalDrivestickNow(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component, string fileName, string arguments)
    {
        command = 0;

        return default;
    }


    /// <summary>
    /// Only GH_DocumentContext.Loaded goes to 367; every other context value goes to 373.
    /// </summary>
    private static void IComparableFromId(ref int nextState, ref int command, ref int returnState, Exception error,
        GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        nextState = context == GH_DocumentContext.Loaded ? 367 : 373;
    }


    /// <summary>
    /// Hands back with command 3 and returnState 373, the same code the non-Loaded branch of
    /// IComparableFromId goes to.
    /// </summary>
    private static void LeaseManagerGetMethod(ref int nextState, ref int command, ref int returnState,
        Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        command = 3;
        returnState = 373;
    }


    /// <summary>
    /// Branches on PrincipalPermissionAttributeBindToField: 357 on true, 356 on false.
    /// </summary>
    private static void StringSerializerOff(ref int nextState, ref int command, ref int returnState, ref string text,
        ref bool changed, ref bool handled, ref FixedBufferAttributeSoapAssert options,
        CodeIDEBaseComponent component)
    {
        nextState = component.PrincipalPermissionAttributeBindToField() ? 357 : 356;
    }


    /// <summary>
    /// Splits on the current FileContentInfo: binary entries go to 94 and text entries to 92.
    /// </summary>
    private static void TryStealSuccessfulAccess(ref int nextState, ref int command, ref int returnState,
        Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator,
        ref FileContentInfo content, ref object syncRoot, ref string filePath, ref string fileName,
        ref string newText, ref string oldText, ref string extension, CodeIDEBaseComponent component)
    {
        nextState = content.IsBinary
            ? 94
            : 92;
    }


    /// <summary>
    /// Calls ConfigNodeGetDecoder(false) before copying ScriptName into Message, the text
    /// Grasshopper shows beneath the component, then sets command to 0.
    /// </summary>
    private static void ThrowExceptionComEventsSink(ref int nextState, ref int command, ref int returnState,
        ref OnDeserializedAttributeSoapDateTime args, ref object syncRoot, CodeIDEBaseComponent component)
    {
        component.ConfigNodeGetDecoder(false);
        component.Message = component.ScriptName;
        command = 0;
    }


    /// <summary>
    /// Writes only nextState, to 239, and returns default (false).
    /// </summary>
    private static bool IsMulticastTransitionCall(ref int nextState, ref int command, ref int returnState,
        Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready,
        CodeIDEBaseComponent component)
    {
        nextState = 239;


        return default;
    }


    /// <summary>
    /// ExpireSolution receives true here rather than the recompute parameter.
    /// </summary>
    private static void AtCDataSystemThreadingTasksTaskDebugView(ref int nextState, ref int command,
        ref int returnState, CodeIDEBaseComponent component, bool recompute)
    {
        component.ExpireSolution(true);
        command = 0;
    }


    /// <summary>
    /// Loop test over fileNames without an increment: 39 while fileIndex is in range, 47 once it
    /// reaches Length. The increment is in setDisallowPublisherPolicyContextLevelActivator.
    /// </summary>
    private static bool GetNumberOfFramesOffendingNumber(ref int nextState, ref int command, ref int returnState,
        Exception error, ref object syncRoot, ref Guid id, ref string[] lines, ref string text,
        ref int count, ref FileContentInfo content,
        ref DefaultInterpolatedStringHandler idKey, ref DefaultInterpolatedStringHandler nameKey,
        ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler countKey,
        ref DefaultInterpolatedStringHandler lengthKey, ref DefaultInterpolatedStringHandler binaryKey,
        ref DefaultInterpolatedStringHandler textKey, ref DefaultInterpolatedStringHandler typeKey,
        ref DefaultInterpolatedStringHandler hashKey, ref DefaultInterpolatedStringHandler sizeKey,
        ref Exception writeError, ref int fileCount,
        ref ContractFailedEventArgsNotAPortableExecutableImage image, ref string[] fileNames, ref int fileIndex,
        ref string fileName, ref string fileKey, ref string fileText, ref string fileHash,
        ref DefaultInterpolatedStringHandler fileKeyHandler, ref string encoded,
        ref DefaultInterpolatedStringHandler entryKey, ref DefaultInterpolatedStringHandler entryName,
        ref DefaultInterpolatedStringHandler entryPath, ref DefaultInterpolatedStringHandler entryText,
        ref DefaultInterpolatedStringHandler entryHash, ref byte[] bytes, ref DefaultInterpolatedStringHandler dataKey,
        ref DefaultInterpolatedStringHandler dataName, ref DefaultInterpolatedStringHandler dataLength,
        ref DefaultInterpolatedStringHandler dataHash, ref Exception entryError, GH_IWriter writer,
        CodeIDEBaseComponent component)
    {
        nextState = fileIndex < fileNames.Length ? 39 : 47;
        return false;
    }


    /// <summary>
    /// Disposes the shared enumerator and sets command 3. returnState is not written here, so it
    /// keeps whatever value an earlier step gave it.
    /// </summary>
    private static void PoprefpopipoprefBlockCopy(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current,
        CodeIDEBaseComponent component, GH_Document document)
    {
        enumerator.Dispose();
        command = 3;
    }


    /// <summary>
    /// Same call as getChannelGetAwaiter, but true maps to 193 and false to 192.
    /// </summary>
    private static string UnmanagedExportFormKD(ref int nextState, ref int command, ref int returnState,
        ref string path, ref object syncRoot, CodeIDEBaseComponent component)
    {
        nextState = component.KeyStoreStackBehaviourPop(out path) ? 193 : 192;
        return default;
    }


    /// <summary>
    /// Hands back with command 3 and returnState 244; setNumberDecimalSeparatorDeny uses 246 after
    /// its pause.
    /// </summary>
    private static bool CMSFILEWRITABLETYPEAPPLICATIONDATAReadKey(ref int nextState, ref int command,
        ref int returnState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream,
        ref bool ready, CodeIDEBaseComponent component)
    {
        command = 3;
        returnState = 244;
        return default;
    }


    /// <summary>
    /// Increment-and-retest half of the fileNames loop. With two names, fileIndex goes 1→39 and
    /// then 2→47.
    /// </summary>
    private static bool setDisallowPublisherPolicyContextLevelActivator(ref int nextState, ref int command,
        ref int returnState, Exception error, ref object syncRoot, ref Guid id, ref string[] lines, ref string text,
        ref int count, ref FileContentInfo content,
        ref DefaultInterpolatedStringHandler idKey, ref DefaultInterpolatedStringHandler nameKey,
        ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler countKey,
        ref DefaultInterpolatedStringHandler lengthKey, ref DefaultInterpolatedStringHandler binaryKey,
        ref DefaultInterpolatedStringHandler textKey, ref DefaultInterpolatedStringHandler typeKey,
        ref DefaultInterpolatedStringHandler hashKey, ref DefaultInterpolatedStringHandler sizeKey,
        ref Exception writeError, ref int fileCount,
        ref ContractFailedEventArgsNotAPortableExecutableImage image, ref string[] fileNames, ref int fileIndex,
        ref string fileName, ref string fileKey, ref string fileText, ref string fileHash,
        ref DefaultInterpolatedStringHandler fileKeyHandler, ref string encoded,
        ref DefaultInterpolatedStringHandler entryKey, ref DefaultInterpolatedStringHandler entryName,
        ref DefaultInterpolatedStringHandler entryPath, ref DefaultInterpolatedStringHandler entryText,
        ref DefaultInterpolatedStringHandler entryHash, ref byte[] bytes, ref DefaultInterpolatedStringHandler dataKey,
        ref DefaultInterpolatedStringHandler dataName, ref DefaultInterpolatedStringHandler dataLength,
        ref DefaultInterpolatedStringHandler dataHash, ref Exception entryError, GH_IWriter writer,
        CodeIDEBaseComponent component)
    {
        fileIndex++;
        nextState = fileIndex < fileNames.Length ? 39 : 47;
        return default;
    }


    /// <summary>
    /// Calls EndAllProcess before clearing ConvRgetTask to false, then moves on to 368.
    /// </summary>
    private static void setCurrencyGroupSeparatorConstructorArguments(ref int nextState, ref int command,
        ref int returnState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component,
        GH_Document document)
    {
        component.EndAllProcess();
        component.ConvRgetTask = false;
        nextState = 368;
    }


    /// <summary>
    /// Guid.TryParse writes id through its out argument whether or not parsing succeeds. A parsable
    /// idText goes to 51 and anything else to 53.
    /// </summary>
    private static bool MethodResponseIDLFLAGFLCID(ref int nextState, ref int command, ref int returnState,
        Exception error, ref string idText, ref object syncRoot, ref Guid id, ref int count, ref int index,
        ref DefaultInterpolatedStringHandler key, ref string name, ref string text, ref DateTime timestamp,
        ref bool isBinary, ref DefaultInterpolatedStringHandler nameKey, ref DefaultInterpolatedStringHandler textKey,
        ref DefaultInterpolatedStringHandler timeKey, ref DefaultInterpolatedStringHandler binaryKey,
        ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler dataKey, ref string encoded,
        ref string decoded, GH_IReader reader, CodeIDEBaseComponent component)
    {
        nextState = Guid.TryParse(idText, out id) ? 51 : 53;
        return default;
    }


    /// <summary>
    /// Passes null to PreferFairnessEventOpcode, keeps the returned list in components and a struct
    /// enumerator over it in enumerator, then moves on to 300. Later steps such as
    /// DynamicILInfogetDefaultInterface walk this enumerator.
    /// </summary>
    private static void AppDomainManagercVars(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<CodeIDEBaseComponent> components,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        var found = component.PreferFairnessEventOpcode(null);
        components = found;
        var @enum = components.GetEnumerator();
        enumerator = @enum;
        nextState = 300;
    }


    /// <summary>
    /// Branches on WorkItemIsSealed: 382 on true, 383 on false. The returned Process is default.
    /// </summary>
    private static Process SynchronizedClientContextSinkCompletionState(ref int nextState, ref int command,
        ref int returnState, CodeIDEBaseComponent component, string fileName, string arguments)
    {
        nextState = component.WorkItemIsSealed() ? 382 : 383;
        return default;
    }


    /// <summary>
    /// Sets command to 0; the folder and the two watcher handler locals keep their values.
    /// </summary>
    private static void EnumerateDirectoriesLowestBreakIteration(ref int nextState, ref int command,
        ref int returnState, ref string folder, ref object syncRoot, ref FileSystemEventHandler changedHandler,
        ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
    {
        command = 0;
    }


    /// <summary>
    /// Whitespace counts as empty here, so "  \t" goes to 491 just as null or "" does; any other
    /// text goes to 492.
    /// </summary>
    private static string AssemblyLoadEventArgsRectangularOffset(ref int nextState, ref int command,
        ref int returnState, ref string[] lines, ref int index, ref string line, string text)
    {
        nextState = string.IsNullOrWhiteSpace(text) ? 491 : 492;
        return default;
    }


    /// <summary>
    /// Hands back with command 3 and returnState 433.
    /// </summary>
    private static void getManifestFlagsPermission(ref int nextState, ref int command, ref int returnState,
        Exception error, ref List<IGH_Param> previous, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs,
        ref List<AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed closure,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current,
        ref IGH_Param match, ref object syncRoot, bool isInput, CodeIDEBaseComponent component,
        List<AssemblyIsPrivateAttribute> definitionList)
    {
        command = 3;
        returnState = 433;
    }


    /// <summary>
    /// Tests the component's KerbProxyLogonAsync member: 281 when it is set, 282 when it is null.
    /// </summary>
    private static void SetCreationTimeUtcGetHostEnumerator(ref int nextState, ref int command, ref int returnState,
        CodeIDEBaseComponent component)
    {
        nextState = component.KerbProxyLogonAsync != null ? 281 : 282;
    }


    /// <summary>
    /// Creates an OpenFileDialog and passes it on through fileDialog; filter and title are not
    /// applied in this step. Ownership of the dialog, which is IDisposable, moves to the later
    /// steps that receive that ref. The step then moves on to 390.
    /// </summary>
    private static string NoCurrentDateDefaultGetComponentManifest(ref int nextState, ref int command,
        ref int returnState, Exception error, ref OpenFileDialog fileDialog, ref string fileName, string filter,
        string title)
    {
        var dialog = new OpenFileDialog();
        fileDialog = dialog;
        nextState = 390;


        return default;
    }


    /// <summary>
    /// Forwards the shared args to DateEndToken and sets command to 0; culture and text are not
    /// read in this step.
    /// </summary>
    private static void CustomAttributeTypeBestFitEnabled(ref int nextState, ref int command, ref int returnState,
        ref OnDeserializedAttributeSoapDateTime args, ref ConsoleApplicationNoAsyncCurrentCulture culture,
        ref string text, CodeIDEBaseComponent component)
    {
        component.DateEndToken(args);
        command = 0;
    }
}

#endregion
