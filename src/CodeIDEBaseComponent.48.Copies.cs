using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.48.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept LambdaCache.
        private sealed partial class ArgumentInvalidOffLenContextAttributes
        {
            public static ArgumentInvalidOffLenContextAttributes MessageEndAsyncResult;
        }

        // The kept MenuClosure: its three steps are the kept one's reset, options and copy-path
        // steps, pointed at the same members.
        private sealed partial class CreateFilegetJustification
        {
            public CodeIDEBaseComponent ClaimsPlus;

            public string ToTypeLoadFrom;

            private static void MuiResourceTypeIdIntEntryFieldIdARM()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class FUNCSTATICbodyWithEverything
        {
            public CreateFilegetJustification WdiContextSerializationName;

            public GhostWriter.Ide.IdeEntry OwnerThreadIDSetLastError;

            private static void UseExistingRemoveMemoryPressure()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class OverflowExceptionBindableIterableToEnumerableAdapter
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent FirstDayAddSystemAcl;

            public int CollectFromClientContextGetTypeFromProgID;

            private static void ThreadTransferSendActivityTracker() => stepTable = StepTableFrom(typeof(OverflowExceptionBindableIterableToEnumerableAdapter), 1,
                nameof(PrivateBinPathProbeValueDependentOSMetadataSupportUrl), nameof(GetSingleArrayt), nameof(getTypeInformationEnsuresOnThrow),
                nameof(AllowOnlyFipsAlgorithmsTS));
        }

        private sealed partial class FileExistsISoapXsd
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent CausalityTracerGetSignerCertificate;

            public int pOctetStringCpobj;

            private static void StoreTransactionOperationTypeArrayTypeMismatchException() => stepTable = StepTableFrom(typeof(FileExistsISoapXsd), 1,
                nameof(OemMinusValueTypeFixupInfo), nameof(ConsoleEventSourceActivity), nameof(HasValueDescriptionMetadataPublisher),
                nameof(SpecialNameAttributeSignature));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class DaylightDeltasetNext
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent TreatControlCAsInputgetCanWrite;

            public Action AsyncWorkItemReserveProcessor;

            public FileSystemEventHandler IEnumIDENTITYATTRIBUTEgetCultureInfo;

            // The numbers of the change handler's two steps are in no step.
            private static void UnsafeLoadFromIDENTITYATTRIBUTE() => stepTable = StepTableFrom(typeof(DaylightDeltasetNext), 6,
                nameof(EventDispatcherTokenVirtualizationEnabled), nameof(GetAssemblyIdentitySafeDirectories), nameof(EXCEPINFOIReference));

            public void WorkItemTransportHeaders() => RunSteps<GH_DocumentEditor, Action, DaylightDeltasetNext>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class IsOutputRedirectedTokenSessionReference
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> GetPublicKeyResourceLocation;

            public Eto.Forms.TextBox getMethodHandleAllowWhiteSpaces;

            public string ContainsNonCodeAccessPermissionsInsufficientMemoryException;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void FieldOnTypeBuilderInstantiationLUID() => stepTable = StepTableFrom(typeof(IsOutputRedirectedTokenSessionReference), 4,
                nameof(SecureStringASSEMBLYFLAGSTOKENMASK), nameof(setPreviousApplicationIdentityParentWindowHandle));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class DXNNDSInterfaceMarshaler
        {
            public CodeIDEBaseComponent TaskStatusCurrencyWrapper;

            public Eto.Forms.Dialog<bool> IsolationInteropCriticalHandle;

            public Eto.Forms.TextBox getIsLiteralGetFieldDefProps;

            public string LeftToRightIsolateConfigId;

            public string AssemblyReferenceDependentAssemblyHashAlgorithmTask;

            public string getThreadContextChangederr;

            private static void OSDescriptionOpaqueLength()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class setDetailLicenseFileValue
        {
            private static nint[] stepTable;

            public int RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT;

            public string BleMRMDictionary;

            public CodeIDEBaseComponent NlsVersionInfoExGlobalResourceContextBestFitCultureInfo;

            public int AssemblyDelaySignAttributeSetAll;

            public setDetailLicenseFileValue(int state)
            {
                RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT = state;
                AssemblyDelaySignAttributeSetAll = Environment.CurrentManagedThreadId;
            }

            // 4 and 8 both end the sequence with false; no number settles which is which (same result).
            private static void AllButOverflowEpsilon() => stepTable = StepTable(typeof(setDetailLicenseFileValue), 17,
                (2, nameof(FormatPtrgetUrl)), (3, nameof(OperationCanceledExceptionMessageData)), (4, nameof(ObjectEndDefaultInterfaceAttribute)),
                (5, nameof(ResourceSetFRestricted)), (6, nameof(getIdentityGetEndComSlot)), (7, nameof(OperationsStripAfterObfuscation)),
                (8, nameof(InvariantCulturegetResourceLocation)), (12, nameof(CompletionNotificationResourceManagerCaseInsensitiveResourceStreamLookupFailed)),
                (13, nameof(tLoadContext)), (14, nameof(SetCachePathDefaultEncoder)), (15, nameof(MCMDictionarygetMetadataToken)), (16, nameof(SafeWaitHandleLdcIM)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, string, setDetailLicenseFileValue, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<setDetailLicenseFileValue, setDetailLicenseFileValue, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&CleanupUnusedObjectsInCurrentContextAssertion, this);

            public unsafe string Current => CallStep(&DependencyAttributeSignal, this);

            unsafe object IEnumerator.Current => CallStep(&KeyNamemsystemTimeZones, this);

            public unsafe void Reset() => CallStep(&ArraySingleObjectContainedInManifestFile);

            public unsafe void Dispose() => CallStep(&GetOutArgNameImageFileMachine, this);
        }
    }
}
