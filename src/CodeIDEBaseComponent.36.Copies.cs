using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.36.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class outIndexEffectiveKeySize
        {
            public outIndexEffectiveKeySize(Guid objectId)
                : base(objectId)
            {
            }

            private static void ExpiredAddressField()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&ISTOREENUMFILESFLAGINCLUDEMISSINGFILESMachineAccount);

            public override unsafe bool ExpiresDisplay => CallStep(&DTDSubsetConsoleKey);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&SerializedStreamHeaderIEnumSTORECATEGORYSUBCATEGORY, this, doc, obj);
        }

        // The kept LambdaCache.
        private sealed partial class QueueUserWorkItemOff
        {
            public static QueueUserWorkItemOff InlineMethodgetActor;
        }

        // The kept MenuClosure (its options step pointed at the kept one's member).
        private sealed partial class getProduceLegacyHmacValuesCHINESELUNISOLAR
        {
            public CodeIDEBaseComponent FileHashElementsIEnumSTORECATEGORY;

            public string ImageFileMachineCOREENDOFSTREAM;

            private static void PurgeAuditRulesEndCriticalRegion()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class ScrollLockOnGetProperty
        {
            public getProduceLegacyHmacValuesCHINESELUNISOLAR ISymbolDocumentGetMethodImplementationFlags;

            public GhostWriter.Ide.IdeEntry ThreadPoolWaitOrTimerCallbackTimeZone;

            private static void cPropertiesToTestAllocateNamedDataSlot()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class CustomErrorsModeEnumObjectParam
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent SealedPOLICYSETAUDITREQUIREMENTS;

            public int ResourceSetMessage;

            private static void ConstructionLevelActivatorMarshalDirectiveException() => stepTable = StepTableFrom(typeof(CustomErrorsModeEnumObjectParam), 1,
                nameof(WinWindowsPersistKeySet), nameof(ObjectHolderTXN), nameof(ExtensionTargetInvocationException), nameof(GetKeyAlgorithmParametersStringDXNDS));
        }

        private sealed partial class VARCONSTSetUserEntryPoint
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent IAsyncResultHasFieldRVA;

            public int GetTransparentProxygetIsThreadPoolThread;

            private static void LinuxFUiDefault() => stepTable = StepTableFrom(typeof(VARCONSTSetUserEntryPoint), 1,
                nameof(ReadOnlygetStackTrace), nameof(LdindIMapAssembly), nameof(MemberAccessExceptionGregorianCalendarTypes), nameof(AsReadOnlyMultiSeparate));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class grfModegetMaxCharCount
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent EmptySetInvalidHebrewNumber;

            public Action CrossAppDomainSinkOpenWrite;

            public FileSystemEventHandler RuntimeTypeCacheSoapYearMonth;

            // The numbers of the change handler's two steps are in no step.
            private static void UserNameSpacegetIsEnum() => stepTable = StepTableFrom(typeof(grfModegetMaxCharCount), 6,
                nameof(MemberAccessExceptionReadBlockAsync), nameof(DefineEnumMayCorruptAppDomain), nameof(ScopeActionIsGlobalTypeDefToken));

            public void setPublicKeyFRestricted() => RunSteps<GH_DocumentEditor, Action, grfModegetMaxCharCount>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class DateTimeTokenComEventsInfo
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> methodNamegetAllowOnlyFipsAlgorithms;

            public Eto.Forms.TextBox getIsAllocatedgetPosition;

            public string GetOutArgNameSingleProducerSingleConsumerQueueDebugView;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void CspProviderFlagsReleaseFuncDesc() => stepTable = StepTableFrom(typeof(DateTimeTokenComEventsInfo), 4,
                nameof(ObjectHandleTuesday), nameof(UniongetPkcs));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class TimeUmAlQuraCalendar
        {
            public CodeIDEBaseComponent IReferenceIdentityIsNotPublic;

            public Eto.Forms.Dialog<bool> BinaryFormattergetIsReady;

            public Eto.Forms.TextBox VisibleToAllHostsResourceExposureLevel;

            public string StoreTransactionDataExecuteCodeWithGuaranteedCleanup;

            public string SEPYearSuffIsCanceled;

            public string COMServerThreadingModelAllocCoTaskMem;

            private static void IsReEntrantLUIDANDATTRIBUTES()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class TextElementEnumeratorgetIsTypeDef
        {
            private static nint[] stepTable;

            public int SoapActionDeclaredOnly;

            public string BltBackupOperator;

            public CodeIDEBaseComponent ActivatorLevelRegionInfo;

            public int ConstructorCreateFile;

            public TextElementEnumeratorgetIsTypeDef(int state)
            {
                SoapActionDeclaredOnly = state;
                ConstructorCreateFile = Environment.CurrentManagedThreadId;
            }

            // 4 and 8 both end the sequence with false; no number settles which is which (same result).
            private static void NumberDateWordToken() => stepTable = StepTable(typeof(TextElementEnumeratorgetIsTypeDef), 17,
                (2, nameof(WriteTosetKeepAlive)), (3, nameof(TicksPerSecondGetDirectories)), (4, nameof(ForegroundGreenHasRelatedActivityID)),
                (5, nameof(TaskFactorysetEventHandleIntPtr)), (6, nameof(ILegacyEvidenceAdapterHostCanGenerate)), (7, nameof(FlushAsyncPanic)),
                (8, nameof(GetEndComSlotOleAutBinder)), (12, nameof(getPreviousValueWindowsImpersonationContext)),
                (13, nameof(getLongTimePatternSaveCompleted)), (14, nameof(PARAMFLAGFLCIDPayloadNames)), (15, nameof(wCodeOperationStarted)), (16, nameof(SecureStringToCoTaskMemUnicodeIStackWalk)));

            public bool MoveNext() =>
                StepResult<int, CodeIDEBaseComponent, string, TextElementEnumeratorgetIsTypeDef, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<TextElementEnumeratorgetIsTypeDef, TextElementEnumeratorgetIsTypeDef, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&PrecannedResourceMemberListType, this);

            public unsafe string Current => CallStep(&ThreadPoolGlobalssetAction, this);

            unsafe object IEnumerator.Current => CallStep(&BeqSetMethodBody, this);

            public unsafe void Reset() => CallStep(&TryStartNoGCRegionHasProperties);

            public unsafe void Dispose() => CallStep(&setCultureNameExceptionObject, this);
        }
    }
}
