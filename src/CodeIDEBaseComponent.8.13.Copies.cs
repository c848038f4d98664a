using System;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.8.13.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file
    // holds: the fields their steps read and write, the initializers their static constructors
    // call, and the members their steps make delegates of. Nothing runs them. As in
    // CodeIDEBaseComponent.Copies.cs, a method starts at the one number of its range that no step
    // names.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class ResourceTypeManifestResourcesDependencyremoveAssemblyLoad
        {
            public ResourceTypeManifestResourcesDependencyremoveAssemblyLoad(Guid objectId)
                : base(objectId)
            {
            }

            // Its steps are called directly: no table.
            private static void HandlerLengthTokenizerStream()
            {
            }

            // Both steps return true, as both flags of the kept undo actions do, so which step
            // serves which flag does not change a result.
            public override unsafe bool ExpiresSolution => CallStep(&GetFirstFlag);

            public override unsafe bool ExpiresDisplay => CallStep(&GetSecondFlag);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) =>
                throw new InvalidOperationException("The undo step of this copy is held by no file.");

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

            // Its one step is called directly: no table.
            private static void AccessControlModificationSystemAudit()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure. Which reload each of the two runs is
        // settled by no file; the kept ReloadRenamedScript runs ReloadChangedScript, so either
        // choice gives the same result.
        private sealed partial class IsParamDefgetClipboard
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent getRootScopeResourceReader;

            public int wsQueuesgetOutArgCount;

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void LeftAltPressedObjectHolderListEnumerator() => stepTable = StepTable(typeof(IsParamDefgetClipboard), 5,
                (1, nameof(WaitForChange)), (2, nameof(CheckReady)), (3, nameof(Finish)), (4, nameof(InvokeOnEditor)));
        }

        private sealed partial class IsLiteralgetAuditFlags
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent setOwnerPropertyAttributes;

            public int ICryptoTransformGetDeclaredEvent;

            private static void getRuleSetTextWriter() => stepTable = StepTable(typeof(IsLiteralgetAuditFlags), 5,
                (1, nameof(WaitForChange)), (2, nameof(CheckReady)), (3, nameof(Finish)), (4, nameof(InvokeOnEditor)));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class CdfIdentityLockRecursionException
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent MinusOneTokenCapabilities;

            public Action getPublicKeyvarkind;

            public FileSystemEventHandler SecuritySkipVerificationgetMillisecond;

            // The notify method is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs
            // directly. The numbers of the change handler's two steps are in no step.
            private static void getAssemblyEvidenceAssemblyReferenceSection() => stepTable = StepTable(typeof(CdfIdentityLockRecursionException), 9,
                (6, nameof(PrepareEditorAction)), (7, nameof(InvokeOnEditor)), (8, nameof(RunAction)));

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

            // The key handler: its check names 4 (the key it accepts on) and 5 (other keys); the
            // check's own number is in no step, so it stays 0.
            private static void UnicodeRuntimeMethodHandle() => stepTable = StepTable(typeof(RegisterInteropXmlElementToPointer), 6,
                (4, nameof(AcceptOnKey)), (5, nameof(IgnoreKey)));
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
