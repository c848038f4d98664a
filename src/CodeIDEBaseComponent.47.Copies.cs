using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.47.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept LambdaCache.
        sealed partial class LastAccessTimeGenericRead
        {
            public static LastAccessTimeGenericRead FloorReAllocCoTaskMem;
        }

        // The kept MenuClosure: its three steps are the kept one's options, reset and copy-path
        // steps, pointed at the same members.
        sealed partial class StopRequestedSetupInformation
        {
            public CodeIDEBaseComponent BeqSGetHour;

            public string getCancelBinaryCompatibility;

            private static void getHasElementTypeFromEventKeywords()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        sealed partial class BaseChannelObjectWithPropertiesConvRUn
        {
            public StopRequestedSetupInformation ByValTStrgetReflectionOnly;

            public GhostWriter.Ide.IdeEntry getViewFirstFourDayWeek;

            private static void IIdentityEvidenceBase()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        sealed partial class AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent ConsoleSpecialKeyFilter;

            public int DependentAssemblygetIsFlowSuppressed;

            private static void ClsidCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL() => stepTable = StepTableFrom(typeof(AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment), 1,
                nameof(DelayAndCheckLatest), nameof(CheckDisabled), nameof(Finish), nameof(InvokeRefreshOnCanvas));
        }

        sealed partial class IsNestedFamORAssemHS
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent IsPersistentsetXmlNamespace;

            public int IntegerIdssetPathDiscovery;

            private static void ComRedirectionProxyBootstrapConext() => stepTable = StepTableFrom(typeof(IsNestedFamORAssemHS), 1,
                nameof(DelayAndCheckLatest), nameof(CheckDisabled), nameof(Finish), nameof(InvokeRenameOnCanvas));
        }

        // The kept SettingsWatchClosure.
        sealed partial class WinBuiltinTerminalServerLicenseServersSidcParamsOpt
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent LetterNumberGetDeclaredMethodsd;

            public Action XmlTypeNameAccessAllowed;

            public FileSystemEventHandler FromResultGetRawCertData;

            // The numbers of the change handler's two steps are in no step.
            private static void getAsErrorgetChars() => stepTable = StepTableFrom(typeof(WinBuiltinTerminalServerLicenseServersSidcParamsOpt), 6,
                nameof(PrepareDebugPrint), nameof(InvokeDebugPrint), nameof(RunDebugPrint));

            public void MatchNumberDelegateIRuntimeFieldInfo() =>
                RunSteps<GH_DocumentEditor, Action, WinBuiltinTerminalServerLicenseServersSidcParamsOpt>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        sealed partial class MonthDayPatternSiteString
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> DXMNNNode;

            public Eto.Forms.TextBox ValidOnsetInherited;

            public string ModuleResolveEventHandlerINVOCATIONFLAGSNOCTORINVOKE;

            // The key check names 4 (the key it accepts on) and 5 (other keys); its own number is in no step
            // (0).
            private static void internalOptionsForReplicasDefineGlobalVariable() => stepTable = StepTableFrom(typeof(MonthDayPatternSiteString), 4,
                nameof(ConfirmInputFromKey), nameof(FinishKey));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        sealed partial class haveWrittenPreamblegetCustomAttributeType
        {
            public CodeIDEBaseComponent setIgnorePersistedDecisionPROCESSORIDARRAY;

            public Eto.Forms.Dialog<bool> GetHandleGetPublicKeyToken;

            public Eto.Forms.TextBox FormatLiteralsgetDateTime;

            public string WinRTClassActivatorAddOpcode;

            public string DestroyScoutInternalArrayTypeE;

            public string UtfJsonSetMethod;

            private static void GetRuntimeMethodnext()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class ReadStringPathSeparator
        {
            private static nint[] stepTable;

            public int IEqualityComparergetBindingRedirects;

            public string getRequestingAssemblyGetSingleArray;

            public CodeIDEBaseComponent IClientResponseChannelSinkStackDoubleTypeInfo;

            public int ManagedMaskUrlIdentityPermission;

            public ReadStringPathSeparator(int state)
            {
                IEqualityComparergetBindingRedirects = state;
                ManagedMaskUrlIdentityPermission = Environment.CurrentManagedThreadId;
            }

            // MoveNext is 2 to 8, GetEnumerator 12 to 16 (each starts at the one number of its
            // range that no step names); the one-step members stand outside. 4 and 8 both end the
            // sequence with false; the numbers settle only that 8 follows a missing file,
            // not which of the two is 8, and it changes no result.
            private static void InterfaceMethodsObjectComparer() => stepTable = StepTable(typeof(ReadStringPathSeparator), 17,
                (2, nameof(LoadState)), (3, nameof(CheckResumed)), (4, nameof(ReturnFalse)),
                (5, nameof(CheckScriptFile)), (6, nameof(YieldPath)), (7, nameof(FinishEnumeration)),
                (8, nameof(ReturnFalseWhenDone)), (12, nameof(CheckFresh)),
                (13, nameof(CheckOwnerThread)), (14, nameof(ReuseSelf)), (15, nameof(CreateCopy)), (16, nameof(ReturnSelf)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, string, ReadStringPathSeparator, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<ReadStringPathSeparator, ReadStringPathSeparator, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&GetNonGenericEnumerator, this);

            public unsafe string Current => CallStep(&GetCurrent, this);

            unsafe object IEnumerator.Current => CallStep(&GetCurrentObject, this);

            public unsafe void Reset() => CallStep(&ThrowUnsupported);

            public unsafe void Dispose() => CallStep(&MarkDisposed, this);
        }
    }
}
