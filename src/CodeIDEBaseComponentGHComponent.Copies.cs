using System;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponentGHComponent.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class BeginCriticalRegionUseHebrewParsing
        {
            public BeginCriticalRegionUseHebrewParsing(Guid objectId)
                : base(objectId)
            {
            }

            private static void AddressOfMemberFamANDAssem()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&GACDecimal);

            public override unsafe bool ExpiresDisplay => CallStep(&getFieldNamesTokenHasRestrictions);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&UnicodeTokensGetCultureInfo, this, doc, obj);
        }

        // The kept LambdaCache.
        private sealed partial class WindowsImpersonationContextISCIIEncoding
        {
            public static WindowsImpersonationContextISCIIEncoding GetAssemblyInformationNumberGroupSeparator;
        }

        // The kept MenuClosure.
        private sealed partial class CreateSpecificCultureYearEnd
        {
            public CodeIDEBaseComponent RegistryPermissionAccessReadSingle;

            public string TypeUnionCAPTCASearcher;

            private static void ToShortTimeStringPARAMFLAGFLCID()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class EmitgetControlDomainPolicy
        {
            public CreateSpecificCultureYearEnd TargetParameterCountExceptiongetEnd;

            public GhostWriter.Ide.IdeEntry LdlocSsetPercentGroupSizes;

            private static void DeclaredMembersRegisterWithHost()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class ExternalProcessMgmtGregorianCalendarTypes
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent setAssemblyNameHandleRef;

            public int getResolverDefaultPort;

            private static void setApartmentStateGetCertHash() => stepTable = StepTableFrom(typeof(ExternalProcessMgmtGregorianCalendarTypes), 1,
                nameof(getActivationContextprocessorCount), nameof(GetKeyAlgorithmParametersgetWebName), nameof(HeaderfVersioned),
                nameof(getFieldHandleTYPEFLAGFLICENSED));
        }

        private sealed partial class ExtensibleClassFactoryNotInProgress
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent EditAndContinueHelperMetadataSectionSchemaVersion;

            public int MemberInfoCacheTimeSpan;

            private static void removeReflectionOnlyNamespaceResolvegetTypeName() => stepTable = StepTableFrom(typeof(ExtensibleClassFactoryNotInProgress), 1,
                nameof(setEffectiveKeySizegetException), nameof(GreaterThanResourceManagerCultureFoundInConfigFile), nameof(ContextPropertygetDynamicDirectory),
                nameof(SpecialFoldercallback));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class UIntPtrHOSTED
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent InlineTypeVariantBool;

            public Action getURIIsEmpty;

            public FileSystemEventHandler GetComInterfaceForObjectStsfld;

            // The numbers of the change handler's two steps are in no step.
            private static void ShortInlineVarAngle() => stepTable = StepTableFrom(typeof(UIntPtrHOSTED), 6,
                nameof(getCompoundAceTypeCategoryMembershipDataEntryFieldId), nameof(getAlgorithmTypeFlushAsyncInternald), nameof(FreeBufferStillTooYoungFallback));

            public void TimeSpanParseLocalDataStoreHolder() => RunSteps<GH_DocumentEditor, Action, UIntPtrHOSTED>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class CerHashtablegetIsAllocated
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> AllocationExceededSetEntryPoint;

            public Eto.Forms.TextBox ResolveFieldStartup;

            public string FieldputCodebase;

            // The key check names 4 (Escape) and 5 (other keys); its own number is in no step (0).
            private static void PathSeparatorTrySteal() => stepTable = StepTableFrom(typeof(CerHashtablegetIsAllocated), 4,
                nameof(FullyQualifiedNamegetCustomErrorsMode), nameof(SoapQNameIBindableIterator));
        }

        // The kept PathDialogClosure; it has no static constructor, and nothing runs its steps.
        private sealed partial class ViewAccessControlDarkRed
        {
            public CodeIDEBaseComponent DarkMagentaUnsafeInterfaces;

            public Eto.Forms.TextBox ChannelDataStoreTaskWait;

            public string PrivateBinPathValueXmlStringToSecurityObject;
        }
    }
}
