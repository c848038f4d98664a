using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

#nullable enable

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private static bool CheckIdArgumentNullException(
            ref int num1,
            ref int num2,
            ref int num3,
            Exception exception,
            ref object file,
            ref Guid logFileFullPath,
            ref string[]? lastFilesBuildEvent,
            ref string path,
            ref int index,
            ref FileContentInfo allFilesContent,
            ref DefaultInterpolatedStringHandler activeInformation,
            ref DefaultInterpolatedStringHandler forceCheck,
            ref DefaultInterpolatedStringHandler totalMinutes,
            ref DefaultInterpolatedStringHandler totalHours,
            ref DefaultInterpolatedStringHandler totalSeconds,
            ref DefaultInterpolatedStringHandler totalDays,
            ref DefaultInterpolatedStringHandler otherRelevantDetails1,
            ref DefaultInterpolatedStringHandler processName,
            ref DefaultInterpolatedStringHandler processId,
            ref DefaultInterpolatedStringHandler process,
            ref Exception ex5,
            ref int num13,
            ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem item,
            ref string[]? collectTokens,
            ref int num16,
            ref string extension,
            ref string transferFile,
            ref string fileToUpload,
            ref string fileToImport,
            ref DefaultInterpolatedStringHandler uploadFile,
            ref string solutionRepositoryName,
            ref DefaultInterpolatedStringHandler solutionFileType,
            ref DefaultInterpolatedStringHandler solutionProjectFile,
            ref DefaultInterpolatedStringHandler projectFolderName,
            ref DefaultInterpolatedStringHandler projectFileName,
            ref DefaultInterpolatedStringHandler projectFileType,
            ref byte[] outputFileName,
            ref DefaultInterpolatedStringHandler gitHubSolutionProjectFile,
            ref DefaultInterpolatedStringHandler gitHubSolutionProjectName,
            ref DefaultInterpolatedStringHandler gitHubSolutionProjectFile3,
            ref DefaultInterpolatedStringHandler loopIndex,
            ref Exception e,
            GH_IO.Serialization.GH_IWriter writer,
            CodeIDEBaseComponent cBC)
        {
            // Resets the index and jumps to state 29, reporting false to the caller.
            index = 0;
            num1 = 29;
            return false;
        }

        private static void SetLastAccessTimegetMaximumSize(
            ref int num1,
            ref int num2,
            ref int num3,
            ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone variable,
            ref object state,
            CodeIDEBaseComponent cBC)
        {
            cBC.getProgIdExplicit(false);
            num2 = 0;
        }

        private static void WhitespaceMultiSeparate(
            ref int num1,
            ref int num2,
            ref int num3,
            Exception exception,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent cBC,
            bool flag2)
        {
            enumerator.Current.getTitleUnauthorizedAccessException(false);
            // The enumerator is advanced only after the current component has been handled. The
            // next state is 210 while more components remain and 212 once the list is exhausted (1
            // * -2 + 212 = 210, 0 * -2 + 212 = 212).
            num1 = (enumerator.MoveNext() ? 1 : 0) * -2 + 212;
        }

        private static void HaveDateToUInt(
            ref int num1,
            ref int num2,
            ref int num3,
            Exception exception,
            GH_DocumentContext documentContext,
            CodeIDEBaseComponent cBC,
            GH_Document document)
        {
            // Routes on the document context. An Open context gives (1 - 1) * -1 * 6 + 286 = 286;
            // any other context gives (0 - 1) * -1 * 6 + 286 = 292.
            num1 = ((documentContext == GH_DocumentContext.Open ? 1 : 0) + -1) * -1 * 6 + 286;
        }

        private static void SubtractIMPLTYPEFLAGFDEFAULT(
            ref int num1,
            ref int num2,
            ref int num3,
            Exception exception,
            GH_DocumentContext documentContext,
            CodeIDEBaseComponent cBC,
            GH_Document document)
        {
            cBC.EndAllProcess();
            num1 = 287;
        }

        private static void CategoryMembershipEntryFieldIdLimitExceeded(
            ref int num1,
            ref int num2,
            ref int num3,
            Exception exception1,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent cBC,
            bool flag2)
        {
            num2 = 3;
            num3 = 214;
        }

        private static void ToSByteMEMORYBASICINFORMATION(
            ref int num1,
            ref int num2,
            ref int num3,
            Exception exception1,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator1,
            ref CodeIDEBaseComponent localvar,
            CodeIDEBaseComponent cBC)
        {
            // A new enumerator over the returned list replaces the caller's one. The loop then
            // starts at state 218.
            List<CodeIDEBaseComponent>.Enumerator enumerator2 = cBC.IsFinalNamespace().GetEnumerator();
            enumerator1 = enumerator2;
            num1 = 218;
        }

        private static void SetKeyMdaHelper(
            ref int num1,
            ref int num2,
            ref int num3,
            ref ExtensibleClassFactoryNotInProgress exception,
            CodeIDEBaseComponent cBC,
            RenamedEventArgs e)
        {
            num2 = 0;
        }

        private static void CreateKeyExchangeRtFieldInfo(
            ref int num1,
            ref int num2,
            ref int num3,
            CodeIDEBaseComponent cBC,
            Guid systemId,
            string fileName,
            bool active,
            bool flag)
        {
            // The flag is set before the script files are ensured, so the steps that follow see it
            // already on.
            cBC.WorldSidSideBySide = true;
            // Script files are ensured before the title is updated and the follow-up calls run, so
            // those calls can rely on the files existing.
            cBC.EnsureScriptFiles();
            cBC.getTitleUnauthorizedAccessException(flag);
            cBC.FormatExceptionIsWellKnownEqualityComparer();
            cBC.ToDoubleUIntTypeInfo();
            num2 = 0;
        }

        private static void MonthNamesAdjustmentRule(
            ref int num1,
            ref int num2,
            ref int num3,
            ref string sampleContent,
            ref bool completeLines,
            ref bool flag,
            ref InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly self,
            CodeIDEBaseComponent cBC)
        {
            InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly item = null!;
            self = item;
            // The result is state 273 when flag is set and 274 otherwise. The item is reset to
            // null before the branch, so it never keeps a previous value.
            num1 = ((flag ? 1 : 0) + -1) * -1 * 1 + 273;
        }

        private static IEnumerable<string> getNativeCalendarNameBaseOctet(
            ref int num1,
            ref int num2,
            ref int num3,
            CodeIDEBaseComponent cBC)
        {
            // The enumerable is created with -2, and the owning component is attached before it is
            // returned.
            ModifierInvalidHandle modifierInvalidHandle = new(-2)
            {
                SystemProfileAF = cBC
            };
            num2 = 0;
            return modifierInvalidHandle;
        }

        private static void ArgRankMultiDimNotSupportedOEMCodePage(
            ref int num1,
            ref int num2,
            ref int num3,
            CodeIDEBaseComponent cBC)
        {
            // Both calls run in this order before the step ends.
            cBC.OverlappedDataINVOCATIONFLAGSSPECIALFIELD();
            cBC.HMACRIPEMDSpinOnce();
            num2 = 0;
        }

        private static void ThreadHandleStreetAddress(
            ref int num1,
            ref int num2,
            ref int num3,
            ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone variable,
            ref InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity state,
            ref string text,
            CodeIDEBaseComponent cBC)
        {
            // An available state leads to 9 and an unavailable one to 10.
            num1 = (state.IsAvailable ? 0 : 1) * 1 + 9;
        }

        protected partial class FileContentInfo
        {
            private static string ObjectAuditRulesetControlAppDomain(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo)
            {
                string loadFileFullPath = fileContentInfo.IsReEntrantFindMembers;
                num2 = 0;
                return loadFileFullPath;
            }

            private static void ConcurrentBagTryPeekStealsGetEventToken(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo,
                string sourceLine)
            {
                fileContentInfo.LoaderOptimizationgetPercentDecimalSeparator = sourceLine;
                num2 = 0;
            }

            private static void OtherLetterGetFunctionPointerForDelegate(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo,
                DateTime lastEvent)
            {
                fileContentInfo.FontsMaxPrimeArrayLength = lastEvent;
                num2 = 0;
            }

            private static byte[] EntryPointFlagsIInspectable(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo)
            {
                byte[] md5HashBytes = fileContentInfo.setHostEvidencesetCalendarType;
                num2 = 0;
                return md5HashBytes;
            }

            private static bool getSynchronizationMVar(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo)
            {
                bool resolve = fileContentInfo.ComputeHashgetPayloadNames;
                num2 = 0;
                return resolve;
            }

            private static string IsPrimeSetCanonicalizationContext(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo)
            {
                string token = fileContentInfo.CustomAttributesgetLocalVariables;
                num2 = 2;
                return token;
            }

            private static void FDisplayBindCheckPermitOnly(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo,
                string? platform)
            {
                fileContentInfo.CustomAttributesgetLocalVariables = platform!;
                num2 = 0;
            }

            private static void IIterableObjectHolderList(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo,
                byte[] nameBytes)
            {
                fileContentInfo.setHostEvidencesetCalendarType = nameBytes;
                num2 = 0;
            }

            private static void getChannelURIIdentifier(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo,
                bool flag)
            {
                fileContentInfo.ComputeHashgetPayloadNames = flag;
                num2 = 0;
            }

            private static string FormatExceptionGetInteropTypeFromXmlElement(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo)
            {
                string localFileContents = fileContentInfo.LoaderOptimizationgetPercentDecimalSeparator;
                num2 = 0;
                return localFileContents;
            }

            private static void OriginalStringAuthenticationInstant(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo,
                string contentFilter)
            {
                fileContentInfo.IsReEntrantFindMembers = contentFilter;
                num2 = 0;
            }

            private static DateTime cSetShadowCopyFiles(
                ref int num1,
                ref int num2,
                ref int num3,
                FileContentInfo fileContentInfo)
            {
                DateTime lastWriteTimeUtc = fileContentInfo.FontsMaxPrimeArrayLength;
                num2 = 0;
                return lastWriteTimeUtc;
            }

            static FileContentInfo() => RegistryAccessRulegetCurrentInfo();
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse PMNoValueProp(
                ref int num1,
                ref int num2,
                ref int num3,
                ref CodeIDEBaseComponent cBC,
                GHVScodeCSComponentAttribute attr)
            {
                // The owner of these attributes is always cast to CodeIDEBaseComponent. The cast
                // throws if the attributes are attached to any other component type.
                CodeIDEBaseComponent componentFullPath = (CodeIDEBaseComponent)attr.Owner;
                cBC = componentFullPath;
                // Recomputes the stored value from the current identifier and script path on every
                // response. A moved or renamed script is therefore picked up before the event is
                // reported as handled.
                cBC.getIsGenericParameterCertificate = cBC.CLRIKeyValuePairImplBuiltinDomainSid(cBC.FinalQuotePunctuationSegmentState, cBC.GetScriptFilePath());
                GH_ObjectResponse resized = GH_ObjectResponse.Handled;
                num2 = 0;
                return resized;
            }

            static GHVScodeCSComponentAttribute() => getCalendarTypeWriteTimeout();
        }

#endif

        private sealed partial class BeginCriticalRegionUseHebrewParsing : GH_ObjectUndoAction
        {
            private static bool GACDecimal(
                ref int num1,
                ref int num2,
                ref int num3)
            {
                bool writeBackup = true;
                num2 = 0;
                return writeBackup;
            }

            private static void UnicodeTokensGetCultureInfo(
                ref int num1,
                ref int num2,
                ref int num3,
                BeginCriticalRegionUseHebrewParsing undoAction,
                GH_Document document,
                IGH_DocumentObject file)
            {
                // Delegates to the base undo behaviour for the given document and object.
                undoAction.Object_Undo(document, file);
                num2 = 0;
            }

            private static bool getFieldNamesTokenHasRestrictions(
                ref int num1,
                ref int num2,
                ref int num3)
            {
                bool hasFlag = true;
                num2 = 0;
                return hasFlag;
            }

            static BeginCriticalRegionUseHebrewParsing() => AddressOfMemberFamANDAssem();
        }

        [Serializable]
        private sealed partial class WindowsImpersonationContextISCIIEncoding
        {
            private static void LengthCultureInfo(
                ref int num1,
                ref int num2,
                ref int num3)
            {
                // Replaces the shared static instance with a new, empty one.
                GetAssemblyInformationNumberGroupSeparator = new();
                num2 = 2;
            }

            private static string yearICloneable(
                ref int num1,
                ref int num2,
                ref int num3,
                string utcOffset)
            {
                string candidatePath = utcOffset;
                num2 = 0;
                return candidatePath;
            }

            private static bool StaticIndexRangePartitionerForArrayBinaryAssemblyInfo(
                ref int num1,
                ref int num2,
                ref int num3,
                ref object primitive,
                string task)
            {
                // Inputs longer than two characters lead to state 7 and shorter ones to 8. The
                // returned value is always default here; the outcome is carried only by num1.
                num1 = ((task.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
                return default;
            }

            private static bool AddressKindgetValueType(
                ref int num1,
                ref int num2,
                ref int num3,
                ref object section,
                string destinationAssemblyPath)
            {
                bool resolve = false;
                num2 = 0;
                return resolve;
            }

            private static string WmiGuidObjectMayCorruptAppDomain(
                ref int num1,
                ref int num2,
                ref int num3,
                string keyTableFilePath)
            {
                // Leading and trailing whitespace is removed, so a pasted path with spaces still
                // resolves to the same file.
                string resolveFilePath = keyTableFilePath.Trim();
                num2 = 0;
                return resolveFilePath;
            }
        }

        private sealed partial class CreateSpecificCultureYearEnd
        {
            // Security: the reset item's click; the kept one clears the cached state and then resets
            // the component, this one calls one component method that no file declares and no file
            // settles, so it is not built.
#if COPY_RESET_STEP
            private static void IStringableGenericFieldInfo(
                ref int num1,
                ref int num2,
                ref int num3,
                CreateSpecificCultureYearEnd localvar)
            {
                localvar.RegistryPermissionAccessReadSingle.DefaultStringReason();
                num2 = 0;
            }

#endif

            private static void UtcgetLinux(
                ref int num1,
                ref int num2,
                ref int num3,
                CreateSpecificCultureYearEnd cBC)
            {
                Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(cBC.RegistryPermissionAccessReadSingle);
                num2 = 0;
            }

            static CreateSpecificCultureYearEnd() => ToShortTimeStringPARAMFLAGFLCID();
        }

        private sealed partial class EmitgetControlDomainPolicy
        {
            private static void FieldDefObjectWriter(
                ref int num1,
                ref int num2,
                ref int num3,
                EmitgetControlDomainPolicy closure)
            {
                // The identifier is copied first, because the call on the next line reads it
                // together with the stored path.
                closure.TargetParameterCountExceptiongetEnd.RegistryPermissionAccessReadSingle.SelectedIdeId = closure.LdlocSsetPercentGroupSizes.Id;
                closure.TargetParameterCountExceptiongetEnd.RegistryPermissionAccessReadSingle.ideProcess = closure.TargetParameterCountExceptiongetEnd.RegistryPermissionAccessReadSingle.LaunchIde(closure.TargetParameterCountExceptiongetEnd.RegistryPermissionAccessReadSingle.SelectedIdeId, closure.TargetParameterCountExceptiongetEnd.TypeUnionCAPTCASearcher);
                num2 = 0;
            }

            static EmitgetControlDomainPolicy() => DeclaredMembersRegisterWithHost();
        }

        private sealed partial class ExternalProcessMgmtGregorianCalendarTypes
        {
            private static void getActivationContextprocessorCount(
                ref int num1,
                ref int num2,
                ref int num3,
                ExternalProcessMgmtGregorianCalendarTypes cBC)
            {
                System.Threading.Thread.Sleep(250);
                // Waits 250 ms before each comparison, so the check does not spin while the
                // watched value catches up. Equal values lead to state 2 and unequal ones to 3.
                num1 = ((cBC.getResolverDefaultPort == cBC.setAssemblyNameHandleRef.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
            }

            private static void GetKeyAlgorithmParametersgetWebName(
                ref int num1,
                ref int num2,
                ref int num3,
                ExternalProcessMgmtGregorianCalendarTypes cBC)
            {
                // A true result leads to state 4 and false to 3.
                num1 = (cBC.setAssemblyNameHandleRef.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            }

            private static void getFieldHandleTYPEFLAGFLICENSED(
                ref int num1,
                ref int num2,
                ref int num3,
                ExternalProcessMgmtGregorianCalendarTypes cBC)
            {
                // Instances.DocumentEditor can be null when no editor window exists. In that case
                // the step ends without invoking anything.
                GH_DocumentEditor docEditor = Instances.DocumentEditor;
                if (docEditor == null)
                {
                    num2 = 0;
                    return;
                }
                // Control.Invoke runs the action on the editor's UI thread, which is required for
                // touching Windows Forms controls from a watcher or worker thread.
                docEditor.Invoke(new Action(cBC.setAssemblyNameHandleRef.ReloadChangedScript));
                num2 = 0;
            }

            private static void HeaderfVersioned(
                ref int num1,
                ref int num2,
                ref int num3,
                ExternalProcessMgmtGregorianCalendarTypes cBC)
            {
                num2 = 0;
            }

            static ExternalProcessMgmtGregorianCalendarTypes() => setApartmentStateGetCertHash();
        }

        private sealed partial class ExtensibleClassFactoryNotInProgress
        {
            private static void SpecialFoldercallback(
                ref int num1,
                ref int num2,
                ref int num3,
                ExtensibleClassFactoryNotInProgress cBC)
            {
                // The editor can be null when no window is open. The step then ends without
                // scheduling work.
                GH_DocumentEditor docEditor = Instances.DocumentEditor;
                if (docEditor == null)
                {
                    num2 = 0;
                    return;
                }
                // The action is marshalled onto the editor's UI thread through Control.Invoke.
                docEditor.Invoke(new Action(cBC.EditAndContinueHelperMetadataSectionSchemaVersion.ReloadRenamedScript));
                num2 = 0;
            }

            private static void setEffectiveKeySizegetException(
                ref int num1,
                ref int num2,
                ref int num3,
                ExtensibleClassFactoryNotInProgress cBC)
            {
                // Same 250 ms wait-and-compare as the other watcher. Equal values give state 2 and
                // unequal ones give 3.
                System.Threading.Thread.Sleep(250);
                num1 = ((cBC.MemberInfoCacheTimeSpan == cBC.EditAndContinueHelperMetadataSectionSchemaVersion.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
            }

            private static void GreaterThanResourceManagerCultureFoundInConfigFile(
                ref int num1,
                ref int num2,
                ref int num3,
                ExtensibleClassFactoryNotInProgress cBC)
            {
                // A true result leads to state 4 and false to 3.
                num1 = (cBC.EditAndContinueHelperMetadataSectionSchemaVersion.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            }

            private static void ContextPropertygetDynamicDirectory(
                ref int num1,
                ref int num2,
                ref int num3,
                ExtensibleClassFactoryNotInProgress cBC)
            {
                num2 = 0;
            }

            static ExtensibleClassFactoryNotInProgress() => removeReflectionOnlyNamespaceResolvegetTypeName();
        }

        private sealed partial class UIntPtrHOSTED
        {
            private static void FullAreAccessRulesCanonical(
                ref int num1,
                ref int num2,
                ref int num3,
                ref string text,
                ref object customBuildType,
                ref Action cachedAction,
                FileSystemEventArgs e,
                UIntPtrHOSTED closure)
            {
                // The Action is created once and cached on the closure. Later file-system events
                // reuse the same delegate instead of allocating a new one each time.
                Action a = closure.getURIIsEmpty;
                if (a == null)
                {
                    UIntPtrHOSTED target = closure;
                    Action a2 = new(closure.TimeSpanParseLocalDataStoreHolder);
                    Action localvar = a2;
                    cachedAction = localvar;
                    target.getURIIsEmpty = a2;
                    a = cachedAction;
                }
                // Task.Run moves the work off the file-system watcher's callback thread, so a slow
                // rebuild does not block further change notifications.
                Task.Run(a);
                num2 = 0;
            }

            private static void UnmanagedMemoryStreamIsInterned(
                ref int num1,
                ref int num2,
                ref int num3,
                UIntPtrHOSTED cBC,
                object output,
                RenamedEventArgs function)
            {
                cBC.GetComInterfaceForObjectStsfld.Invoke(output, function);
                num2 = 0;
            }

            private static void DateTimeFormatInfoScannerUnmanagedMemoryStream(
                ref int num1,
                ref int num2,
                ref int num3,
                ref string text,
                ref object customBuildType,
                ref Action cachedAction,
                FileSystemEventArgs e,
                UIntPtrHOSTED closure)
            {
                num2 = 0;
            }

            private static void getAlgorithmTypeFlushAsyncInternald(
                ref int num1,
                ref int num2,
                ref int num3,
                ref GH_DocumentEditor docEditor,
                ref Action action,
                UIntPtrHOSTED closure)
            {
                // Runs the refresh on the editor's UI thread.
                docEditor.Invoke(action);
                num2 = 0;
            }

            private static void getCompoundAceTypeCategoryMembershipDataEntryFieldId(
                ref int num1,
                ref int num2,
                ref int num3,
                ref GH_DocumentEditor docEditor,
                ref Action action,
                UIntPtrHOSTED closure)
            {
                // The 150 ms pause gives the file time to settle before refreshing. The editor is
                // read afresh afterwards because it may have changed.
                System.Threading.Thread.Sleep(150);
                GH_DocumentEditor editor = Instances.DocumentEditor;
                docEditor = editor;
                Action refresh = new(closure.InlineTypeVariantBool.OnSettingsChanged);
                action = refresh;
                // A present editor leads to state 7, where the refresh is invoked on it. A null
                // editor leads to state 8, where the action runs directly.
                num1 = (docEditor != null ? 0 : 1) * 1 + 7;
            }

            private static void FreeBufferStillTooYoungFallback(
                ref int num1,
                ref int num2,
                ref int num3,
                ref GH_DocumentEditor docEditor,
                ref Action action,
                UIntPtrHOSTED closure)
            {
                // The action is called on the current thread, the path taken when no editor is
                // available.
                action.Invoke();
                num2 = 0;
            }

            static UIntPtrHOSTED() => ShortInlineVarAngle();
        }

        private sealed partial class CerHashtablegetIsAllocated
        {
            private static void SoapQNameIBindableIterator(
                ref int num1,
                ref int num2,
                ref int num3,
                Eto.Forms.KeyEventArgs keyEventArgs,
                CerHashtablegetIsAllocated cBC)
            {
                num2 = 0;
            }

            private static void COMServerFlagsAsDayFraction(
                ref int num1,
                ref int num2,
                ref int num3,
                Eto.Forms.KeyEventArgs keyEventArgs,
                CerHashtablegetIsAllocated cBC)
            {
                // Escape goes to state 4 and every other key to state 5, so Escape takes its own
                // path through the key handler.
                num1 = (((keyEventArgs.Key == Eto.Forms.Keys.Escape ? 1 : 0) + -1) * -1 * 1 + 4);
            }

            private static void getSchemeFromAsync(
                ref int num1,
                ref int num2,
                ref int num3,
                CerHashtablegetIsAllocated cBC)
            {
                // Cancelling clears the stored result before closing. Close(false) marks the
                // dialog as dismissed without a value.
                cBC.FieldputCodebase = null;
                cBC.AllocationExceededSetEntryPoint.Close(false);
                num2 = 0;
            }

            private static void ReadPermissionsObjectHolder(
                ref int num1,
                ref int num2,
                ref int num3,
                CerHashtablegetIsAllocated cBC)
            {
                // Confirming copies the text box content out before closing, then passes true as
                // the result.
                cBC.FieldputCodebase = cBC.ResolveFieldStartup.Text;
                cBC.AllocationExceededSetEntryPoint.Close(true);
                num2 = 0;
            }

            private static void FullyQualifiedNamegetCustomErrorsMode(
                ref int num1,
                ref int num2,
                ref int num3,
                Eto.Forms.KeyEventArgs keyEventArgs,
                CerHashtablegetIsAllocated cBC)
            {
                // The Escape key cancels the same way as the cancel button: it clears the result
                // and then closes with false.
                cBC.FieldputCodebase = null;
                cBC.AllocationExceededSetEntryPoint.Close(false);
                num2 = 0;
            }

            static CerHashtablegetIsAllocated() => PathSeparatorTrySteal();
        }

        private sealed partial class ViewAccessControlDarkRed
        {
            private static void AssemblyNameProxygetDeformatterAlgorithm(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object deleteRtFieldInfo,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // The script is written before the branch on text7, so the file exists whichever
                // path follows.
                cBC.DarkMagentaUnsafeInterfaces.WriteScriptFile(text5, text6);
                // A whitespace-only text7 leads to state 37 and any other value to 38.
                num1 = (string.IsNullOrWhiteSpace(text7) ? 0 : 1) * 1 + 37;
            }

            private static void ICustomMarshalerGacMembershipCondition(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref OpenFileDialog dialog,
                ref string text,
                ref string text2,
                ViewAccessControlDarkRed cBC)
            {
                num2 = 0;
            }

            private static void ObjectNullgetBodyName(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object codeDomProvider,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // The extension is derived from the component's configured value, then stored for
                // the path built below.
                string result = GetDefaultExtension(cBC.PrivateBinPathValueXmlStringToSecurityObject);
                text7 = result;
                // The file name and extension are joined before combining. For example "C:\s",
                // "main" and ".cs" give "C:\s\main.cs".
                string text9 = Path.Combine(text5, text6 + text7);
                text8 = text9;
                cBC.ChannelDataStoreTaskWait.Text = text8;
                // The path text is drawn opaque black when the file exists and opaque red when it
                // does not. Color.FromArgb here takes red, green, blue, alpha.
                cBC.ChannelDataStoreTaskWait.TextColor = (File.Exists(text8) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255));
                num2 = 4;
                num3 = 44;
            }

            private static void getInitialCountOriginPort(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object state,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // The save dialog is disposed here, so it must not be used in any later state.
                dialog.Dispose();
                num2 = 3;
            }

            private static void getMDremoveReflectionOnlyAssemblyResolve(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref OpenFileDialog dialog,
                ref string text,
                ref string text2,
                ViewAccessControlDarkRed cBC)
            {
                // The open dialog starts in the folder held in text2.
                dialog.InitialDirectory = text2;
                num2 = 22;
                num3 = 10;
            }

            private static void wMinorVerNumEncodedEnumType(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog saveFileDialog,
                ref object state,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // A fresh dialog is created for each run. The next state, 18, configures it.
                SaveFileDialog saveFileDialog2 = new();
                saveFileDialog = saveFileDialog2;
                num1 = 18;
            }

            private static void IgnoreNonSpaceDebugOut(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog saveFileDialog1,
                ref object codeDomProvider,
                ref string text1,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text,
                ref string text6,
                ref string text7,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // Creates the target folder before writing. This has no effect if the folder
                // already exists, and it keeps the write from failing on a missing folder.
                Directory.CreateDirectory(text5);
                // Writes the script into the folder that was just ensured.
                cBC.DarkMagentaUnsafeInterfaces.WriteScriptFile(text5, text);
                // A whitespace-only text6 leads to state 37 and any other value to 38.
                num1 = (string.IsNullOrWhiteSpace(text6) ? 0 : 1) * 1 + 37;
            }

            private static void IDisposableGetCustomAttributesData(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object fileSystemWatcher,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // SaveFileDialog expects the default extension without a dot, so ".cs" becomes
                // "cs".
                dialog.DefaultExt = text.TrimStart('.');
                // The path box may be null or padded. It is trimmed here so that whitespace alone
                // counts as empty in the next check.
                string text9 = cBC.ChannelDataStoreTaskWait.Text?.Trim();
                text2 = text9;
                // An empty or whitespace-only path goes to state 30 (1 * 9 + 21). A non-empty path
                // goes to 21, where the dialog is seeded from it.
                num1 = ((string.IsNullOrWhiteSpace(text2) ? 1 : 0) * 9 + 21);
            }

            private static void getMemberNameIntToString(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref OpenFileDialog dialog,
                ref string text,
                ref string text2,
                ViewAccessControlDarkRed cBC)
            {
                // An existing file leads to state 4 and a missing one to 5.
                num1 = (File.Exists(text) ? 0 : 1) * 1 + 4;
            }

            private static void FromUnixTimeSecondsMDStreamVersion(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object targetLanguage,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // A confirmed dialog gives (1 - 1) * -1 * 9 + 31 = 31. Cancel or any other result
                // gives (0 - 1) * -1 * 9 + 31 = 40, so nothing is written unless the user pressed
                // OK.
                num1 = (((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31);
            }

            private static void TplEtwProviderExceptionInArray(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object obj,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // A whitespace-only text6 leads to state 33 and any other value to 34.
                num1 = (string.IsNullOrWhiteSpace(text6) ? 0 : 1) * 1 + 33;
            }

            private static void FDualUserEntryPoint(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object generator,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // An existing path is split so the dialog opens in its folder with its file name
                // pre-filled.
                dialog.InitialDirectory = Path.GetDirectoryName(text2);
                dialog.FileName = Path.GetFileName(text2);
                num1 = 28;
            }

            private static void getHashAlgorithmIAssemblyReferenceDependentAssemblyEntry(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object uICulture,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                num2 = 4;
                num3 = 30;
            }

            private static void GetRandomizedEqualityComparerInstallerReference(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref OpenFileDialog dialog,
                ref string vBIndex,
                ref string text2,
                ViewAccessControlDarkRed cBC)
            {
                num2 = 22;
                num3 = 10;
            }

            private static void getCheckExecutionRightsPOLICYTRUSTADMIN(
                ref int num1,
                ref int num2,
                ref int num3,
                Exception exception,
                ref SaveFileDialog dialog,
                ref object compilerResults,
                ref string text,
                ref string text2,
                ref string text3,
                ref string text4,
                ref string text5,
                ref string text6,
                ref string text7,
                ref string text8,
                ref Exception caughtException,
                ViewAccessControlDarkRed cBC)
            {
                // An existing directory leads to state 25 and a missing one to 26.
                num1 = (Directory.Exists(text3) ? 0 : 1) * 1 + 25;
            }
        }
    }
}
