using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using GhostWriter.Packages;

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

            public unsafe void ImpersonationLevelMediaPlay()
            {
                int next = 6, exitKind, exitTarget = 0;
                GH_DocumentEditor editor = null;
                Action action = null;
                do
                {
                    exitKind = -1;
                    ((delegate*<ref int, ref int, ref int, ref GH_DocumentEditor, ref Action, BadSignatureWmiGuidObject, void>)StepFlow.At(stepTable, next))(ref next, ref exitKind, ref exitTarget, ref editor, ref action, this);
                }
                while (exitKind != 0);
            }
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

            public unsafe bool MoveNext()
            {
                int next = 2, exitKind, resumeAt = 0, savedState = 0;
                CodeIDEBaseComponent component = null;
                string path = null;
                bool result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref int, ref CodeIDEBaseComponent, ref string, CompactOnceMethodCall, bool>)StepFlow.At(stepTable, next))(
                        ref next, ref exitKind, ref resumeAt, ref savedState, ref component, ref path, this);
                }
                while (exitKind != 0);
                return result;
            }

            public unsafe IEnumerator<string> GetEnumerator()
            {
                int next = 12, exitKind, resumeAt = 0;
                CompactOnceMethodCall created = null;
                IEnumerator<string> result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref CompactOnceMethodCall, CompactOnceMethodCall, IEnumerator<string>>)StepFlow.At(stepTable, next))(
                        ref next, ref exitKind, ref resumeAt, ref created, this);
                }
                while (exitKind != 0);
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                return WinRightToLeft(ref next, ref exitKind, ref resumeAt, this);
            }

            public string Current
            {
                get
                {
                    int next = 0, exitKind = -1, resumeAt = 0;
                    return BaseStreamPrepareForExecution(ref next, ref exitKind, ref resumeAt, this);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    int next = 0, exitKind = -1, resumeAt = 0;
                    return SafeCertContextHandleKeyContainerPermission(ref next, ref exitKind, ref resumeAt, this);
                }
            }

            public void Reset()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                VersionResultSystemAclProtected(ref next, ref exitKind, ref resumeAt);
            }

            public void Dispose()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                UnloadDSA(ref next, ref exitKind, ref resumeAt, this);
            }
        }
    }
}
