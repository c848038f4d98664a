using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.39.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class RuntimeTypeCacheSetLastAccessTime
        {
            public RuntimeTypeCacheSetLastAccessTime(Guid objectId)
                : base(objectId)
            {
            }

            private static void ParentFieldOpCode()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&TrueResult);

            public override unsafe bool ExpiresDisplay => CallStep(&TrueResultSecond);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) => CallStep(&UndoObject, this, doc, obj);
        }

        // The kept LambdaCache.
        private sealed partial class RoundtripKindNameInvalid
        {
            public static RoundtripKindNameInvalid IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSPathInternal;
        }

        // The kept MenuClosure (its options step pointed at the kept one's member).
        private sealed partial class ExceptionObjectByRef
        {
            public CodeIDEBaseComponent InvalidOperationCannotRemoveFromStackOrQueueCurrency;

            public string GetSubKeyNamesGetPackagePropertyFlags;

            private static void GetMachineStoreForDomaingetArrayValue()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class bodyWithLocalgetCurrentDomain
        {
            public ExceptionObjectByRef NotSupportedReadOnlyCollectionObjRefSurrogate;

            public GhostWriter.Ide.IdeEntry getDeniedPermissionsTypeNAssembly;

            private static void TextWriterSeed()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class SoapMonthKeyValuePairTypeInfo
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent RemotingExceptiongetCanReuseTransform;

            public int AvailableFreeSpacegetIsMemberRef;

            private static void IActivatorWrapIUnknownWithComObject() => stepTable = StepTableFrom(typeof(SoapMonthKeyValuePairTypeInfo), 1,
                nameof(WaitForQuiet), nameof(CheckBusy), nameof(End), nameof(InvokeOnEditor));
        }

        private sealed partial class ICategoryMembershipDataEntryGetNativeOffset
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent dwTickCountDeadlineExceptionObject;

            public int SIDANDATTRIBUTESLaunch;

            private static void WindowClassfVersionedIFormatterConverter() => stepTable = StepTableFrom(typeof(ICategoryMembershipDataEntryGetNativeOffset), 1,
                nameof(WaitForQuiet), nameof(CheckBusy), nameof(End), nameof(InvokeOnEditor));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class PrevStackKeyedHashAlgorithm
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent ICustomDebuggerNotificationTryCode;

            public Action HStringWriteExtendedAttributes;

            public FileSystemEventHandler ReturnEventSinkHelperWriter;

            // The numbers of the change handler's two steps are in no step.
            private static void LdelemRefAddArray() => stepTable = StepTableFrom(typeof(PrevStackKeyedHashAlgorithm), 6,
                nameof(PrepareInvoke), nameof(InvokeOnEditor), nameof(InvokeDirect));

            public void DebuggerDisplayAttributeRijndael() =>
                RunSteps<GH_DocumentEditor, Action, PrevStackKeyedHashAlgorithm>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class getIndexCurrentEra
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> MustFlushCurrentPrincipal;

            public Eto.Forms.TextBox ToFourDigitYearGetTypeLibLcid;

            public string LeaseStateNotYetChecked;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void CountrygetStackTrace() => stepTable = StepTableFrom(typeof(getIndexCurrentEra), 4, nameof(AcceptOnKey), nameof(KeyEnd));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class getConsumptionScopeOwnerThreadID
        {
            public CodeIDEBaseComponent IEqualityComparergetMonthDayPattern;

            public Eto.Forms.Dialog<bool> getWindowsIdentityReadChars;

            public Eto.Forms.TextBox ReflectionOnlyCommonProgramFiles;

            public string getInArgCountgetSource;

            public string TokenPrivilegesHasCurrent;

            public string getModuleHandleUTFEncoder;

            private static void ConsoleCancelEventHandlerLdindR()
            {
            }
        }

        // The kept ScriptFileEnumerable.
        private sealed partial class FixupHolderSetAll
        {
            private static nint[] stepTable;

            public int opEqualityForced;

            public string CerHashtableProxySid;

            public CodeIDEBaseComponent HashAlgorithmTimeout;

            public int EnumParamsHasSameRules;

            public FixupHolderSetAll(int state)
            {
                opEqualityForced = state;
                EnumParamsHasSameRules = Environment.CurrentManagedThreadId;
            }

            // 4 and 8 both end the sequence with false; no number settles which is which (same result).
            private static void TransformerUseUserOverride() => stepTable = StepTable(typeof(FixupHolderSetAll), 17,
                (2, nameof(MoveNextBegin)), (3, nameof(MoveNextCheckState)), (4, nameof(MoveNextFalse)),
                (5, nameof(MoveNextLocate)), (6, nameof(MoveNextYield)), (7, nameof(MoveNextFinish)),
                (8, nameof(MoveNextDone)), (12, nameof(GetEnumeratorCheckState)),
                (13, nameof(GetEnumeratorCheckThread)), (14, nameof(GetEnumeratorReuse)), (15, nameof(GetEnumeratorClone)), (16, nameof(GetEnumeratorReturn)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, string, FixupHolderSetAll, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<FixupHolderSetAll, FixupHolderSetAll, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&GetNonGenericEnumerator, this);

            public unsafe string Current => CallStep(&GetCurrent, this);

            unsafe object IEnumerator.Current => CallStep(&GetCurrentObject, this);

            public unsafe void Reset() => CallStep(&ResetIterator);

            public unsafe void Dispose() => CallStep(&DisposeIterator, this);
        }
    }
}
