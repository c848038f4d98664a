namespace GhostWriter
{
    // Security: the parts of ScriptPathDialog in src/CodeIDEBaseComponent.ScriptPathDialog.cs (the kept
    // PathDialogClosure, in an older copy) that no file holds: the fields its steps read and write
    // and the initializer its static constructor calls. Nothing runs it.
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class ScriptPathDialog
        {
            public Eto.Forms.Dialog<bool> OwnerDialog;

            public Eto.Forms.TextBox PathTextBox;

            public string FileFilter;

            public string DialogTitle;

            public string SelectedPath;

            // No table, as for the kept PathDialogClosure: nothing runs its steps.
            private static void InitializeDialogStatics()
            {
            }
        }
    }
}
