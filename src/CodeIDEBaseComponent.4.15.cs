/*
 * Each static helper runs one small step of a larger CodeIDEBaseComponent routine. The routine's
 * locals are passed by reference, so a value set in one step is still there for the later steps.
 * Each helper reports where to go next by writing integer codes into state, nextState or auxState.
 * Most steps test one condition (a file or directory exists, a field is null, an enumerator
 * advances, a registration succeeds) and turn it into 0 or 1, then scale that and add a base to
 * produce one of two codes. Helpers with the same long parameter list work on the same locals: the
 * output-parameter sync over a definition list, the copy of FileContentInfo entries beside the
 * script file, the JSON read and the pipe-split text walk. In each group a ref local has to be
 * filled by an earlier step before a later step reads it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GH_IO.Serialization;
using SerializationTypes = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement;
using QueueTypes = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount;
using ManifestTypes = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;
using ScriptTypes = GhostWriter.getScheduledExclusivelprgscode.AtCDataTYPEFLAGFAPPOBJECT;
using SymbolTypes = GhostWriter.SyncSortedListArgumentAddingDuplicate.GetEventIsSymbol;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Runs TryParseAddAuditRule on the component, then sets nextState to 0. The other
        /// parameters are not read here, and state and auxState keep whatever the caller had in
        /// them.
        /// </summary>
        private static void UnmarshalFavorites(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent component, Guid id, string text, bool firstFlag, bool secondFlag) {
            component.TryParseAddAuditRule();

            nextState = 0;
        }

        /// <summary>
        /// Sets state to 33 and returns false. None of the many by-reference locals is assigned, so
        /// the values earlier steps left in them carry through unchanged.
        /// </summary>
        private static bool getDescriptionGetRuntimeMethods(ref int state, ref int nextState, ref int auxState, Exception error, ref object boxed, ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception caught, ref int count, ref ManifestTypes.ContractFailedEventArgsNotAPortableExecutableImage resolver, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string resolvedPath, ref DefaultInterpolatedStringHandler handler11, ref string message, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] data, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = 33;

            return false;
        }

        private static void NotSerializedUniversalTime(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent component)
        {
            // Turns the component's PrincipalPermissionAttributeBindToField result into 1 or 0 for
            // the arithmetic below.
            var payload = component.PrincipalPermissionAttributeBindToField()
              ? 1
              : 0;

            // A true result gives 325 and a false result gives 324.
            state = payload * 1 + 324;
        }

        private static bool CausalityTraceLevelSerializable(ref int state, ref int nextState, ref int auxState, ref string text, CodeIDEBaseComponent component)
        {
            // Always yields false. The text reference is left untouched and nextState is cleared
            // to 0.
            var result = false;

            nextState = 0;

            return result;
        }

        private static void LeftWindowsSerializationMonkey(ref int state, ref int nextState, ref int auxState, ref IncrementReferenceCountgetIsBackground background, ref object boxed, ref string text, CodeIDEBaseComponent component)
        {
            var hasHost = 0;

            // ScopeAddHost is only tested for null here and is not used any further.
            if (component.ScopeAddHost is null)
              hasHost = 0;
            else
              hasHost = 1;

            int next;
            // A missing host gives 290 and a present host gives 291. The helper at the
            // ScopeAddHost check further down does the same test with base 294.
            next = hasHost * 1 + 290;
            state = next;
        }

        private static void RtFieldInfoMoveTimerToCorrectList(ref int state, ref int nextState, ref int auxState, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ManifestTypes.AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, CodeIDEBaseComponent component, List<ManifestTypes.AssemblyIsPrivateAttribute> definitionList)
        {
            // ToList copies the current inputs into a new list, so registering or removing
            // parameters in later steps does not change the list being worked over.
            inputs = new List<IGH_Param>(component.Params.Input.ToList());
            // The capacity is preset to the definition count. An empty definition list gives an
            // empty list with capacity 0.
            outputs = new List<IGH_Param>(definitionList.Count);
            removed = new List<IGH_Param>();

            // List<T>.Enumerator is a struct, and it is stored in the ref local so the MoveNext
            // step advances this same instance. It must be disposed by the matching Dispose step
            // once the loop ends.
            definitions = definitionList.GetEnumerator();

            // Fixed continuation once the three lists and the enumerator are ready.
            state = 423;
        }

        private static void BackgroundYellowMEMBERIDNIL(ref int state, ref int nextState, ref int auxState, ref string directory, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // The directory is taken from the script file path whether or not the file exists.
            // Path.GetDirectoryName returns null for a root path.
            var scriptFilePath = component.GetScriptFilePath();
            var scriptDirectory = Path.GetDirectoryName(scriptFilePath);

            directory = scriptDirectory;
            int next;
            // An existing script file gives 277 and a missing one gives 276.
            next = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 276;
            state = next;
        }

        private static string KeyContainerPermissionAttributeWriteKey(ref int state, ref int nextState, ref int auxState, ref string[] parts, ref int partIndex, ref string text, string value)
        {
            // Split keeps empty pieces, so "a||b" yields three parts with an empty middle one.
            var split = value.Split('|');
            parts = split;

            // Starting at 1 and stepping by 2 in IsFinalAboveNormal visits only the odd positions
            // 1, 3, 5 and so on.
            var startIndex = 1;

            partIndex = startIndex;

            // The return value is only a placeholder; the parts array and partIndex carry the real
            // state.
            state = 496;

            return default;
        }

        private static void DefaultDependencyAttributeApplicationTrustEnumerator(ref int state, ref int nextState, ref int auxState, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ManifestTypes.AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, CodeIDEBaseComponent component, List<ManifestTypes.AssemblyIsPrivateAttribute> definitionList)
        {
            // MoveNext works on the caller's enumerator through the ref. Another element gives -7
            // and the end of the list gives 0.
            var next = (definitions.MoveNext()
              ? 1
              : 0) * -7;

            // A further definition gives 424 and an exhausted enumerator gives 431.
            state = next + 431;
        }
        
        private static void XdrStringIgnorePersistedDecision(ref int state, ref int nextState, ref int auxState, Exception error, ref object boxed, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // JsonElement.GetString returns null for a JSON null and throws
            // InvalidOperationException for any kind that is not a string or null, so element must
            // already point at a string-valued property.
            var text = element.GetString();

            value = text;

            // Continuation goes through nextState and auxState here, and state is left unchanged.
            nextState = 6;
            auxState = 338;
        }

        private static void CallBackHelperVariantBool(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent component)
        {
            var hasHost = 0;

            if (component.ScopeAddHost is null)
              hasHost = 0;
            else
              hasHost = 1;

            int next;
            // A missing host gives 294 and a present one gives 295, using the same test as the
            // ScopeAddHost helper further up with a different base.
            next = hasHost * 1 + 294;
            state = next;
        }

        private static void TablesSemaphoreFullException(ref int state, ref int nextState, ref int auxState, ref SerializationTypes.OnDeserializedAttributeSoapDateTime entry, ref QueueTypes.ConsoleApplicationNoAsyncCurrentCulture option, ref string text, CodeIDEBaseComponent component)
        {
            var unavailable = 0;

            // Only the option's IsAvailable flag is read; entry and text pass through unchanged.
            if (option.IsAvailable)
              unavailable = 0;
            else
              unavailable = 1;

            int next;
            // An available option gives 16 and an unavailable one gives 17.
            next = unavailable * 1 + 16;
            state = next;
        }

        private static BoundingBox GetEndComSlotgetUserEntryPoint(ref int state, ref int nextState, ref int auxState, ref BoundingBox box, ref BoundingBox otherBox, CodeIDEBaseComponent component)
        {
            // BoundingBox is a struct, so this returns a copy of box. otherBox is not consulted.
            var result = box;

            nextState = 0;

            return result;
        }

        private static void ManagedMaskFilterOffset(ref int state, ref int nextState, ref int auxState, ref getFinalStringMappedgetAceFlags flags, ref List<IGH_Param> parameters, ref bool found, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> source, bool condition, CodeIDEBaseComponent component)
        {
            var next = 0;

            // The test is inverted: a true condition gives 0.
            if (condition)
              next = 0;
            else
              next = 1;

            int result;
            // A true condition gives 462 and a false one gives 463.
            result = next * 1 + 462;
            state = result;
        }

        private static bool BLOBgetPadding(ref int state, ref int nextState, ref int auxState, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            var filePath = component.GetScriptFilePath();

            // The script path is stored in the ref local before the comparison, so later steps can
            // reuse it without calling GetScriptFilePath again.
            scriptPath = filePath;

            var result
              = LockAssemblyPathEventHandle(path, scriptPath);

            nextState = 0;

            return result;
        }

        private static void FreeNamedDataSlotgetBuild(ref int state, ref int nextState, ref int auxState, Exception error, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string fileName, ref string targetPath, ref string extension, ref string text, CodeIDEBaseComponent component)
        {
            // File.WriteAllBytes creates the file or overwrites an existing one completely.
            // targetPath must already hold the path built by LastNodeTypeArgRegSubKeyAbsent.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            // 107 is also the code the timestamp check gives when the disk copy is newer, so both
            // outcomes lead to the same continuation.
            state = 107;
        }

        private static void DiscretionaryAclPresentDomainPolicy(ref int state, ref int nextState, ref int auxState, Exception error, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string fileName, ref string targetPath, ref string extension, ref string text, CodeIDEBaseComponent component)
        {
            // File.GetLastWriteTimeUtc returns a 1601 date for a missing file, so a missing target
            // never counts as newer.
            var isNewer = File.GetLastWriteTimeUtc(targetPath) > file.LastModified
            ? 1
            : 0;

            // A newer file on disk gives 16 + 91 = 107, the post-write code; otherwise the result
            // is 91.
            state = isNewer * 16 + 91;
        }

        private static void SoapEntityFunctorComparer(ref int state, ref int nextState, ref int auxState, Exception error, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string fileName, ref string targetPath, ref string extension, ref string text, CodeIDEBaseComponent component)
        {
            // CreateDirectory does nothing if the folder already exists, so this step is fine to
            // run again for every file entry.
            Directory.CreateDirectory
              (Path.GetDirectoryName(targetPath));

            // The directory is created before the existence test, so the test works on a folder
            // that is now present.
            var missing = File.Exists
              (targetPath)
                ? 0
                : 1;

            // A missing file gives 91, the same code as the "disk copy not newer" outcome of the
            // timestamp step. An existing file gives 90.
            state = missing * 1 + 90;
        }

        private static void RemotingServicessetCheckExecutionRights(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent component)
        {
            // SealedStackBehaviour runs first, so the null check below sees CLRSurrogateEntrytail
            // as that call leaves it.
            component.SealedStackBehaviour();

            var missing
              = component.CLRSurrogateEntrytail is not null
              ? 0
              : 1;

            // A present field gives 285 and a null field gives 286.
            state = missing * 1 + 285;
        }

        private static void getViewcollection(ref int state, ref int nextState, ref int auxState, Exception error, ref object boxed, ref Guid id, ref string text, ref bool flag, ref getMonitoringIsEnabledGuid monitor, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // Runs getMethodPrivilegeName, then hands off through nextState 5 and auxState 169.
            // state is not changed.
            component.getMethodPrivilegeName();

            nextState = 5;
            auxState = 169;
        }

        private static Process setPersistBlockCopy(ref int state, ref int nextState, ref int auxState, ref string fileName, ref object boxed, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent component, string path)
        {
            // EnsureScriptFiles is called before the logon check, so the script files are prepared
            // whichever branch follows.
            component.EnsureScriptFiles();
            var hasLogon = 0;

            if (component.KerbProxyLogonAsync is null)
              hasLogon = 0;
            else
              hasLogon = 1;

            int next;
            // A null KerbProxyLogonAsync gives 377 and a set one gives 378. No Process is started
            // here, and null is returned.
            next = hasLogon * 1 + 377;
            state = next;
            return null;
        }

        private static void DescriptionMetadataIconFileGrantedSet(ref int state, ref int nextState, ref int auxState, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ManifestTypes.AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, CodeIDEBaseComponent component, List<ManifestTypes.AssemblyIsPrivateAttribute> definitionList)
        {
            // Releases the definition enumerator created in RtFieldInfoMoveTimerToCorrectList. It
            // sets nextState 4, the same value the parameter-enumerator disposal uses.
            definitions.Dispose();
            nextState = 4;
        }

        private static void CompatibilityFlagStrongNameSignatureVerificationFromImage(ref int state, ref int nextState, ref int auxState, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ManifestTypes.AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, CodeIDEBaseComponent component, List<ManifestTypes.AssemblyIsPrivateAttribute> definitionList)
        {
            // The existing output parameter is unregistered with the isolate flag set to true.
            // state 438 then continues the sync.
            component.Params.UnregisterOutputParameter(existing, true);
            state = 438;
        }

        private static void typekindMagenta(ref int state, ref int nextState, ref int auxState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent found, CodeIDEBaseComponent component, GH_Document document)
        {
            // Only sets state to 319; the component enumerator and found are left alone.
            state = 319;
        }

        private static string ControlDomainPolicyTextWriter(ref int state, ref int nextState, ref int auxState, Exception error, ref string text, ref string other, ref Exception caught, ref object boxed, CodeIDEBaseComponent component)
        {
            // Stores the component's ByteCapacityWinSecurityContext result in text. The method
            // itself returns null.
            var value = component.ByteCapacityWinSecurityContext();

            text = value;
            state = 177;

            return default;
        }

        private static void PromiseTaskgetEventSection(ref int state, ref int nextState, ref int auxState, ref string path, ref QueueTypes.FixedBufferAttributeSoapAssert result, CodeIDEBaseComponent component)
        {
            // Validity is measured before any refresh below runs, so the state chosen at the end
            // reflects the path as it was on entry.
            var isValid = ScriptTypes.IsValidTokenClassSemanticsMask(path);
            // A refresh happens either when the component flag is set or when the static check on
            // the path asks for one.
            var needsRefresh = component.getCustomAttributeEncodedArgumentHasClaim ||
              ManifestTypes.AceTypeFileSystemEnumerableIterator.setNoPromptgetIsSingleByte(path);

            // result is cleared first, so it stays null whenever no refresh takes place.
            QueueTypes.FixedBufferAttributeSoapAssert resolved = null;
            result = resolved;

            if (needsRefresh)
            {
                resolved = ManifestTypes.AceTypeFileSystemEnumerableIterator.UseDllDirectoryForDependenciesAddIdentity(component, path);
                result = resolved;

                // After resolving, CookieAdmin is run on the path, and the flag is reset so that
                // this flag on its own triggers at most one refresh.
                ManifestTypes.AceTypeFileSystemEnumerableIterator.CookieAdmin(path);
                component.getCustomAttributeEncodedArgumentHasClaim = false;
            }

            // This call always runs, receiving either the freshly resolved result or null.
            ScriptTypes.IServerChannelSinkChannel(
              component, path, component.AgentSnapshotRuntimeName
              , result, component.AgentSnapshotRuntimeInfo);

            var invalid = isValid
            ? 0
            : 1;

            // A valid path gives 415 and an invalid path gives 416.
            state = invalid * 1 + 415;
        }

        private static void ToDecimalMessageSurrogate(ref int state, ref int nextState, ref int auxState, Exception error, ref int index, ref DefaultInterpolatedStringHandler handler, ref object boxed, ref string text, ref ToolStripMenuItem menuItem, ref SerializationTypes.OnDeserializedAttributeSoapDateTime entry, ref ToolStripMenuItem subItem, ref List<QueueTypes.ConsoleApplicationNoAsyncCurrentCulture>.Enumerator options, ref QueueTypes.ConsoleApplicationNoAsyncCurrentCulture option, ref StreamWriterBufferedDataLostLeaveS writer, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown dropDown)
        {
            // The options enumerator is a struct passed by ref, so it advances in place. Another
            // option gives -2 and the end gives 0.
            var next = (options.MoveNext()
              ? 1
              : 0) * -2;

            // More options give 77 and an exhausted enumerator gives 79.
            state = next + 79;
        }

        private static void getSignStfld(ref int state, ref int nextState, ref int auxState, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ManifestTypes.AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, CodeIDEBaseComponent component, List<ManifestTypes.AssemblyIsPrivateAttribute> definitionList)
        {
            var registered = 0;

            // RegisterOutputParam reports success as a bool, which picks the branch.
            if (component.Params.RegisterOutputParam(created))
              registered = 1;
            else
              registered = 0;

            // A successful registration gives 447 and a rejected one gives 446.
            state = registered * 1 + 446;
        }

        private static void StackFrameHelpergetKeyName(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent component)
        {
            // Runs getIsAnsiClasssetCodeBase on the component, then sets nextState 0.
            component.getIsAnsiClasssetCodeBase();

            nextState = 0;
        }

        private static void SetOnCountdownMressetMayLeakOnAbort(ref int state, ref int nextState, ref int auxState, ref SerializationTypes.OnDeserializedAttributeSoapDateTime entry, ref QueueTypes.ConsoleApplicationNoAsyncCurrentCulture option, ref string value, CodeIDEBaseComponent component)
        {
            // Copies the by-reference value into the component's RuntimeCompatibilityAttributeJ
            // field.
            component.RuntimeCompatibilityAttributeJ = value;
            
            nextState = 0;
        }

        private static bool TypeDefDispatchChannelSinkProvider(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent first, CodeIDEBaseComponent second)
        {
            // This is an identity check, not equality: two distinct components with equal contents
            // count as different.
            var same = ReferenceEquals(first, second)
              ? 1
              : 0;

            // The same instance gives 474 and different instances give 472. The return value is
            // always false.
            state = same * 2 + 472;

            return default;
        }

        private static bool NotEnoughMemoryHashElementEntry(ref int state, ref int nextState, ref int auxState, Exception error, ref object boxed, ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception caught, ref int count, ref ManifestTypes.ContractFailedEventArgsNotAPortableExecutableImage resolver, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string resolvedPath, ref DefaultInterpolatedStringHandler handler11, ref string message, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] data, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // pathIndex must be within the bounds of paths, or the indexer throws
            // IndexOutOfRangeException.
            var currentPath = paths[pathIndex];
            path = currentPath;

            var pathExtension = Path.GetExtension(path);
            extension = pathExtension;

            var pathFileName = Path.GetFileName(path);
            fileName = pathFileName;

            // The resolved path is derived from text and the folder of the current path, so it
            // depends on both earlier assignments.
            var resolved = SymbolTypes.GetRuntimeEventProbeForSufficientStack(text, Path.GetDirectoryName(path));
            resolvedPath = resolved;

            // The resolver must already be set by an earlier step, or this call throws a
            // NullReferenceException.
            var referenced = resolver.GetReferencedAssembliesKeyValuePair(text, path) ? 1
            : 0;

            // A referenced assembly gives 45 and an unreferenced one gives 40.
            state = referenced * 5 + 40;

            return default;
        }

        private static void getidSByteTypeInfo(ref int state, ref int nextState, ref int auxState, Exception error, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string fileName, ref string targetPath, ref string extension, ref string text, CodeIDEBaseComponent component)
        {
            // Same existence test as SoapEntityFunctorComparer but without creating the directory:
            // a missing file gives 91 and an existing one gives 90.
            var missing = File.Exists(targetPath) ? 0 : 1;

            state = missing * 1 + 90;
        }

        private static Process StoreDeploymentMetadataEnumerationgetCanReuseTransform(ref int state, ref int nextState, ref int auxState, ref string fileName, ref object boxed, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent component, string path)
        {
            // Clears nextState and returns null without looking at any of its arguments.
            nextState = 0;
            return null;
        }

        private static void ModulesGeoId(ref int state, ref int nextState, ref int auxState, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ManifestTypes.AssemblyIsPrivateAttribute>.Enumerator definitions, ref NumberGroupSeparatorIsBoxed current, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, CodeIDEBaseComponent component, List<ManifestTypes.AssemblyIsPrivateAttribute> definitionList)
        {
            // Releases the parameter enumerator; it sets nextState 4, matching the
            // definition-enumerator disposal.
            paramEnumerator.Dispose();

            nextState = 4;
        }

        private static void MaxTokenInfoClassSurname(ref int state, ref int nextState, ref int auxState, Exception error, ref object boxed, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Only clears nextState. The JSON locals, including document, are not disposed here.
            nextState = 0;
        }

        private static void getEBCDICCodePageFormatterServices(ref int state, ref int nextState, ref int auxState, Exception error, ref List<CodeIDEBaseComponent> componentList, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            // Hands off through nextState 1 and auxState 305 without changing the component list.
            nextState = 1;
            auxState = 305;
        }

        private static string COREIOLowercaseLetter(ref int state, ref int nextState, ref int auxState, ref string text, ref ReadOnlySpan<char> firstSpan, ref ReadOnlySpan<char> secondSpan, ref object boxed, ref Guid id, CodeIDEBaseComponent component)
        {
            // Length must be readable, so a null IsFromThisProcessSyncSortedList would throw.
            var hasItems = component.IsFromThisProcessSyncSortedList.Length > 0 ? 1 : 0;
            // Flips the flag: items present give 0 and an empty collection gives 1.
            var next = (hasItems - 1) * -1;
            // A non-empty collection gives 24 and an empty one gives 25.
            state = next + 24;

            return default;
        }

        private static bool DSASignatureFormatterTokenRestrictedDeviceGroups(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent first, CodeIDEBaseComponent component)
        {
            // Always reports false for the pair and clears nextState.
            nextState = 0;

            return false;
        }
        
        private static bool CPlusPlusIsDigit(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent component)
        {
            // Always reports true and clears nextState.
            var result = true;

            nextState = 0;
            
            return result;
        }

        private static void LastNodeTypeArgRegSubKeyAbsent(ref int state, ref int nextState, ref int auxState, Exception error, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string fileName, ref string targetPath, ref string extension, ref string text, CodeIDEBaseComponent component)
        {
            // The base name without extension is kept in name for later steps.
            var baseName = Path.GetFileNameWithoutExtension(file.FileName);
            name = baseName;

            // The file is renamed after the component but keeps its own extension. For example, an
            // identifier "c1" with FileName "main.py" yields "c1.py".
            var componentFileName = component.GetComponentIdentifier + Path.GetExtension(file.FileName);
            fileName = componentFileName;

            // Path.Combine drops the earlier segments if RelativePath is rooted, so a rooted
            // RelativePath escapes the script directory.
            var combinedPath = Path.Combine(directory, file.RelativePath, fileName);
            targetPath = combinedPath;

            var directoryExists = Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0;

            // An existing target folder gives 89 and a missing one gives 88.
            state = directoryExists * 1 + 88;
        }

        private static bool AllocateBufferStackTrace(ref int state, ref int nextState, ref int auxState, ref string directory, CodeIDEBaseComponent component)
        {
            // Directory.Exists returns false, rather than throwing, for null, empty or
            // inaccessible paths.
            var exists = Directory.Exists(directory);

            nextState = 0;
            return exists;
        }

        private static string getFrameworkDisplayNamegetAsBstr(ref int state, ref int nextState, ref int auxState, Exception error, ref string path, ref string content, ref Exception caught, ref object boxed, CodeIDEBaseComponent component)
        { 
            // ReadAllText loads the whole file at once and throws if it is missing or unreadable.
            var text = File.ReadAllText(path);
            content = text;

            // Continuation goes through nextState 5 and auxState 182; the text goes back through
            // content, not the return value.
            nextState = 5;
            auxState = 182;

            return default;
        }

        private static bool GetPropertyEnvoyInfo(ref int state, ref int nextState, ref int auxState, Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            // Always reports false and clears nextState; the stream and line enumerator are not
            // touched.
            var result = false;

            nextState = 0;
            
            return result;
        }

        private static string IsFinalAboveNormal(ref int state, ref int nextState, ref int auxState, ref string[] parts, ref int partIndex, ref string text, string value)
        {
            // Moves two places to keep on the odd positions set up by
            // KeyContainerPermissionAttributeWriteKey.
            var nextIndex = partIndex + 2;

            partIndex = nextIndex;

            var hasMore = partIndex < parts.Length ? 1 : 0;
            // With four parts, index 1 becomes 3, which is below 4 and gives 493; the next pass
            // reaches 5 and gives 497.
            state = hasMore * -4 + 497;

            return default;
        }

        private static bool MakeDataTypegetIsAppEarlierThanWindowsPhoneMango(ref int state, ref int nextState, ref int auxState, Exception error, ref bool isInside, ref string path, ref string rootPath)
        {
            // Both paths are made absolute, resolving relative segments against the current
            // directory, so a later containment test compares like forms. GetFullPath throws on an
            // empty path.
            path = Path.GetFullPath(path);
            rootPath = Path.GetFullPath(rootPath);
            // isInside is not assigned here; the hand-off goes through nextState 5 and auxState
            // 215.
            nextState = 5;
            auxState = 215;

            return default;
        }

        private static void IdentityRaiseOnSerializedEvent(ref int state, ref int nextState, ref int auxState, ref string[] files, ref int fileIndex, ref string path, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler handler, ref object boxed, CodeIDEBaseComponent component)
        {
            // GetFiles lists only the top level of the script folder, in no guaranteed order.
            var directoryFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            files = directoryFiles;

            var startIndex = 0;
            fileIndex = startIndex;

            // The walk over files starts at index 0 with state 128.
            state = 128;
        }

        private static bool MemberTypesetCurrencyPositivePattern(ref int state, ref int nextState, ref int auxState, CodeIDEBaseComponent first, CodeIDEBaseComponent component)
        {
            // first must not be null, or reading its RuntimeGuid throws a NullReferenceException.
            var sameRuntime = first.RuntimeGuid == component.RuntimeGuid;

            nextState = 0;

            return sameRuntime;
        }
    }
}
