using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private static void KeyDerivationFunctionStringToHGlobalAuto(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref EndThreadAffinityVTCARRAY exception_code, CodeIDEBaseComponent executor, RenamedEventArgs e)
        {
            // The next state is 488 when the renamed file's old path is the watched script file,
            // and 487 otherwise.
            int_param = (executor.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1 + 487;
        }
        private static void getFrameCountSortedList(ref int int_param, ref int is_not_ready_code, ref int execution_code, CodeIDEBaseComponent executor)
        {
            // The next state is 325 when the check passes, and 324 otherwise.
            int_param = (executor.CheckOpenSubKeyWithWritablePermissionMagic() ? 1 : 0) * 1 + 324;
        }
        private static Process LdlocSafeSubWindows(ref int int_param, ref int is_not_ready_code, ref int execution_code, CodeIDEBaseComponent executor, string environment_path_raw, string environment_path)
        {
            // The next state is 382 when code download is valid, and 383 otherwise. The returned
            // process is always null here; the caller acts on the state only.
            int int_param2; if (executor.ValidOnNoCodeDownload()) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 382;
            return default(Process);
        }
        private static void AreDefinitionsEqualParamValues(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception exception_code, GH_DocumentContext docCtx, CodeIDEBaseComponent executor, GH_Document doc)
        {
            // The next state is 369 when the script folder exists, and 371 when it is missing. The
            // step of 2 skips state 370.
            int int_param2; if (executor.ScriptFolderPathExist()) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 2 + 369;
        }
        private static void getInstanceConsoleKey(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref string[] ntPatchDual, ref int endpointsRaw, ref string msiTransform, ref System.IO.FileInfo fi, ref double sizeInMb, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler int_exception_code, ref object delay_code, CodeIDEBaseComponent executor)
        {
            // The length is cast to double before dividing, so fractional megabytes are kept. For
            // example, 3,145,728 bytes / 1,048,576 gives 3.0.
            double sizeInMb2 = (double)fi.Length / (1024 * 1024); sizeInMb = sizeInMb2;
            // Files of up to 2000 MB give state 127. Larger files give 126. Exactly 2000 MB still
            // counts as within the limit.
            int_param = (sizeInMb <= 2000 ? 1 : 0) + 126;
        }
        private static void AdapterGetKeyAlgorithm(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception exception_code, ref int delay_code, ref DefaultInterpolatedStringHandler subscriptionName, ref object delay_code2, ref string errorDetails, ref ToolStripMenuItem generationToolStripMenuItem, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit templateGroup, ref ToolStripMenuItem listToolStripMenuItem, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.FileGroupRNG>.Enumerator templateEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.FileGroupRNG template, ref IConvertibleSyncStack language2ToolStripMenuItem, ref bool languageKey, CodeIDEBaseComponent executor, ToolStripDropDown templateMenu)
        {
            // This always moves to state 78, whatever the template arguments hold.
            int_param = 78;
        }
        private static List<CodeIDEBaseComponent> StackDebugViewPurgeAuditRules(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref List<CodeIDEBaseComponent> executorList, ref GH_Document doc, CodeIDEBaseComponent executor)
        {
            // The next state is 150 when the runtime id is Guid.Empty, and 151 when one is
            // assigned. The returned list is always null.
            int int_param2; if (executor.RuntimeGuid == Guid.Empty) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 150;
            return default(List<CodeIDEBaseComponent>);
        }
        private static void BeginChildrenReflectionPermission(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception exceptionCode, ref string environment_line, ref object delay_code, ref string[] environmentLines, ref int env_count, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated env_count_expr, ref string[] ntPatch, ref int ntPatchIndex, ref string environmental_variable_exception_line, ref string ntPatchExpandedLine, ref string ntPatchExpandedUnpackedLine, ref string environmentLineToExecute, ref string environmental_variable_exception_line2, ref string environment_path_derived, ref byte[] environment_path_raw_bytes, ref System.Exception env_exception, CodeIDEBaseComponent executor)
        {
            // While entries remain (index below the length) the next state is 114, which continues
            // the loop. Once the index reaches the end it is 122. An empty array goes straight to
            // 122.
            int_param = (ntPatchIndex < ntPatch.Length ? 1 : 0) * -8 + 122;
        }
        private static void LocalMachineHeadersEnd(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref string environment_path_raw_processed, ref string environment_path_raw, ref string environment_path_raw2, CodeIDEBaseComponent executor, string environment_path)
        {
            // The processed path is stored before comparing, so the caller still sees it whichever
            // branch follows.
            string environment_path_raw_processed2 = executor.OidGroupendFunction(); environment_path_raw_processed = environment_path_raw_processed2;
            // A null path is treated as empty. This lets the helper run without a null check.
            string currentInstructions = getConstructionExceptionCompletionActionInvoker(environment_path ?? string.Empty);
            // Both sides pass through the same helper, so the comparison below is made on equally
            // normalised text.
            string defaultInstructions = getConstructionExceptionCompletionActionInvoker(executor.DefaultAgentInstructions); environment_path_raw = defaultInstructions;
            // The comparison is ordinal, so any case or culture difference counts as a change.
            // Equal text gives state 184 and different text gives 187.
            int int_param2; if (string.Equals(currentInstructions, environment_path_raw, StringComparison.Ordinal)) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 3 + 184;
        }
        private static void IsCOMObjectBINDOPTS(ref int int_param, ref int is_not_ready_code, ref int execution_code, System.Exception exceptionCode, ref List<CodeIDEBaseComponent>.Enumerator mgmtCsEnumerable, ref CodeIDEBaseComponent mgmtCs, CodeIDEBaseComponent executor)
        {
            // The list enumerator is disposed here on the exit path so it is released even when
            // the loop ends early.
            mgmtCsEnumerable.Dispose(); is_not_ready_code = 4;
        }
        private static void TraceLoggingMetadataCollectorMuiResourceTypeIdIntStringIdsSize(ref int int_param, ref int is_not_ready_code, ref int execution_code, CodeIDEBaseComponent executor, Grasshopper.Kernel.IGH_PreviewArgs edition)
        {
            // The next state is 140 when the script drew its own viewport wires, and 141
            // otherwise.
            int int_param2; if (executor.TryDrawScriptViewportWires(edition)) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 140;
        }
        private static void InputEncodingHostSecurityManager(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref string indexerCode, ref bool envRefreshNeeded, ref bool delay_code2, ref Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath delay_code3, CodeIDEBaseComponent executor)
        {
            // The result is stored before the flag and snapshot calls below. Those calls need it
            // as an argument.
            Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath delay_code3_2 = Microsoft.CodeAnalysis.UNICODESTRINGShouldOverrideFieldName.MultiplyAllocateNamedDataSlot.RegisterWaitForSingleObjectIAppDomainSetup(executor, indexerCode); delay_code3 = delay_code3_2;
            Microsoft.CodeAnalysis.UNICODESTRINGShouldOverrideFieldName.MultiplyAllocateNamedDataSlot.GetAssemblyEvidencesetOffsetHigh(indexerCode);
            // The flag is cleared before the snapshot is written, so the snapshot sees the reset
            // state.
            executor.getUnrestrictedDependentAssembly = false;
            Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.StrongNameKeyDeleteHebrewEra.UCOMIRunningObjectTablewIDLFlags(executor, indexerCode, executor.AgentSnapshotRuntimeName, delay_code3, executor.AgentSnapshotRuntimeInfo);
            // The next state is 363 when an environment refresh is needed, and 364 otherwise.
            int int_param2; if (envRefreshNeeded) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 363;
        }
        private static void ReadAllLinessetReturnXmlElementName(ref int int_param, ref int is_not_ready_code, ref int execution_code, CodeIDEBaseComponent executor)
        {
            // The next state is 285 when a command line file is already set, and 286 when it is
            // null.
            int int_param2; if (executor.ToIntEntryPointCommandLineFile != null) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 285;
        }
        private static string TraceOperationEndWrite(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception exceptionCode, ref OpenFileDialog fileDialog, ref string filePath, string environment_path, string environment_path_raw)
        {
            // The dialog is handed back through the ref parameter so the caller owns it and
            // disposes it. The return value is always null.
            OpenFileDialog fileDialog2 = new OpenFileDialog();
            fileDialog = fileDialog2;
            int_param = 390;
            return default(string);
        }
        protected partial class FileContentInfo
        {
            private static void ManagedIconFile(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result, DateTime delay_code)
            {
                result.MAXPARAMSGetPublicKeyString = delay_code; is_not_ready_code = 0;
            }
            private static void ImportAsItaniumsetFormat(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result, string personalizedFileName)
            {
                result.SystemAlarmCallbackObjectgetNativeCalendarName = personalizedFileName; is_not_ready_code = 0;
            }
            private static DateTime arrayIndexAnonymous(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result)
            {
                DateTime delay_code = result.MAXPARAMSGetPublicKeyString; is_not_ready_code = 0;
                return delay_code;
            }
            private static void CompatibleComparergetHeaderName(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result, string user_code_path)
            {
                result.StrongNameIdentityPermissionStringToInt = user_code_path; is_not_ready_code = 0;
            }
            private static void SetSymCustomAttributeInvalidOperationEnumEnded(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result, string file_path)
            {
                result.GetRealProxySymLanguageType = file_path; is_not_ready_code = 0;
            }
            private static void SecurityAssertDTString(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result, bool is_master_file)
            {
                result.setPriorityFavorites = is_master_file; is_not_ready_code = 0;
            }
            private static void GetElementTypeApplicationTrustCollection(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result, byte[] result_cast)
            {
                result.KeyExchangeAlgorithmMuiResourceTypeIdIntEntry = result_cast; is_not_ready_code = 0;
            }
            private static bool IChannelReceiverNULLPUBLICKEYTOKEN(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result)
            {
                bool is_master_file = result.setPriorityFavorites; is_not_ready_code = 0;
                return is_master_file;
            }
            private static byte[] InitSetReturnType(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result)
            {
                byte[] result_cast = result.KeyExchangeAlgorithmMuiResourceTypeIdIntEntry; is_not_ready_code = 0;
                return result_cast;
            }
            private static string IdentityReferenceCollectionCreateServerChannelSinkChain(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result)
            {
                // Unlike the other accessors, this one leaves the ready code at 2 rather than 0.
                string personalizedFileName = result.SystemAlarmCallbackObjectgetNativeCalendarName; is_not_ready_code = 2;
                return personalizedFileName;
            }
            private static string IsWellKnownEqualityComparergetDefaultBinder(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result)
            {
                string user_code_path = result.StrongNameIdentityPermissionStringToInt; is_not_ready_code = 0;
                return user_code_path;
            }
            private static string ContextStaticAttributesetSynchronization(ref int int_param, ref int is_not_ready_code, ref int execution_code, FileContentInfo result)
            {
                string file_path = result.GetRealProxySymLanguageType; is_not_ready_code = 0;
                return file_path;
            }
            static FileContentInfo()
            {
                CorElementTypeIllogicalCallContext();
            }
        }
#endif
        private sealed partial class LockRecursionExceptionSetHandleAsInvalid : GH_ObjectUndoAction
        {
            private static void typeNameISTOREENUMASSEMBLIESFLAGS(ref int int_param, ref int is_not_ready_code, ref int execution_code, LockRecursionExceptionSetHandleAsInvalid result, GH_Document doc, IGH_DocumentObject obj)
            {
                // The undo is applied to the given object inside the given document. Both
                // arguments are passed through unchanged.
                result.Object_Undo(doc, obj); is_not_ready_code = 0;
            }
            private static bool FileEntryFieldIdgetOpen(ref int int_param, ref int is_not_ready_code, ref int execution_code)
            {
                is_not_ready_code = 0; return true;
            }
            private static bool IsValidTargetTypeIsAnonymous(ref int int_param, ref int is_not_ready_code, ref int execution_code)
            {
                is_not_ready_code = 0; return true;
            }
            static LockRecursionExceptionSetHandleAsInvalid() => DisallowCodeDownloadValueRemotingConfigHandler();
        }
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse AsyncVoidMethodBuilderActivationData(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref CodeIDEBaseComponent write_code, GHVScodeCSComponentAttribute s)
            {
                CodeIDEBaseComponent gHVScodeCSComponentAttribute = (CodeIDEBaseComponent)(object)s.Owner; write_code = gHVScodeCSComponentAttribute;
                // The command line file is rebuilt from the current identifier and script path
                // before the event is reported as handled.
                write_code.ToIntEntryPointCommandLineFile = write_code.getWriteTimeoutCdecl(write_code.ConvertTimeFromUtcStartOfToken, write_code.GetScriptFilePath());
                // Returning Handled stops the canvas from running its default response for this
                // event.
                GH_ObjectResponse gH_ObjectResponse = GH_ObjectResponse.Handled; is_not_ready_code = 0;
                return gH_ObjectResponse;
            }
            static GHVScodeCSComponentAttribute() => getTypesIsCurrentActivityActive();
        }
        [Serializable]
#endif
        private sealed partial class MetadataSectionManifestFlagsGetRuntimeBaseDefinition
        {
            private static bool SyncStreamLoggers(ref int int_param, ref int is_not_ready_code, ref int execution_code, int cmdcnt)
            {
                // Only negative counts return true. Zero counts as non-negative.
                bool is_participant_variable_property = cmdcnt < 0; is_not_ready_code = 0; return is_participant_variable_property;
            }
            private static bool ProcessorFallbackListValidExceptionInfo(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref object delay_code2, string environment_line)
            {
                // Lines longer than 2 characters give state 8, and shorter ones give 9. The input
                // must not be null, because Length is read directly.
                int_param = (environment_line.Length > 2 ? 0 : 1) + 8;
                return default(bool);
            }
            private static string RegisteredWaitHandleSafeToShortDateString(ref int int_param, ref int is_not_ready_code, ref int execution_code, string value)
            {
                string environment_line_trimmed = value; is_not_ready_code = 0;
                return environment_line_trimmed;
            }
            private static bool CMSSECTIONENTRYIDMETADATAgetVersionString(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref object delay_code, string environment_line_trimmed)
            {
                bool is_participant_variable_property = false; is_not_ready_code = 0; return is_participant_variable_property;
            }
            // Security: this step reads a component flag that no file declares, and no kept step
            // settles which member it is, so it is not built.
#if MEMBERS_IN_NO_FILE
            private static bool setEffectiveKeySizeSBCSCodePageEncoding(ref int int_param, ref int is_not_ready_code, ref int execution_code, CodeIDEBaseComponent result)
            {
                bool boxedExpressionListVerboseTailRecursion = result.NestedXMLUtil; is_not_ready_code = 0; return boxedExpressionListVerboseTailRecursion;
            }
#endif
            private static bool ModeCNSSourceName(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref object delay_code2, string environment_path_raw)
            {
                string environment_line_trimmed2 = environment_path_raw; char[] charArray = new char[2]; object delay_code = charArray; delay_code2 = delay_code;
                charArray[0] = unchecked((char)(135u ^ 173u)); charArray[1] = unchecked((char)(85u ^ 123u));
                // Input that starts with the two-character prefix gives state 7, and other input
                // gives 9.
                int int_param2; if (environment_line_trimmed2.StartsWith(new string(charArray))) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 2 + 7;
                return default(bool);
            }
            private static bool SubstringEqualsAPPXFLAGSAPICHECK(ref int int_param, ref int is_not_ready_code, ref int execution_code, ParamInfo result)
            {
                bool processing_completion_required = result.IsOutput; is_not_ready_code = 0; return processing_completion_required;
            }
            private static string OnlyOnCanceledIApplicationTrustManager(ref int int_param, ref int is_not_ready_code, ref int execution_code, string environment_line_trimmed)
            {
                // Trim removes leading and trailing whitespace only. An all-whitespace line
                // becomes empty.
                string environment_line_trimmed2 = environment_line_trimmed.Trim(); is_not_ready_code = 0;
                return environment_line_trimmed2;
            }
            private static void SizeConstDaylightDelta(ref int int_param, ref int is_not_ready_code, ref int execution_code)
            {
                // The shared singleton instance is created here and the ready code is set to 2.
                SetShadowCopyPathSizeof = new CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition();
                is_not_ready_code = 2;
            }
            private static bool KeyValuePairMarshalerToTicks(ref int int_param, ref int is_not_ready_code, ref int execution_code, ParamInfo result)
            {
                // This is the negation of IsOutput, so it is true for input parameters.
                bool processing_completion_required = !result.IsOutput; is_not_ready_code = 0; return processing_completion_required;
            }
        }
        private sealed partial class TimeZoneInformationReflectionOnlyLoad
        {
            private static bool NoThrowOnInvalidTimegetType(ref int int_param, ref int is_not_ready_code, ref int execution_code, Grasshopper.Kernel.IGH_Param env_latest_args_, TimeZoneInformationReflectionOnlyLoad x)
            {
                // The type must match exactly. A subclass of the stored type gives state 3, and
                // only an exact match gives 2.
                int int_param2; if (((object)env_latest_args_).GetType() == x.TimeSpanRawInfoNormalize) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 2;
                return default(bool);
            }
            private static bool TimeSpanStandardStylesCipherMode(ref int int_param, ref int is_not_ready_code, ref int execution_code, Grasshopper.Kernel.IGH_Param env_latest_args_, TimeZoneInformationReflectionOnlyLoad x)
            {
                bool cmdargs = false; is_not_ready_code = 0; return cmdargs;
            }
            private static bool GetUserStoreForDomainGetFullPath(ref int int_param, ref int is_not_ready_code, ref int execution_code, Grasshopper.Kernel.IGH_Param env_latest_args_, TimeZoneInformationReflectionOnlyLoad x)
            {
                // Names are compared ordinally, so names that differ only in case do not match.
                bool cmdargs = String.Equals(((Grasshopper.Kernel.IGH_InstanceDescription)env_latest_args_).Name, x.CastBinaryAssembly.Name, StringComparison.Ordinal); is_not_ready_code = 0; return cmdargs;
            }
            static TimeZoneInformationReflectionOnlyLoad()
            {
                ModeHZAllowTrailingSign();
            }
        }
        private sealed partial class NotCurrentlyProcessingAssemblyRef
        {
            private static int DXMNNCurrencyPositivePattern(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref getPayloadNamesHebrewNumber result, Grasshopper.Kernel.IGH_Param env_latest_args_, NotCurrentlyProcessingAssemblyRef x)
            {
                // A fresh helper holds the parameter so that the predicate can compare against it.
                getPayloadNamesHebrewNumber gHVScodeParamsPredicateHelper = new getPayloadNamesHebrewNumber(); result = gHVScodeParamsPredicateHelper;
                result.CursorTopXmlStringToSecurityObject = env_latest_args_;
                // FindIndex returns -1 when no parameter matches. Callers must handle that value
                // before indexing.
                int int_param2 = x.IsUdtReturnCoClassAttribute.FindIndex(new Predicate<Grasshopper.Kernel.IGH_Param>(result.setSerializationFormatterIAsyncStateMachine));
                is_not_ready_code = 0;
                return int_param2;
            }
            static NotCurrentlyProcessingAssemblyRef() => MscorlibDictionaryValueCollectionDebugViewgetIsEnabled();
        }
        private sealed partial class getPayloadNamesHebrewNumber
        {
            private static bool IsSubclassOfSynchronizedClientContextSink(ref int int_param, ref int is_not_ready_code, ref int execution_code, Grasshopper.Kernel.IGH_Param obj, getPayloadNamesHebrewNumber x)
            {
                // This is reference equality, so an equal but distinct parameter object does not
                // match.
                bool boxedExpressionListVerboseTailRecursion = (object)obj == (object)x.CursorTopXmlStringToSecurityObject; is_not_ready_code = 0; return boxedExpressionListVerboseTailRecursion;
            }
            static getPayloadNamesHebrewNumber() => setLeaseTimeDynamicPartitionerForIList();
        }
        private sealed partial class IConvertibleSyncStack
        {
            private static void getShortestDayNamesIMoniker(ref int int_param, ref int is_not_ready_code, ref int execution_code, IConvertibleSyncStack x)
            {
                // The identifier is copied first because the rebuild on the next line reads it.
                x.IsPrimitiveDriveType.SelectedIdeId = x.SynchronizedServerContextSinkDefaultKeySet.Id;
                x.IsPrimitiveDriveType.ideProcess = x.IsPrimitiveDriveType.LaunchIde(x.IsPrimitiveDriveType.SelectedIdeId, x.IsPrimitiveDriveType.GetScriptFilePath());
                is_not_ready_code = 0;
            }
            static IConvertibleSyncStack() => SymDocumentTypegetCustomAttributes();
        }
        private sealed partial class getChannelDataAsymmetricAlgorithm
        {
            private static void LogLevelEnumerateFileSystemEntries(ref int int_param, ref int is_not_ready_code, ref int execution_code, getChannelDataAsymmetricAlgorithm result)
            {
                // The wait of 250 ms sits between polls. The next state is 2 when the values match
                // and 3 otherwise.
                System.Threading.Thread.Sleep(250);
                int_param = (result.OffsetHighCodeGroupStack == result.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEResourceManager.fileChangeVersion ? 0 : 1) + 2;
            }
            private static void DefaultStringResourceTypeCode(ref int int_param, ref int is_not_ready_code, ref int execution_code, getChannelDataAsymmetricAlgorithm result)
            {
                // With no document editor open there is nothing to invoke on, so the step ends
                // quietly. Invoke runs the action on the editor's UI thread.
                GH_DocumentEditor env_tokens4_ = Grasshopper.Instances.DocumentEditor; if (env_tokens4_ == null) { is_not_ready_code = 0; return; } env_tokens4_.Invoke(new Action(
result.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEResourceManager.ReloadChangedScript)); is_not_ready_code = 0;
            }
            private static void TargetSiteProfileSingleProcess(ref int int_param, ref int is_not_ready_code, ref int execution_code, getChannelDataAsymmetricAlgorithm result)
            {
                is_not_ready_code = 0;
            }
            private static void BestFitMappingAttributeGetDelegateForFunctionPointer(ref int int_param, ref int is_not_ready_code, ref int execution_code, getChannelDataAsymmetricAlgorithm result)
            {
                // The next state is 3 when the check returns false, and 4 when it returns true.
                int int_param2; if (!result.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEResourceManager.WaitForScriptFilesReady()) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 3;
            }
            static getChannelDataAsymmetricAlgorithm() => setLargeObjectHeapCompactionModeMaxTraceSetInfoClass();
        }
        private sealed partial class EndThreadAffinityVTCARRAY
        {
            private static void DispatchExceptionEVENTACTIVITYCTRLCREATEID(ref int int_param, ref int is_not_ready_code, ref int execution_code, EndThreadAffinityVTCARRAY result)
            {
                // The next state is 3 when the check returns false, and 4 when it returns true.
                int int_param2; if (!result.getWindowWidthDWord.WaitForScriptFilesReady()) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 3;
            }
            private static void DoNotAddrOfCspParentWindowHandleRequestMinimum(ref int int_param, ref int is_not_ready_code, ref int execution_code, EndThreadAffinityVTCARRAY result)
            {
                is_not_ready_code = 0;
            }
            private static void IsStoppedgetEntryAssembly(ref int int_param, ref int is_not_ready_code, ref int execution_code, EndThreadAffinityVTCARRAY result)
            {
                // A null document editor skips the UI call. Otherwise the action is marshalled
                // onto the editor's thread.
                GH_DocumentEditor env_tokens4_ = Grasshopper.Instances.DocumentEditor; if (env_tokens4_ == null) { is_not_ready_code = 0; return; } env_tokens4_.Invoke(new Action(
result.getWindowWidthDWord.ReloadRenamedScript)); is_not_ready_code = 0;
            }
            private static void UserApplicationTrustsRemoveAce(ref int int_param, ref int is_not_ready_code, ref int execution_code, EndThreadAffinityVTCARRAY result)
            {
                // The wait of 250 ms sits between polls. Matching values give state 2, and
                // differing values give 3.
                System.Threading.Thread.Sleep(250);
                int_param = (result.StopListeningsetWindowLeft == result.getWindowWidthDWord.fileChangeVersion ? 0 : 1) + 2;
            }
            static EndThreadAffinityVTCARRAY() => workQueueToEventKeywords();
        }
        private sealed partial class getPssRijndaelManaged
        {
            private static void EventListenerCreateProxy(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref string path, ref object delay_code2, ref Action action_param, FileSystemEventArgs e, getPssRijndaelManaged z)
            {
                // The delegate is created once and cached on the instance, so repeated file events
                // reuse the same Action.
                Action pathCombine = z.PROCESSORIDARRAYCodeAccessSecurityAttribute; if (pathCombine == null)
                {
                    getPssRijndaelManaged gHVScodeEventCallbackCreateProxy = z; Action environment_path_raw = new Action(z.AddKeywordsetRefusedSet);
                    action_param = environment_path_raw; gHVScodeEventCallbackCreateProxy.PROCESSORIDARRAYCodeAccessSecurityAttribute = environment_path_raw; pathCombine = action_param;
                }
                // Task.Run moves the work off the file watcher's callback thread, so the watcher
                // is not blocked.
                Task.Run(pathCombine); is_not_ready_code = 0;
            }
            private static void GetAssemblyInformationConstrained(ref int int_param, ref int is_not_ready_code, ref int execution_code, getPssRijndaelManaged result, object environment_flags_raw, RenamedEventArgs env_latest_args_)
            {
                // The rename event is forwarded unchanged, with both the sender and the arguments.
                result.FUNCPUREVIRTUALAddArgument.Invoke(environment_flags_raw, env_latest_args_); is_not_ready_code = 0;
            }
            private static void GetTargetEventSourceActivity(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref GH_DocumentEditor env_option, ref Action int_action, getPssRijndaelManaged result)
            {
                // The wait of 150 ms gives file writes time to settle before the paths are
                // processed.
                System.Threading.Thread.Sleep(150);
                GH_DocumentEditor env_option2 = Grasshopper.Instances.DocumentEditor; env_option = env_option2;
                Action processPaths = new Action(result.actionIndexsetSerializationFormatter.OnSettingsChanged); int_action = processPaths;
                // The next state is 7 when an editor exists, which invokes the action on the UI
                // thread. With no editor it is 8, which calls the action directly.
                int int_param2; if ((object)env_option != null) int_param2 = 0; else { int_param2 = 1; }int_param = int_param2 * 1 + 7;
            }
            private static void ISectionWithStringKeysetLevel(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref string path, ref object delay_code2, ref Action action_param, FileSystemEventArgs e, getPssRijndaelManaged z)
            {
                is_not_ready_code = 0;
            }
            private static void ProviderNameSortedListDebugView(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref GH_DocumentEditor env_option, ref Action int_action, getPssRijndaelManaged result)
            {
                int_action();
                is_not_ready_code = 0;
            }
            private static void IsInitOnlyCausalitySynchronousWork(ref int int_param, ref int is_not_ready_code, ref int execution_code, ref GH_DocumentEditor env_option, ref Action int_action, getPssRijndaelManaged result)
            {
                env_option.Invoke(int_action); is_not_ready_code = 0;
            }
            static getPssRijndaelManaged() => DataCollectionStartWhitespace();
        }
        private sealed partial class SoapOptionsStringWriter
        {
            private static void EventSourceOptionsPrefixref(ref int int_param, ref int is_not_ready_code, ref int execution_code, SoapOptionsStringWriter result)
            {
                // A cancel clears the result to null and closes the dialog with false, so callers
                // can tell a cancel from an empty entry.
                result.DivideTokenListCount = null;
                result.StrongNameHelpersTokenDeviceClaimAttributes.Close(false);
                is_not_ready_code = 0;
            }
            private static void getWasUsedAppDomainManagerInitializationOptions(ref int int_param, ref int is_not_ready_code, ref int execution_code, Eto.Forms.KeyEventArgs param_expr_cast, SoapOptionsStringWriter result)
            {
                // The text is read before closing, because the control may not be usable
                // afterwards.
                result.DivideTokenListCount = ((Eto.Forms.TextControl)result.getIsRelativeFileUrlgetDeploymentId).Text;
                result.StrongNameHelpersTokenDeviceClaimAttributes.Close(true);
                is_not_ready_code = 0;
            }
            private static void BeginFaultBlocksetKeyContainerName(ref int int_param, ref int is_not_ready_code, ref int execution_code, SoapOptionsStringWriter result)
            {
                result.DivideTokenListCount = ((Eto.Forms.TextControl)result.getIsRelativeFileUrlgetDeploymentId).Text;
                result.StrongNameHelpersTokenDeviceClaimAttributes.Close(true);
                is_not_ready_code = 0;
            }
            private static void StringToHGlobalAutoMuiResourceMapResourceTypeIdInt(ref int int_param, ref int is_not_ready_code, ref int execution_code, Eto.Forms.KeyEventArgs param_expr_cast, SoapOptionsStringWriter result)
            {
                is_not_ready_code = 0;
            }
            private static void LogicalCallContextgetDemandedResources(ref int int_param, ref int is_not_ready_code, ref int execution_code, Eto.Forms.KeyEventArgs param_expr_cast, SoapOptionsStringWriter result)
            {
                // The Escape key gives state 4, which cancels. Any other key gives 5, which is
                // ignored.
                int_param = (param_expr_cast.Key == Eto.Forms.Keys.Escape ? 0 : 1) + 4;
            }
            static SoapOptionsStringWriter()
            {
                UNICODESTRINGInTypeCustomCountFlag();
            }
        }
        // Security: the agent-instructions dialog's steps call component members that no built file
        // declares (the agent instructions, their default, their setter), so they are not built.
#if MEMBERS_IN_NO_FILE
        private sealed partial class PrincipalPolicyGetRegisteredActivatedServiceTypes
        {
            private static void getHostDllProcessorArchitectureAMD(ref int int_param, ref int is_not_ready_code, ref int execution_code, PrincipalPolicyGetRegisteredActivatedServiceTypes result)
            {
                result.GetLocalValueIWinRTClassActivator.Close(false);
                is_not_ready_code = 0;
            }
            private static void RegisterTrackingHandlerRSAPKCSSHASignatureDescription(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception result_do, ref Exception exceptionCode, ref object delay_code2_cast, PrincipalPolicyGetRegisteredActivatedServiceTypes result)
            {
                // The text is applied before the dialog closes with true. States 7 and 4 then
                // resume the caller's flow.
                result.GetServiceGetVarIndexOfMemId.GetGenerationRemovePermission(((Eto.Forms.TextControl)result.StartEntitygetReflectedType).Text);
                result.GetLocalValueIWinRTClassActivator.Close(true); is_not_ready_code = 7; execution_code = 4;
            }
            private static void GetOpaqueCookies(ref int int_param, ref int is_not_ready_code, ref int execution_code, PrincipalPolicyGetRegisteredActivatedServiceTypes result)
            {
                ((Eto.Forms.TextControl)result.StartEntitygetReflectedType).Text = result.GetServiceGetVarIndexOfMemId.DefaultAgentInstructions;
                is_not_ready_code = 0;
            }
            private static void ChangeWrapperHandleStrengthcImplTypes(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception result_do, ref Exception exceptionCode, ref object delay_code2_cast, PrincipalPolicyGetRegisteredActivatedServiceTypes result)
            {
                is_not_ready_code = 0;
            }
            static PrincipalPolicyGetRegisteredActivatedServiceTypes() => TaskWaitBeginLdelemR();
        }
#endif
        private sealed partial class VarianceMaskStringToken
        {
            private static void bodyWithStateAndLocalEvent(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception result_do, ref SaveFileDialog fileDialog, ref object delay_code2, ref string environment_path_raw, ref string filePath, ref string directoryPath, ref string fileName, ref string environmentDirectoryPath, ref string environmentFilePath, ref string environment_line_trimmed, ref string path1, ref Exception exceptionCode, VarianceMaskStringToken result)
            {
                // The extension is appended to the file name before combining. For example, the
                // folder "C:\s" with "a" and ".cs" gives "C:\s\a.cs".
                string combinedPath = Path.Combine(environmentDirectoryPath, environmentFilePath + environment_line_trimmed); path1 = combinedPath;
                ((Eto.Forms.TextControl)result.TAIWANIReadOnlyListToIVectorViewAdapter).Text = path1;
                ((Eto.Forms.TextControl)result.TAIWANIReadOnlyListToIVectorViewAdapter).TextColor = File.Exists(path1) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                is_not_ready_code = 5; execution_code = 44;
            }
            private static void getHeaderNamePriority(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception result_do, ref SaveFileDialog fileDialog, ref object delay_code2, ref string environment_path_raw, ref string filePath, ref string directoryPath, ref string fileName, ref string environmentDirectoryPath, ref string environmentFilePath, ref string environment_line_trimmed, ref string path1, ref Exception exceptionCode, VarianceMaskStringToken result)
            {
                // The null-conditional keeps a null Text from throwing. The file path then becomes
                // null.
                string environment_path_raw2 = ((Eto.Forms.TextControl)result.TAIWANIReadOnlyListToIVectorViewAdapter).Text?.Trim(); filePath = environment_path_raw2;
                // A blank path gives state 30, and any other path gives 21.
                int_param = (string.IsNullOrWhiteSpace(filePath) ? 1 : 0) * 9 + 21;
            }
            private static void ModelsetLicenseFile(ref int int_param, ref int is_not_ready_code, ref int execution_code, VarianceMaskStringToken result)
            {
                // Blank or whitespace-only text is stored as null, not as an empty string. Other
                // text is trimmed.
                result.TimeZoneUtcPartitioner = string.IsNullOrWhiteSpace(((Eto.Forms.TextControl)result.TAIWANIReadOnlyListToIVectorViewAdapter).Text) ? null : ((Eto.Forms.TextControl)result.TAIWANIReadOnlyListToIVectorViewAdapter).Text.Trim();
                result.MessageIdANSIX.Close(true); is_not_ready_code = 0;
            }
            private static void AddWeeksXmlNamespace(ref int int_param, ref int is_not_ready_code, ref int execution_code, Exception result_do, ref SaveFileDialog fileDialog, ref object delay_code2, ref string environment_path_raw, ref string filePath, ref string directoryPath, ref string fileName, ref string environmentDirectoryPath, ref string environmentFilePath, ref string environment_line_trimmed, ref string path1, ref Exception exceptionCode, VarianceMaskStringToken result)
            {
                // GetFileName returns empty when the path ends in a separator, so that case is
                // caught below.
                string path_value = Path.GetFileName(filePath); fileName = path_value;
                // A blank file name gives state 28, and any other name gives 27.
                int_param = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
            }
        }
    }
}
