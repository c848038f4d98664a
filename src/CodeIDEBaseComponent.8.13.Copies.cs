using System;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.8.13.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class ResourceTypeManifestResourcesDependencyremoveAssemblyLoad
        {
            public ResourceTypeManifestResourcesDependencyremoveAssemblyLoad(Guid objectId)
                : base(objectId)
            {
            }

            private static void HandlerLengthTokenizerStream()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&GetFirstFlag);

            public override unsafe bool ExpiresDisplay => CallStep(&GetSecondFlag);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) => CallStep(&UndoObject, this, doc, obj);
        }

        // The kept LambdaCache.
        private sealed partial class CreateMethodBodyCheckedOneWay
        {
            public static CreateMethodBodyCheckedOneWay ProgressNotificationCommonPictures;
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class EmptyReadOnlyDictionaryInternalMemberRef
        {
            public CodeIDEBaseComponent GetArraygetMaximumAge;

            public GhostWriter.Ide.IdeEntry AddChannelRemoveAt;

            private static void AccessControlModificationSystemAudit()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class IsParamDefgetClipboard
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent getRootScopeResourceReader;

            public int wsQueuesgetOutArgCount;

            private static void LeftAltPressedObjectHolderListEnumerator() => stepTable = StepTableFrom(typeof(IsParamDefgetClipboard), 1,
                nameof(WaitForChange), nameof(CheckReady), nameof(Finish), nameof(InvokeOnEditor));
        }

        private sealed partial class IsLiteralgetAuditFlags
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent setOwnerPropertyAttributes;

            public int ICryptoTransformGetDeclaredEvent;

            private static void getRuleSetTextWriter() => stepTable = StepTableFrom(typeof(IsLiteralgetAuditFlags), 1,
                nameof(WaitForChange), nameof(CheckReady), nameof(Finish), nameof(InvokeOnEditor));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class CdfIdentityLockRecursionException
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent MinusOneTokenCapabilities;

            public Action getPublicKeyvarkind;

            public FileSystemEventHandler SecuritySkipVerificationgetMillisecond;

            // The numbers of the change handler's two steps are in no step.
            private static void getAssemblyEvidenceAssemblyReferenceSection() => stepTable = StepTableFrom(typeof(CdfIdentityLockRecursionException), 6,
                nameof(PrepareEditorAction), nameof(InvokeOnEditor), nameof(RunAction));

            public void ReadLineAsyncInternaldFullTrustAssemblies() =>
                RunSteps<GH_DocumentEditor, Action, CdfIdentityLockRecursionException>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class RegisterInteropXmlElementToPointer
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> PerMilleSymbolgetArgumentType;

            public Eto.Forms.TextBox IntArrayRedirectedGuid;

            public string CompletingServerProcessing;

            // The key check names 4 (the key it accepts on) and 5 (other keys); its own number is in no step
            // (0).
            private static void UnicodeRuntimeMethodHandle() => stepTable = StepTableFrom(typeof(RegisterInteropXmlElementToPointer), 4,
                nameof(AcceptOnKey), nameof(IgnoreKey));
        }

        // The kept PathDialogClosure; it has no static constructor, and nothing runs its steps.
        private sealed partial class AddTaskArchivable
        {
            public CodeIDEBaseComponent UnsafeOnCompletedThreeLetterISORegionName;

            public Eto.Forms.TextBox SegmentSeparatorParseFlags;

            public string BestFitUseAssemsetInputEncoding;
        }
    }
}
