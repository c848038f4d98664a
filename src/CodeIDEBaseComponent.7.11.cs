using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Grasshopper.GUI.Canvas;
using Microsoft.CodeAnalysis;
using System.Windows.Forms;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Prepares the comparison of the component's current inputs with the closure's parameter
        /// list: it captures the input list, records whether the two counts agree, and resets the
        /// index to 0 before the scan at state 455.
        /// </summary>
        private static void IsMetricIFileEntry(
            ref int state, ref int action, ref int target,
            ref getProxyTypeNameIncreaseQuotaForApplication closure, ref List<IGH_Param> inputs, ref bool countsMatch, ref int index, ref int[] indices, ref object lockObject,
            List<IGH_Param> parameters, bool isOutput, CodeIDEBaseComponent component)
        {
            List<IGH_Param> current = component.Params.Input;
            inputs = current;
            // Only counts are compared here; equal counts do not prove that the same parameters
            // appear in the same order, so the per-index scan that follows is still needed.
            bool matches = inputs.Count == closure.getUserMessageWindowsDeviceGroup.Count;
            countsMatch = matches;
            int start = 0;
            index = start;
            state = 455;
        }
        private static void VisibleOnlyAssociates(ref int state, ref int action, ref int target, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputDefinitions, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputDefinitions, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.setSurrogateSelectorXmlAttribute == null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // State 418 is taken when there are no definitions and 419 when a definition list
            // exists, so definitions are only split after this null check.
            int next = branch * 1 + 418;
            state = next;
        }
        private static void CombinegetNow(ref int state, ref int action, ref int target,
            ref string path, ref object sender, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.LogSwitchSetExceptions())
                branch = 0;
            else
            {
                branch = 1;
            }
            // LogSwitchSetExceptions returning true leads to state 274, false to 275.
            int next = branch * 1 + 274;
            state = next;
        }
        private static void RemoveOnSafeLocalAllocHandle(
            ref int state, ref int action, ref int target, Exception error,
            ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> created, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param other, ref object lockObject,
            bool isOutput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
        {
            // A fresh closure is made for each definition so the Find predicate below sees only
            // the current definition and its resolved parameter type.
            getDeclaredMembersTryGetBuffer newClosure = new getDeclaredMembersTryGetBuffer();
            closure = newClosure;
            closure.InstallDeploymentAddrOfPinnedObject = definitions.Current;
            // The parameter type is resolved from the definition's Type once, before the search,
            // because the match predicates compare against the stored type.
            closure.OnSerializingAttributeaddTypeResolve = CMSSECTIONENTRYIDMETADATANonVersionableAttribute.GetNextAssemblyRegistryValueOptions.IntToStringFamORAssem(closure.InstallDeploymentAddrOfPinnedObject.Type);
            IGH_Param found = existing.Find(new Predicate<IGH_Param>(closure.IsJITOptimizerDisabledUnpack));
            match = found;
            int branch;
            if (match == null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // No existing parameter matching the definition leads to state 425, where a new one is
            // created by reflection; a match leads to 426 and is reused.
            int next = branch * 1 + 425;
            state = next;
        }
        private static void NewSlotMayFail(
          ref int state, ref int action, ref int target, Exception error,
          ref object lockObject, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Each call advances the enumerator once; a further element selects state 345 and an
            // exhausted list selects state 347, so the caller must not call MoveNext itself
            // between steps.
            int next = (components.MoveNext() ? 1 : 0) * -2 + 347;
            state = next;
        }

        private static void GetComSlotForMethodInfogetThreeLetterWindowsLanguageName(
            ref int state, ref int action, ref int target, Exception error,
            ref string directory, ref object lockObject, ref string[] files, ref int fileIndex, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder decoder,
            ref string[] patterns, ref int patternIndex,
            ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            // ReadAllText will throw if the file is locked or removed between listing and reading;
            // the exception and caught parameters on this step exist so that the caller's handler
            // can deal with it.
            string content = File.ReadAllText(filePath);
            text = content;

            // Store FileContentInfo with text content
            component.SafeTypeNameParserHandleStartup.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null, 
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // The index moves on only after the entry has been stored, so a failed read does not
            // skip a file without passing through the error path.
            int nextIndex = fileIndex + 1;
            fileIndex = nextIndex;
            state = 120;
        }

        private static void StringBuilderUnicodeidldescType(ref int state, ref int action, ref int target,
            ref string current, ref string normalizedDefault, ref string unused,
            CodeIDEBaseComponent component, string instructions)
        {
            string text = component.FDefaultBindEnumCategories();
            current = text;
            // Both sides are normalized before the ordinal comparison, and null instructions
            // become an empty string first, so differences in whitespace or formatting alone do
            // not count as a change.
            string normalized = MCkfinite(instructions ?? string.Empty);
            string defaults = MCkfinite(component.DefaultAgentInstructions);
            normalizedDefault = defaults;
            int branch;
            if (string.Equals(normalized, normalizedDefault, StringComparison.Ordinal))
                branch = 0;
            else
            {
                branch = 1;
            }
            // Instructions equal to the default lead to state 184 and differing ones to 187; the
            // gap of 3 leaves room for the steps in between.
            int next = branch * 3 + 184;
            state = next;
        }

        private static bool PushFrameSecurityDescriptorWithResolver(ref int state, ref int action, ref int target)
        {
            bool result = false;
            action = 0;
            return result;
        }

        private static void EncodeTagsParseExact(
            ref int state, ref int action, ref int target, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref object lockObject,
            CodeIDEBaseComponent component)
        {
            int branch;
            if (component.OwnerFromAsync != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // A non-null OwnerFromAsync leads to state 406 and a null one to 408.
            int next = branch * 2 + 406;
            state = next;
        }

        private static void IContextPropertyActivatorInterfaceIsIDispatch(
            ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components,
            ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            current.StackBasedReturnMessageTokenBasedSet();
            // The current component is handled before the enumerator advances, so the first
            // element must already be loaded into current by the caller; a further element leads
            // to 317 and the end of the list to 320.
            int next = (components.MoveNext() ? 1 : 0) * -3 + 320;
            state = next;
        }

        private static void FormatPutRefDispProperty(
            ref int state, ref int action, ref int target, Exception error,
            ref string rootDirectory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject,
            ref string fullPath, ref string directory, ref string existingText, ref string relativePath, ref string fileName,
            CodeIDEBaseComponent component)
        {
            int branch;
            if (file.BinaryContent != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // Binary entries go to state 96 and text entries to 107, so an entry whose
            // BinaryContent is set is always written as bytes even if TextContent is also present.
            int next = branch * 11 + 96;
            state = next;
        }

        private static void SafeSubWindowsTaskExecute(
            ref int state, ref int action, ref int target, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData data, ref string path,
            CodeIDEBaseComponent component)
        {
            component.ConcurrentDictionaryResolveEventHandler = path;
            action = 0;
        }

        private static void getAreAccessRulesProtectedgetMaximumAgeUnit(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.workStealingQueueIntegerIdsSize != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 283;
            state = next;
        }

        private static void TransformNamesUIPermissionWindow(
            ref int state, ref int action, ref int target, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref object lockObject,
            CodeIDEBaseComponent component)
        {
            component.opLessThanOffline(info);
            // After the info is applied, an empty or null IsValidTextRangeWorker leads to state
            // 405 and a set value to 402.
            int next = (string.IsNullOrEmpty(component.IsValidTextRangeWorker) ? 1 : 0) * 3 + 402;
            state = next;
        }

        private static bool GetRegisteredWellKnownClientTypesgetCancellationToken(
            ref int state, ref int action, ref int target, Exception error,
            ref object lockObject, ref Guid id, ref string[] lines, ref string line, ref int index, ref FileContentInfo file,
            ref DefaultInterpolatedStringHandler builder1, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref DefaultInterpolatedStringHandler builder10,
            ref Exception caught, ref int count, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder decoder, ref string[] files, ref int fileIndex,
            ref string filePath, ref string extension, ref string fileName, ref string relativePath,
            ref DefaultInterpolatedStringHandler builder11, ref string text,
            ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16,
            ref byte[] bytes,
            ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20,
            ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Serialization starts with the line index at 0 and enters the state loop at 36; the
            // bool returned here is only a placeholder, because the real result comes from later
            // states.
            int start = 0;
            index = start;
            state = 36;
            bool result = default;
            return result;
        }

        protected partial class FileContentInfo
        {
            private static void FormDUIntPtr(ref int state, ref int action, ref int target, FileContentInfo info, byte[] value)
            {
                info.getNoneLookForMyCallersCaller = value;
                action = 0;
            }

            private static void SetExceptionsFamily(ref int state, ref int action, ref int target, FileContentInfo info, bool value)
            {
                info.getFormatProviderMutexAuditRule = value;
                action = 0;
            }

            private static bool SignatureSystemMaxDBCSCharSize(ref int state, ref int action, ref int target, FileContentInfo info)
            {
                bool value = info.getFormatProviderMutexAuditRule;
                action = 0;
                return value;
            }

            private static string getIsPointerIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS(ref int state, ref int action, ref int target, FileContentInfo info)
            {
                string value = info.CMSFILEWRITABLETYPEIsBrowserDisplay;
                action = 2;
                return value;
            }

            private static void StoreOperationUninstallDeploymentgetDeviceClaimsd(ref int state, ref int action, ref int target, FileContentInfo info, string value)
            {
                info.CMSFILEWRITABLETYPEIsBrowserDisplay = value;
                action = 0;
            }

            private static void WindowsImpersonationFlowModeWriteKey(ref int state, ref int action, ref int target, FileContentInfo info, DateTime value)
            {
                info.CeilingEnableCodeDownload = value;
                action = 0;
            }

            private static string InspectableArrayThrowException(ref int state, ref int action, ref int target, FileContentInfo info)
            {
                string value = info.GenericMethodInfoEnumAppPath;
                action = 0;
                return value;
            }

            private static void InterfaceMethodsTargetFrameworkAttribute(ref int state, ref int action, ref int target, FileContentInfo info, string value)
            {
                info.MarshaledObjectEnterprisePolicyLevel = value;
                action = 0;
            }

            private static byte[] SpecialFolderOptionEventOpcode(ref int state, ref int action, ref int target, FileContentInfo info)
            {
                byte[] value = info.getNoneLookForMyCallersCaller;
                action = 0;
                return value;
            }

            private static void IActContextopGreaterThanOrEqual(ref int state, ref int action, ref int target, FileContentInfo info, string value)
            {
                info.GenericMethodInfoEnumAppPath = value;
                action = 0;
            }

            private static string LongToStringIsTypeVisibleFromCom(ref int state, ref int action, ref int target, FileContentInfo info)
            {
                string value = info.MarshaledObjectEnterprisePolicyLevel;
                action = 0;
                return value;
            }

            private static DateTime SuspendRequestedLegalKeySizes(ref int state, ref int action, ref int target, FileContentInfo info)
            {
                DateTime value = info.CeilingEnableCodeDownload;
                action = 0;
                return value;
            }

            /// <summary>
            /// The static constructor runs a one-time setup before any FileContentInfo member is
            /// used.
            /// </summary>
            static FileContentInfo() => AddOrUpdateCOMRedirectionSection();
        }

        private static bool GetThisPtrBooleanTypeInfo(
            ref int state, ref int action, ref int target,
            CodeIDEBaseComponent component)
        {
            bool result = true;
            action = 0;
            return result;
        }

        private static void PutDispPropertycArgs(
            ref int state, ref int action, ref int target,
            CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            // An empty RuntimeGuid leads to state 5, which is presumably where an id is assigned,
            // and a set id leads to state 6.
            if (component.RuntimeGuid == Guid.Empty)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 5;
            state = next;
        }

        private static void SelfAffectingProcessMgmtAddYears(
            ref int state, ref int action, ref int target, ref string scriptPath,
            ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust snapshot,
            CodeIDEBaseComponent component)
        {
            bool exists = TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.IMonikerPurgeAuditRules(scriptPath);
            // The snapshot is rebuilt when the component flag is set or when the shared helper
            // reports that the path needs it; otherwise the null snapshot is passed on.
            bool refresh = component.GetCharFXAssembly || getIsSetBuiltinRemoteDesktopUsersSid.SetupInformationReadOnly.TryEnqueueRuntimeTypeCache(scriptPath);
            IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust created = null;
            snapshot = created;
            if (refresh)
            {
                created = getIsSetBuiltinRemoteDesktopUsersSid.SetupInformationReadOnly.opEqualityMathSymbol(component, scriptPath);
                snapshot = created;
                getIsSetBuiltinRemoteDesktopUsersSid.SetupInformationReadOnly.ISOInstanceCount(scriptPath);
                // The flag is cleared only after the rebuild and the follow-up call on the path,
                // so a throw part way through leaves it set and the next pass retries.
                component.GetCharFXAssembly = false;
            }
            TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.ResourceHelperGetRemainingCount(component, scriptPath, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            int branch;
            if (exists)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 415;
            state = next;
        }

        private static void getThreadContextChangedStoreOperationSetDeploymentMetadata(
            ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components,
            ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // A further component leads to state 264 and the end of the list to 267.
            int next = (components.MoveNext() ? 1 : 0) * -3 + 267;
            state = next;
        }

        private static void BuiltinPerformanceLoggingUsersSidReadOnlyArrayList(ref int state, ref int action, ref int target, Exception error,
            ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> created, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param other, ref object lockObject,
            bool isOutput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
        {
            action = 4;
            target = 441;
        }

        private static void OtherLetterGetRealObject(
            ref int state, ref int action, ref int target, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData data, ref string path,
            CodeIDEBaseComponent component)
        {
            int branch;
            // Available data leads to state 16 and unavailable data to 17.
            if (data.IsAvailable)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 16;
            state = next;
        }
        

        private static void WeekFlags(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.workStealingQueueIntegerIdsSize == null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 294;
            state = next;
        }

        private static void VolumeDownDXYM(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            component.ANSIXXmlStringToSecurityObject = component.ModuleRefSignatureToken();
            action = 0;
        }

        private static void ChannelSchemeTokenVirtualizationAllowed(
            ref int state, ref int action, ref int target, Exception error,
            ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> created, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param other, ref object lockObject,
            bool isOutput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
        {
            // The parameter type must have a public parameterless constructor, or CreateInstance
            // throws.
            IGH_Param instance = (IGH_Param)Activator.CreateInstance(closure.OnSerializingAttributeaddTypeResolve);
            match = instance;
            created.Add(match);
            state = 427;
        }
        private static string pwcsNamegetLocalSignatureMetadataToken(
           ref int state, ref int action, ref int target, Exception error,
           ref OpenFileDialog dialog, ref string selectedPath,
           string title, string filter)
        {
            action = 1;
            string result = default(string);
            return result;
        }
        private static void MethodNameExceptionDispatchInfo(
           ref int state, ref int action, ref int target, Exception error,
           ref List<CodeIDEBaseComponent>.Enumerator components,
           CodeIDEBaseComponent component, bool flag)
        {
            action = 4;
            target = 259;
        }
        private static void ApplicationIdPtrToStringUni(
          ref int state, ref int action, ref int target,
          CodeIDEBaseComponent component)
        {
            // The window is closed before it is disposed and the field is cleared afterwards, so
            // later code sees null rather than a disposed instance.
            component.LongPathFileUtc.CloseMainWindow();
            component.LongPathFileUtc.Dispose();
            component.LongPathFileUtc = null;
            action = 0;
        }
        private static string getReflectedTypeSetFault(
          ref int state, ref int action, ref int target, Exception error,
          ref List<string> files, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
            string none = null;
            result = none;
            action = 5;
            target = 221;
            string value = default(string);
            return value;
        }
        private static void getExternalProcessMgmtManagedMask(
          ref int state, ref int action, ref int target, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputDefinitions, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputDefinitions,
          CodeIDEBaseComponent component)
        {
            // Definitions are split by IsOutput into inputs and outputs; each list keeps the order
            // in which the definitions were declared.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs = component.setSurrogateSelectorXmlAttribute.Where(TryPopRangeHasShutdownStarted.NextOffsetSiteMembershipCondition ?? (TryPopRangeHasShutdownStarted.NextOffsetSiteMembershipCondition = new Func<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId, bool>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.SpinWaitUSEnglish))).ToList();
            inputDefinitions = inputs;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs = component.setSurrogateSelectorXmlAttribute.Where(TryPopRangeHasShutdownStarted.getXmlFieldOrderNow ?? (TryPopRangeHasShutdownStarted.getXmlFieldOrderNow = new Func<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId, bool>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.EventMapSectiongetRevision))).ToList();
            outputDefinitions = outputs;
            // Inputs are rebuilt before outputs, and the boolean marks which side is being
            // rebuilt.
            component.SizeOfAllowParenthesis(inputDefinitions, false);
            component.SizeOfAllowParenthesis(outputDefinitions, true);
            
            action = 0;
        }

        private static string SecurityCriticalAttributeCreateDirectory(
           ref int state, ref int action, ref int target, Exception error,
           ref List<string> files, ref string result, ref object lockObject,
           CodeIDEBaseComponent component)
        {
            // Only watcher files that still exist are kept; they are mapped and then sorted so
            // that the result does not depend on the order in which the files were enumerated.
            List<string> existing = component.GetScriptWatcherFiles().Where(setLeaseTimeCreateMethodBody.getFirstPermissionThatFailedFieldType ?? (setLeaseTimeCreateMethodBody.getFirstPermissionThatFailedFieldType = new Func<string, bool>(File.Exists))).Select(TryPopRangeHasShutdownStarted.ThrowOnUnmappableCharMaskVARFLAGFRESTRICTED ?? (TryPopRangeHasShutdownStarted.ThrowOnUnmappableCharMaskVARFLAGFRESTRICTED = new Func<string, string>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.IsWeakKeyPoprefpopipopi))).OrderBy(TryPopRangeHasShutdownStarted.IncreaseQuotaForApplicationDuplicateEvidenceAction ?? (TryPopRangeHasShutdownStarted.IncreaseQuotaForApplicationDuplicateEvidenceAction = new Func<string, string>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.getIllogicalCallContextAppend))).ToList();
            files = existing;
            int branch;
            if (files.Count == 0)
                branch = 0;
            else
            {
                branch = 1;
            }
            // No remaining files leads to state 218 and one or more files to 219.
            int next = branch * 1 + 218;
            state = next;
            string value = default(string);
            return value;
        }
#endif
        private sealed partial class TTTLdcIM : GH_ObjectUndoAction
        {
            private static void HaveMonthIEnumerator(
                ref int state,
                ref int action,
                ref int target,
                TTTLdcIM undoAction,
                GH_Document document,
                IGH_DocumentObject documentObject)
            {
                undoAction.Object_Undo(document, documentObject);
                action = 0;
            }

            private static bool GetMachineStoreForApplicationDecoderReplacementFallbackBuffer(ref int state, ref int action, ref int target)
            {
                bool result = true;
                action = 0;
                return result;
            }

            private static bool GetIDsOfNamesNativeSectionOffset(ref int state, ref int action, ref int target)
            {
                bool result = true;
                action = 0;
                return result;
            }

            static TTTLdcIM() => AddHostEvidenceSingleArray();
        }
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse OpenStandardErrorTitle(ref int state, ref int action, ref int target, ref CodeIDEBaseComponent component,
            GHVScodeCSComponentAttribute attributes)
            {
                CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attributes.Owner;
                component = owner;
                // A double-click opens the editor on the script file path and keeps the returned
                // handle, so it can later be closed and disposed; the event is reported as
                // handled.
                component.LongPathFileUtc = component.DeclaredMethodsInvocationList(component.ConcurrentDictionaryResolveEventHandler, component.GetScriptFilePath());
                GH_ObjectResponse response = GH_ObjectResponse.Handled;
                action = 0;
                return response;
            }

            static GHVScodeCSComponentAttribute() => RestrictedSkipVisibilityChecksGetEventProviderName();
        }
        [Serializable]
#endif
        private sealed partial class TryPopRangeHasShutdownStarted
        {
            private static void SafeHeapHandleStsfld(ref int state, ref int action, ref int target)
            {
                DXYMNStoreTransaction = new TryPopRangeHasShutdownStarted();
                action = 2;
            }

            private static bool KeyValuePairrangeManager(ref int state, ref int action, ref int target, ref object lockObject, string value)
            {
                bool result = false;
                action = 0;
                return result;
            }

            private static bool ImpersonateIsIn(ref int state, ref int action, ref int target, ParamInfo definition)
            {
                bool result = !definition.IsOutput;
                action = 0;
                return result;
            }

            // Security: this step reads a component flag that no file declares, and no kept step
            // settles which member it is, so it is not built.
#if MEMBERS_IN_NO_FILE
            private static bool EuropeanNumberSeparatorDefaultGrantSet(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
            {
                bool result = component.SuppressIldasmAttributegetPercentDecimalSeparator;
                action = 0;
                return result;
            }
#endif

            private static bool ReAllocHGlobalgetSectionName(ref int state, ref int action, ref int target, ref object lockObject, string value)
            {
                // Strings longer than 2 characters lead to state 8 and shorter ones to state 9.
                int next = ((value.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 8;
                state = next;
                bool result = default;
                return result;
            }

            private static string XmlSyntaxExceptionLegalBlockSizes(ref int state, ref int action, ref int target, string value)
            {
                string result = value;
                action = 0;
                return result;
            }

            private static bool FqbnTYPEFLAGFREPLACEABLE(ref int state, ref int action, ref int target, int value)
            {
                // Only negative values count here, so an index of 0 is treated as found.
                bool result = value < 0;
                action = 0;
                return result;
            }

            private static string StateManagerRunningStateGetReturnValue(ref int state, ref int action, ref int target, string value)
            {
                string result = value.Trim();
                action = 0;
                return result;
            }

            private static bool GetNextArgTypeHostProtectionPermission(ref int state, ref int action, ref int target, ParamInfo definition)
            {
                bool result = definition.IsOutput;
                action = 0;
                return result;
            }
        }
        private sealed partial class getDeclaredMembersTryGetBuffer
        {
            private static bool getDynamicDirectorygetEnforceLegacyJapaneseDateParsing(ref int state, ref int action, ref int target, IGH_Param param, getDeclaredMembersTryGetBuffer closure)
            {
                int branch;
                // Parameters are matched on their exact runtime type; a subclass of the resolved
                // type does not count as a match.
                if (param.GetType() == closure.OnSerializingAttributeaddTypeResolve)
                    branch = 0;
                else
                { branch = 1; }
                int next = branch * 1 + 2;
                state = next;
                bool result = default;
                return result;
            }
            private static bool cbSizeVftNotSupportedInComparableType(ref int state, ref int action, ref int target, IGH_Param param, getDeclaredMembersTryGetBuffer closure)
            {
                bool result = false;
                action = 0;
                return result;
            }
            private static bool digitsopModulus(ref int state, ref int action, ref int target, IGH_Param param, getDeclaredMembersTryGetBuffer closure)
            {
                // Names are compared ordinally, so the match is case-sensitive.
                bool result = string.Equals(((IGH_InstanceDescription)param).Name, closure.InstallDeploymentAddrOfPinnedObject.Name, StringComparison.Ordinal);
                action = 0;
                return result;
            }

            static getDeclaredMembersTryGetBuffer() => IsVirtualJ();
        }
        private sealed partial class getProxyTypeNameIncreaseQuotaForApplication
        {
            private static int LinkedSlotCreateInstanceAndUnwrap(ref int state, ref int action, ref int target, ref ApproximateSizeArgumentInvalidRegistryOptionsCheck matcher, IGH_Param param, getProxyTypeNameIncreaseQuotaForApplication closure)
            {
                ApproximateSizeArgumentInvalidRegistryOptionsCheck newMatcher = new ApproximateSizeArgumentInvalidRegistryOptionsCheck();
                matcher = newMatcher;
                matcher.getTrackResurrectiongetDayOfWeek = param;
                // Returns -1 when the parameter is not in the list.
                int index = closure.getUserMessageWindowsDeviceGroup.FindIndex(new Predicate<IGH_Param>(matcher.PropertiesToTestGetApplicationManifestBytes));
                action = 0;
                return index;
            }

            static getProxyTypeNameIncreaseQuotaForApplication() => DisposePrimaryGroupSid();
        }
        private sealed partial class ApproximateSizeArgumentInvalidRegistryOptionsCheck
        {
            private static bool AssemblyAttributesGoHereSMRemoteServer(ref int state, ref int action, ref int target, IGH_Param param, ApproximateSizeArgumentInvalidRegistryOptionsCheck matcher)
            {
                // Comparison is by reference identity, so an equal but different parameter
                // instance is not found.
                bool result = (object)param == (object)matcher.getTrackResurrectiongetDayOfWeek;
                action = 0;
                return result;
            }

            static ApproximateSizeArgumentInvalidRegistryOptionsCheck() => GCHandleIgnoreReturn();
        }
    }

}
