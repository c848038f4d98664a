using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.43.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept LambdaCache.
        private sealed partial class AcosIsSignUnspecifiedByte
        {
            public static AcosIsSignUnspecifiedByte getTotalMinutesIdentity;
        }

        // The kept MenuClosure: its one step is the kept one's options step, pointed at the same
        // member (this copy holds no reset or copy-path step).
        private sealed partial class SelfAffectingProcessMgmtServerSecurity
        {
            public CodeIDEBaseComponent getApplicationEvidenceDebugger;

            public string HasTrueValueIsLastFrameFromForeignExceptionStackTrace;

            private static void OperatingSystemsetHex()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class CleanupCodeGenericWrite
        {
            public SelfAffectingProcessMgmtServerSecurity getValidOnSilverlight;

            public GhostWriter.Ide.IdeEntry FromSecondsOwnerThreadID;

            private static void ExplicitThisSourceValid()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class GetRootSectionEntrysetOpen
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent HostPolicyLevelGetServerContextSink;

            public int AsErrorWriteByte;

            private static void getInitialLeaseTimeMda() => stepTable = StepTableFrom(typeof(GetRootSectionEntrysetOpen), 1,
                nameof(VTARRAYMemberReference), nameof(TaskWrapperAsyncResultAtan), nameof(IsAppEarlierThanWindowsPhonegetEventTagSection),
                nameof(StaticIndexRangePartitionerForIListFailure));
        }

        private sealed partial class ControlPolicyTokenPrivileges
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent MissingSatelliteAssemblyExceptionIGetProxyTarget;

            public int EnumAttributesArraySingleObject;

            private static void PrincipalPolicyPoprefpopipopref() => stepTable = StepTableFrom(typeof(ControlPolicyTokenPrivileges), 1,
                nameof(callbackEnumAssemblyInstallReferenceFlags), nameof(DefineGenericParametersgetTypedValue), nameof(ActivationTypeReturnValue),
                nameof(SourceNameCODEBASELASTMOD));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class FUNCFLAGFREPLACEABLEFileCodeGroup
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent GetTypeLibNameSet;

            public Action GetNumberOfFramesIsUdtReturn;

            public FileSystemEventHandler setAttributesIClientChannelSink;

            // The numbers of the change handler's two steps are in no step.
            private static void getFieldHandleIdentityHolder() => stepTable = StepTableFrom(typeof(FUNCFLAGFREPLACEABLEFileCodeGroup), 6,
                nameof(getTitlegetIsNotSerialized), nameof(TNotInitialized), nameof(CMSSECTIONIDCOUNTERSECTIONUNKNOWN));

            public void HandleTemplate() => RunSteps<GH_DocumentEditor, Action, FUNCFLAGFREPLACEABLEFileCodeGroup>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class ContextPropertygetClassType
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> CultureInfoProxySid;

            public Eto.Forms.TextBox Rngstate;

            public string InternalEncoderBestFitFallbackBufferGetCOMIUnknown;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void CreateFromNameFormatBadDateTimeCalendar() => stepTable = StepTableFrom(typeof(ContextPropertygetClassType), 4,
                nameof(TYPEDESCAutoLayout), nameof(etwLoggetIsNestedFamANDAssem));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class TokenLinkedTokenIsSealed
        {
            public CodeIDEBaseComponent getMutexRightsBufferWidth;

            public Eto.Forms.Dialog<bool> SoapNameCheckedForAsync;

            public Eto.Forms.TextBox InitobjMonthEnd;

            public string MultiStringCLRInstanceID;

            public string ToSinglePublisherIdentityPermissionAttribute;

            public string TrySetExceptionsetSoapOptions;

            private static void LdargaSSetURI()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class AbbreviatedMonthGenitiveNamesSoapServices
        {
            private static nint[] stepTable;

            public int MultiProducerMultiConsumerQueueDevPathValue;

            public string getSafeFileHandleHashCollisionThreshold;

            public CodeIDEBaseComponent APPXFLAGSAPPXMASKsetNumberDecimalSeparator;

            public int SerializationEventHandlersetVolumeLabel;

            public AbbreviatedMonthGenitiveNamesSoapServices(int state)
            {
                MultiProducerMultiConsumerQueueDevPathValue = state;
                SerializationEventHandlersetVolumeLabel = Environment.CurrentManagedThreadId;
            }

            // 4 and 8 both end the sequence with false; no number settles which is which (same result).
            private static void MatchDeploymentData() => stepTable = StepTable(typeof(AbbreviatedMonthGenitiveNamesSoapServices), 17,
                (2, nameof(getTaggetEntry)), (3, nameof(AttributeTypeOn)), (4, nameof(IsValueTypegetEmbedded)),
                (5, nameof(UndoEnumerateDirectories)), (6, nameof(setConfigurationFileGetSignatureFromToken)), (7, nameof(SelfReplicatinggetFactory)),
                (8, nameof(ThreadPoolEnqueueWorkMessageSmuggler)), (12, nameof(IsNewCapturePreserveSigAttribute)),
                (13, nameof(setKeyObjectWithMapTyped)), (14, nameof(RecycleCharUnknownLow)), (15, nameof(GetTextElementFinalReleaseComObject)), (16, nameof(CurrentIntoBufferGetDeclaredField)));

            public bool MoveNext() =>
                StepResult<int, CodeIDEBaseComponent, string, AbbreviatedMonthGenitiveNamesSoapServices, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<AbbreviatedMonthGenitiveNamesSoapServices, AbbreviatedMonthGenitiveNamesSoapServices, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&getParentWindowHandleDNDS, this);

            public unsafe string Current => CallStep(&setControlEvidenceMyDocuments, this);

            unsafe object IEnumerator.Current => CallStep(&SetCheckSumgetIsContainer, this);

            public unsafe void Reset() => CallStep(&GetDocumentsCMSSECTIONIDCOUNTERSETSECTION);

            public unsafe void Dispose() => CallStep(&INVOCATIONFLAGSISCTORSignData, this);
        }
    }
}
