using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.45.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file
    // holds: the fields their steps read and write, the initializers their static constructors
    // call, and the members that run their steps. Nothing runs them. As in
    // CodeIDEBaseComponent.Copies.cs, a method starts at the one number of its range that no step
    // names.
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

            // Its steps are called directly: no table.
            private static void AssemblyReferenceDependentAssemblyEntryThreadStateException()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class KOREAMetadataSectionDependentOSData
        {
            public getStripAfterObfuscationGetScopeProps TrimToSizeTYPEFLAGFLICENSED;

            public GhostWriter.Ide.IdeEntry ChannelSchemeRuntimeReflectionExtensions;

            // Its one step is called directly: no table.
            private static void NoOptimizationDataCollector()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure. Which reload each of the two runs is
        // settled by no file; the kept ReloadRenamedScript runs ReloadChangedScript, so either
        // choice gives the same result.
        private sealed partial class ParentWindowHandleUpdateTimeOut
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent RevertgetNoPrompt;

            public int CurrentgetIsSecured;

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void asyncWaiterLeftAltPressed() => stepTable = StepTable(typeof(ParentWindowHandleUpdateTimeOut), 5,
                (1, nameof(UseArchivableKeyHEBREW)), (2, nameof(ProcessorFallbackListValidgetNumberLock)),
                (3, nameof(BeginExceptionBlockManifestEtw)), (4, nameof(valueCdsSyncEtwBCLProvider)));
        }

        private sealed partial class IRegistrationServicesCreateInstance
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent HostPolicyLevelVARFLAGFDEFAULTCOLLELEM;

            public int DefineUninitializedDataIntSizedArray;

            private static void FriendlyNameDateOfBirth() => stepTable = StepTable(typeof(IRegistrationServicesCreateInstance), 5,
                (1, nameof(VersionAddedFormDDisallowUnassigned)), (2, nameof(ReleaseWriterLocksetAbbreviatedMonthGenitiveNames)),
                (3, nameof(VTDATECulture)), (4, nameof(ServerIdentityObjectGetMethodBase)));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class BadSignatureWmiGuidObject
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent PortablePdbAsBstr;

            public Action IsNaNIEnumerable;

            public FileSystemEventHandler CustomAttributeEncodingGetHRForLastWinError;

            // The notify method is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs
            // directly. The numbers of the change handler's two steps are in no step.
            private static void StackFrameHelperDigitSubstitution() => stepTable = StepTable(typeof(BadSignatureWmiGuidObject), 9,
                (6, nameof(RuntimeMethodInfoManifestFormats)), (7, nameof(ICustomMarshalerKeyLength)), (8, nameof(getSectionNameISecurableChannel)));

            public void ImpersonationLevelMediaPlay() => RunSteps<GH_DocumentEditor, Action, BadSignatureWmiGuidObject>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> FileStreamReadWriteTaskgetFile;

            public Eto.Forms.TextBox DebuggerBrowsableAttributeGetTypeLibGuidForAssembly;

            public string StructuralComparerExpired;

            // The key handler: its check names 4 (Enter) and 5 (other keys); the check's own number
            // is in no step, so it stays 0.
            private static void mownedLimitSize() => stepTable = StepTable(typeof(getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected), 6,
                (4, nameof(InterfaceImplUppercaseLetter)), (5, nameof(StoreOperationStageComponentAbortRequested)));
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

            // MoveNext is 2 to 8, GetEnumerator 12 to 16 (each starts at the one number of its
            // range that no step names); the one-step members stand outside. 4 and 8 both end the
            // sequence with false; the numbers do not settle which is which, and it changes no result.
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
