using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.45.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept LambdaCache.
        private sealed partial class simpleBodySourceException
        {
            public static simpleBodySourceException BuiltinAccountOperatorsSidSafeArrayUserDefinedSubType;
        }

        // The kept MenuClosure: its three steps are the kept one's options, copy-path and reset
        // steps, pointed at the same members.
        private sealed partial class getStripAfterObfuscationGetScopeProps
        {
            public CodeIDEBaseComponent NameCacheXDQ;

            public string getIsTypeDefGetRanges;

            private static void AssemblyReferenceDependentAssemblyEntryThreadStateException()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class KOREAMetadataSectionDependentOSData
        {
            public getStripAfterObfuscationGetScopeProps TrimToSizeTYPEFLAGFLICENSED;

            public GhostWriter.Ide.IdeEntry ChannelSchemeRuntimeReflectionExtensions;

            private static void NoOptimizationDataCollector()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class ParentWindowHandleUpdateTimeOut
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent RevertgetNoPrompt;

            public int CurrentgetIsSecured;

            private static void asyncWaiterLeftAltPressed() => stepTable = StepTableFrom(typeof(ParentWindowHandleUpdateTimeOut), 1,
                nameof(UseArchivableKeyHEBREW), nameof(ProcessorFallbackListValidgetNumberLock), nameof(BeginExceptionBlockManifestEtw),
                nameof(valueCdsSyncEtwBCLProvider));
        }

        private sealed partial class IRegistrationServicesCreateInstance
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent HostPolicyLevelVARFLAGFDEFAULTCOLLELEM;

            public int DefineUninitializedDataIntSizedArray;

            private static void FriendlyNameDateOfBirth() => stepTable = StepTableFrom(typeof(IRegistrationServicesCreateInstance), 1,
                nameof(VersionAddedFormDDisallowUnassigned), nameof(ReleaseWriterLocksetAbbreviatedMonthGenitiveNames), nameof(VTDATECulture),
                nameof(ServerIdentityObjectGetMethodBase));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class BadSignatureWmiGuidObject
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent PortablePdbAsBstr;

            public Action IsNaNIEnumerable;

            public FileSystemEventHandler CustomAttributeEncodingGetHRForLastWinError;

            // The numbers of the change handler's two steps are in no step.
            private static void StackFrameHelperDigitSubstitution() => stepTable = StepTableFrom(typeof(BadSignatureWmiGuidObject), 6,
                nameof(RuntimeMethodInfoManifestFormats), nameof(ICustomMarshalerKeyLength), nameof(getSectionNameISecurableChannel));

            public void ImpersonationLevelMediaPlay() => RunSteps<GH_DocumentEditor, Action, BadSignatureWmiGuidObject>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> FileStreamReadWriteTaskgetFile;

            public Eto.Forms.TextBox DebuggerBrowsableAttributeGetTypeLibGuidForAssembly;

            public string StructuralComparerExpired;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void mownedLimitSize() => stepTable = StepTableFrom(typeof(getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected), 4,
                nameof(InterfaceImplUppercaseLetter), nameof(StoreOperationStageComponentAbortRequested));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class EvidenceUpgradeLockHolderTemporary
        {
            public CodeIDEBaseComponent InlineSigCurrencyWrapper;

            public Eto.Forms.Dialog<bool> EmptySetRecent;

            public Eto.Forms.TextBox IsAppEarlierThanWindowsPhonePanicLevel;

            public string removeModuleResolvegetBuildVersion;

            public string EUCJPEncodingsetTwoDigitYearMax;

            public string TypeTokenAsI;

            private static void getSandboxInteropInsertAt()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class CompactOnceMethodCall
        {
            private static nint[] stepTable;

            public int getSharedStateId;

            public string getNInameThreadTransferReceiveHandled;

            public CodeIDEBaseComponent AddDaysgetDeviceClaims;

            public int PARAMFLAGFOUTModeNOOP;

            public CompactOnceMethodCall(int state)
            {
                getSharedStateId = state;
                PARAMFLAGFOUTModeNOOP = Environment.CurrentManagedThreadId;
            }

            // 4 and 8 both end the sequence with false; no number settles which is which (same result).
            private static void getIsEventStateOrProvince() => stepTable = StepTable(typeof(CompactOnceMethodCall), 17,
                (2, nameof(CleanupWorkListElementCMSSECTIONENTRYIDMETADATA)), (3, nameof(setFaultActorThreadPoolWaitCallback)), (4, nameof(getBigEndianUnicodeNTAuthority)),
                (5, nameof(CustomFormatClassNodeEnumerator)), (6, nameof(PlatformNotSupportedExceptionTimeSpanResult)), (7, nameof(ToShortTimeStringLSATRANSLATEDSID)),
                (8, nameof(getNumberGroupSeparatorKeyNumber)), (12, nameof(CreateEphemeralKeyParameterType)),
                (13, nameof(pfnDeferredFillInParseFlags)), (14, nameof(PCheckSubTreeReadPermission)), (15, nameof(ChangeIdProgIdRedirectionEntryFieldId)), (16, nameof(getDeploymentProviderCodebaseMultiByte)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, string, CompactOnceMethodCall, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<CompactOnceMethodCall, CompactOnceMethodCall, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&WinRightToLeft, this);

            public unsafe string Current => CallStep(&BaseStreamPrepareForExecution, this);

            unsafe object IEnumerator.Current => CallStep(&SafeCertContextHandleKeyContainerPermission, this);

            public unsafe void Reset() => CallStep(&VersionResultSystemAclProtected);

            public unsafe void Dispose() => CallStep(&UnloadDSA, this);
        }
    }
}
