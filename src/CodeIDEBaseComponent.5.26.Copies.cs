using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.5.26.cs (another build of the copy in
    // src/CodeIDEBaseComponent.FragmentSteps.cs, under its own names) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class ComponentUndoAction
        {
            public ComponentUndoAction(Guid objectId)
                : base(objectId)
            {
            }

            private static void IsCopyConstructedVARKIND()
            {
            }

            public override unsafe bool ExpiresSolution => CallStep(&ReportExpireOnUndo);

            public override unsafe bool ExpiresDisplay => CallStep(&ReportExpireOnRedo);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) => CallStep(&RestoreObject, this, doc, obj);
        }

        // The kept LambdaCache: its one instance.
        private sealed partial class CachedLambdas
        {
            public static CachedLambdas LeftAltPressedOpenStandardInput;
        }

        // The kept MenuClosure.
        private sealed partial class ProcessClosure
        {
            public CodeIDEBaseComponent EnumRunningIsDiscretionaryAclCanonical;

            // The script path that the editor items open.
            public string AllocateBufferFromNotGenWindowLeft;

            private static void SecurityDocumentRanToCompletion()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class ProcessIdClosure
        {
            public ProcessClosure NegNextBytes;

            public GhostWriter.Ide.IdeEntry ParallelgetBindingRedirects;

            private static void rangeManagerTraceSynchronousWorkStart()
            {
            }
        }

        // The kept FileChangeClosure.
        private sealed partial class WaitClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent ViewAndModifygetHashValue;

            public int getUnicodeExceptionDispatchInfo;

            private static void getUsagePatternsVTSTREAM() => stepTable = StepTableFrom(typeof(WaitClosure), 1,
                nameof(SleepAndCompare), nameof(CheckFilesCreated), nameof(Finish), nameof(InvokeOnEditor));
        }

        // The kept FileRenameClosure.
        private sealed partial class RefreshClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent SetIterationContextgetKeysOrderedAcrossPartitions;

            public int IDynamicMessageSinkManifestResourceInfo;

            private static void MbcsXmlSyncStream() => stepTable = StepTableFrom(typeof(RefreshClosure), 1,
                nameof(SleepAndCompare), nameof(CheckFilesCreated), nameof(Finish), nameof(InvokeOnEditor));
        }

        // The kept RenameDialogClosure.
        private sealed partial class DialogClosure
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> FromXmlStringIsPersistent;

            public Eto.Forms.TextBox GetAddMethodDateTimeTypeInfo;

            public string GetEnumeratordGetSerialNumber;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void pUintStandardTaskContinuation() => stepTable = StepTableFrom(typeof(DialogClosure), 4, nameof(ConfirmOnKey), nameof(FinishKey));
        }
    }
}
