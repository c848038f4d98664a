using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.42.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept LambdaCache.
        private sealed partial class ParallelForReplicaTaskSuspended
        {
            public static ParallelForReplicaTaskSuspended mownedCustomAttributeEncoding;
        }

        // The kept MenuClosure: its one step is the kept one's options step, pointed at the same
        // member (this copy holds no reset or copy-path step).
        private sealed partial class getCanSeekgetFullTrustAssemblies
        {
            public CodeIDEBaseComponent TargetTypeAssemblysetAbbreviatedMonthNames;

            public string ITracingStatusChangedEventArgsTEraToken;

            private static void getIsMetricGetOrderablePartitions()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class KeyNameFReplaceable
        {
            public getCanSeekgetFullTrustAssemblies IsValidAttributeNamesetCancel;

            public GhostWriter.Ide.IdeEntry DescriptionDataCheckedOverloaded;

            private static void ICloneablegetTryOffset()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class AddAttributeToChar
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent getSizeDefinedTypes;

            public int ExportablegetTryLength;

            private static void NoKeyAccessRuleFactory() => stepTable = StepTableFrom(typeof(AddAttributeToChar), 1,
                nameof(AllFilesgetIntegerIds), nameof(ModuleBuilderGetDateTime), nameof(XmlNsForClrTypeWithAssemblyFormCDisallowUnassigned), nameof(MyVideosComparison));
        }

        private sealed partial class getPercentPositivePatternRequestOptional
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent CpobjDefaultEncoder;

            public int getAssemblyFlagsUniversalSortableDateTimePattern;

            private static void getMonitoringSurvivedProcessMemorySizeMSIL() => stepTable = StepTableFrom(typeof(getPercentPositivePatternRequestOptional), 1,
                nameof(MetadataForStringProvideAppDomainEvidence), nameof(OriginSchemePutDispProperty), nameof(CharsDoNotVerify), nameof(LdindRefArgumentWithParameter));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class innerTaskTemplate
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent StindIgetWrappedObject;

            public Action StringSplitOptionsStubHelpers;

            public FileSystemEventHandler getHandleRequires;

            // The numbers of the change handler's two steps are in no step.
            private static void BeforeFieldInitAsyncReplySink() => stepTable = StepTableFrom(typeof(innerTaskTemplate), 6,
                nameof(StelemGacMembershipCondition), nameof(SponsorshipTimeoutgetCurrentId), nameof(WdiDiagnosticIHashElementEntry));

            public void VTUSERDEFINEDGetVersion() => RunSteps<GH_DocumentEditor, Action, innerTaskTemplate>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class SponsorStateInfoCorrelationHint
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> GetKeyAlgorithmIsCaseInsensitive;

            public Eto.Forms.TextBox ReadCharAssemblyRequestEntry;

            public string KeyAlgorithmsetSystemAcl;

            // The key handler: its check names 4 (Escape) and 5 (other keys), but no step number
            // settles which of the two key steps (one accepts, one returns) stands at 4, nor the
            // check's own number, so all entries stay 0.
            private static void WindowsUserClaimGetConsoleFallbackUICulture() => stepTable = StepTable(typeof(SponsorStateInfoCorrelationHint), 6);
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class sharedPStateFlagsDefaultContext
        {
            public CodeIDEBaseComponent GetManycbSizeInstance;

            public Eto.Forms.Dialog<bool> GetRuntimeMethodMayCorruptInstance;

            public Eto.Forms.TextBox TokenInformationClassUserData;

            public string TRACEENABLEINFOWdiContext;

            public string RegisterForFullGCNotificationgetHasDefaultValue;

            public string SafeArrayRankMismatchExceptionCHINESELUNISOLAR;

            private static void SetSecurityDescriptorSddlFormgetIsVirtual()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class LUNARETOKORInAttribute
        {
            private static nint[] stepTable;

            public int mretValWindowsDeviceClaim;

            public string TargetSiteGetConsoleFallbackUICulture;

            public CodeIDEBaseComponent ActivityIdReadOnlyDictionaryKeyCollection;

            public int InsertAtThreadStateException;

            public LUNARETOKORInAttribute(int state)
            {
                mretValWindowsDeviceClaim = state;
                InsertAtThreadStateException = Environment.CurrentManagedThreadId;
            }

            // 4 and 8 both end the sequence with false; no number settles which is which (same result).
            private static void SetFieldInvocationList() => stepTable = StepTable(typeof(LUNARETOKORInAttribute), 17,
                (2, nameof(IsErrorRedirectedThrowExceptionForHR)), (3, nameof(MaximumAllowedAtNmToken)), (4, nameof(OnlyOnFaultedInvalidHebrewNumber)),
                (5, nameof(ReAllocHGlobalSetEntryPoint)), (6, nameof(ReserveProcessorFullTrust)), (7, nameof(ArmCountedUtfString)),
                (8, nameof(FileStreamReadWriteTaskBaseName)), (12, nameof(RandomizedStringEqualityComparergetPkcs)),
                (13, nameof(SequentialDXMNN)), (14, nameof(DeltaAsyncReplySink)), (15, nameof(HasLookedForOverridesetCachePath)), (16, nameof(setEnvoyInfoOriginPort)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, string, LUNARETOKORInAttribute, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<LUNARETOKORInAttribute, LUNARETOKORInAttribute, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&getIsExceptionalGetLastWriteTimeUtc, this);

            public unsafe string Current => CallStep(&getOaepHashAlgorithmSupportsLastError, this);

            unsafe object IEnumerator.Current => CallStep(&PARSEDISPLAYNAMEGetFullPath, this);

            public unsafe void Reset() => CallStep(&StoreOperationMetadataPropertyThreeLetterISOLanguageName);

            public unsafe void Dispose() => CallStep(&GetChannelKeywordIsFieldDef, this);
        }
    }
}
