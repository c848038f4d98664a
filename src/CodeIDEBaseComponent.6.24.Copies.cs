using System;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.6.24.cs (another build of the copy in
    // src/CodeIDEBaseComponent.FragmentSteps.cs, under its own names) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class setAssemblyFormatGetSize
        {
            public setAssemblyFormatGetSize(CodeIDEBaseComponent owner)
                : base(owner.InstanceGuid)
            {
            }

            private static void SyncTextReadergetApplicationTrustManager()
            {
            }

            public override unsafe bool ExpiresSolution => CallStep(&InsertRangegetMonitoringTotalAllocatedMemorySize);

            public override unsafe bool ExpiresDisplay => CallStep(&GetUnderlyingTypegetValue);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&SectionIDAlphaBool, this, doc, obj);
        }
        // The cached File.Exists delegate of the watched-files list (as in the kept list, which
        // makes it in place).
        private static class CMSSECTIONIDWINDOWCLASSSECTIONJapaneseLunisolarCalendar
        {
            public static Func<string, bool> BasicCOMServerHostFile;
        }

        // The kept LambdaCache: the one instance and the list's two delegates.
        private sealed partial class UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints
        {
            public static UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints CrossAppDomainDelegateGetDayOfMonth;

            public static Func<string, string> BindHandleBlockSize;

            public static Func<string, string> FriendAccessAllowedAttributegetTwoLetterISORegionName;

            static unsafe UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints() => CallStep(&XMLUtilSafeBSTRHandle);

            // The list's select key: no step of this copy settles it.
            public string GetTypeLibVersionForAssemblyPOLICYCREATEPRIVILEGE(string value) =>
                throw new InvalidOperationException("The select step of this copy is held by no file.");

            // The list's order key: the step that gives the value back (as the kept OrderKey).
            public unsafe string getSecurityIdentifierUnionCodeGroup(string value) => CallStep(&getStackBehaviourPushSHA, value);
        }

        // The kept MenuClosure.
        private sealed partial class CreateValueCallbackDecoderNLS
        {
            public CodeIDEBaseComponent ThreadPoolVARFLAGFSOURCE;

            // The script path that the editor items open.
            public string BinaryLengthFreeHGlobal;

            private static void TimerCallbackGetTypeFromProgID()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class CCMkeysAddMethod
        {
            public CreateValueCallbackDecoderNLS PopipoprLocalApplicationData;

            public GhostWriter.Ide.IdeEntry BinaryMethodReturnMessageGetUpperBound;

            private static void DisposeDisableEvents()
            {
            }
        }

        // The kept FileChangeClosure.
        private sealed partial class EnumFilesSystemAuditObject
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent ReturnValueInArrayZeroFreeCoTaskMemUnicode;

            public int setEndInvokeCalledMuiResourceTypeIdIntIntegerIdsSize;

            private static void AccountDomainUsersSidgetLargestWindowHeight() => stepTable = StepTableFrom(typeof(EnumFilesSystemAuditObject), 1,
                nameof(AnySchemeConstructorCall), nameof(ObjectSecurityTHAI), nameof(SelectDateTimeFormatInfo), nameof(ContextAttributesAddCustom));

            public void MarshalAsAttributegetNext() => RunSteps(stepTable, 1, this);
        }

        // The kept FileRenameClosure.
        private sealed partial class PositiveInfinityArabic
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent EnableCodeDownloadWindowsRuntimeImportAttribute;

            public int getCookiegetInArgCount;

            private static void InterfaceMethodsSetPublicKey() => stepTable = StepTableFrom(typeof(PositiveInfinityArabic), 1,
                nameof(AsyncReplySinkGC), nameof(IStateManagerTEraToken), nameof(SoapNotationChannelInfo), nameof(getInvariantCultureIgnoreCaseSmuggledObjRef));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class getCursorTopgetIsInitialized
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent ReaderWriterLockUri;

            public Action TokenLogonSidConsoleKey;

            public FileSystemEventHandler setNumberNegativePatternCancel;

            // The numbers of the change handler's two steps are in no step.
            private static void getPMDesignatorIEnumSTORECATEGORYINSTANCE() => stepTable = StepTableFrom(typeof(getCursorTopgetIsInitialized), 6,
                nameof(GrantedSetCompletionNotification), nameof(StreamingContextTryPeek), nameof(CompletionActionInvokerSecurityTreatAsSafeAttribute));

            public void MoveNextUnmanagedMarshal() => RunSteps<GH_DocumentEditor, Action, getCursorTopgetIsInitialized>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class EvidenceCollectionUnregisterDynamicProperty
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> RelatedActivityIdCriticalHandleMinusOneIsInvalid;

            public Eto.Forms.TextBox SafeCspHandleErrorReportUrl;

            public string AddResourceFileCMSUSAGEPATTERNSCOPEAPPLICATION;

            // The key check names 4 (the key) and 5 (other keys); its own number is in no step (0).
            private static void ModuleResolveEventHandlerAssert() => stepTable = StepTableFrom(typeof(EvidenceCollectionUnregisterDynamicProperty), 4,
                nameof(RunModuleConstructorBinaryTypeEnum), nameof(IsDiscretionaryAclCanonicalGetManifestResourceStream));
        }

        // The kept PathDialogClosure.
        private sealed partial class setTaskSchedulerWSTRBufferMarshaler
        {
            public Eto.Forms.Dialog<bool> GetHandleClear;

            public Eto.Forms.TextBox CommandLineFileSafeLsaLogonProcessHandle;

            public string AddResourcesetAttributes;

            public string getCompressedStackGetNextAssembly;

            public string setOpcodegetCharCapacity;

            private static void AccountDomainUsersSidgetLargestWindowHeight()
            {
            }
        }
    }
}
