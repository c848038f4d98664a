using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent_SkipCall.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs, .5.26.cs, .6.15.cs and
    // .7.15.cs) that no file holds, as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ComponentUndoAction).
        private sealed partial class LockRecursionExceptionSetHandleAsInvalid
        {
            public LockRecursionExceptionSetHandleAsInvalid(Guid objectId)
                : base(objectId)
            {
            }

            private static void DisallowCodeDownloadValueRemotingConfigHandler()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&FileEntryFieldIdgetOpen);

            public override unsafe bool ExpiresDisplay => CallStep(&IsValidTargetTypeIsAnonymous);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&typeNameISTOREENUMASSEMBLIESFLAGS, this, doc, obj);
        }

        // The kept CachedLambdas: its one instance.
        private sealed partial class MetadataSectionManifestFlagsGetRuntimeBaseDefinition
        {
            public static MetadataSectionManifestFlagsGetRuntimeBaseDefinition SetShadowCopyPathSizeof;
        }

        // The kept ParamMatchClosure of the parameter update: a parameter of the declared type and name.
        private sealed partial class TimeZoneInformationReflectionOnlyLoad
        {
            private static nint[] stepTable;

            public Type TimeSpanRawInfoNormalize;

            public ParamInfo CastBinaryAssembly;

            // The check names 2 (same type: compare names) and 3 (false); its own number is in no step (0).
            private static void ModeHZAllowTrailingSign() => stepTable = StepTableFrom(typeof(TimeZoneInformationReflectionOnlyLoad), 2,
                nameof(GetUserStoreForDomainGetFullPath), nameof(TimeSpanStandardStylesCipherMode));
        }

        // The kept ParamIndexClosure.
        private sealed partial class NotCurrentlyProcessingAssemblyRef
        {
            public List<IGH_Param> IsUdtReturnCoClassAttribute;

            private static void MscorlibDictionaryValueCollectionDebugViewgetIsEnabled()
            {
            }
        }

        // The kept ParamMatchClosure.
        private sealed partial class getPayloadNamesHebrewNumber
        {
            public IGH_Param CursorTopXmlStringToSecurityObject;

            private static void setLeaseTimeDynamicPartitionerForIList()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool setSerializationFormatterIAsyncStateMachine(IGH_Param candidate) =>
                CallStep(&IsSubclassOfSynchronizedClientContextSink, candidate, this);
        }

        // An editor item's click (the kept IdeMenuItemClosure): its step pointed at the kept members.
        private sealed partial class IConvertibleSyncStack
        {
            public CodeIDEBaseComponent IsPrimitiveDriveType;

            public GhostWriter.Ide.IdeEntry SynchronizedServerContextSinkDefaultKeySet;

            private static void SymDocumentTypegetCustomAttributes()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class getChannelDataAsymmetricAlgorithm
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEResourceManager;

            public int OffsetHighCodeGroupStack;

            private static void setLargeObjectHeapCompactionModeMaxTraceSetInfoClass() => stepTable = StepTableFrom(typeof(getChannelDataAsymmetricAlgorithm), 1,
                nameof(LogLevelEnumerateFileSystemEntries), nameof(BestFitMappingAttributeGetDelegateForFunctionPointer), nameof(TargetSiteProfileSingleProcess),
                nameof(DefaultStringResourceTypeCode));
        }

        private sealed partial class EndThreadAffinityVTCARRAY
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent getWindowWidthDWord;

            public int StopListeningsetWindowLeft;

            private static void workQueueToEventKeywords() => stepTable = StepTableFrom(typeof(EndThreadAffinityVTCARRAY), 1,
                nameof(UserApplicationTrustsRemoveAce), nameof(DispatchExceptionEVENTACTIVITYCTRLCREATEID), nameof(DoNotAddrOfCspParentWindowHandleRequestMinimum),
                nameof(IsStoppedgetEntryAssembly));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class getPssRijndaelManaged
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent actionIndexsetSerializationFormatter;

            public Action PROCESSORIDARRAYCodeAccessSecurityAttribute;

            public FileSystemEventHandler FUNCPUREVIRTUALAddArgument;

            // The numbers of the change handler's two steps are in no step.
            private static void DataCollectionStartWhitespace() => stepTable = StepTableFrom(typeof(getPssRijndaelManaged), 6,
                nameof(GetTargetEventSourceActivity), nameof(IsInitOnlyCausalitySynchronousWork), nameof(ProviderNameSortedListDebugView));

            public void AddKeywordsetRefusedSet() => RunSteps<GH_DocumentEditor, Action, getPssRijndaelManaged>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class SoapOptionsStringWriter
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> StrongNameHelpersTokenDeviceClaimAttributes;

            public Eto.Forms.TextBox getIsRelativeFileUrlgetDeploymentId;

            public string DivideTokenListCount;

            // The key handler: its check names 4 (Escape) and 5 (other keys), but no step number
            // settles which of the two key steps (one accepts, one ignores the key) stands at 4, nor
            // the check's own number, so all entries stay 0.
            private static void UNICODESTRINGInTypeCustomCountFlag() => stepTable = StepTable(typeof(SoapOptionsStringWriter), 6);
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class VarianceMaskStringToken
        {
            public Eto.Forms.Dialog<bool> MessageIdANSIX;

            public Eto.Forms.TextBox TAIWANIReadOnlyListToIVectorViewAdapter;

            public string TimeZoneUtcPartitioner;
        }
    }
}
