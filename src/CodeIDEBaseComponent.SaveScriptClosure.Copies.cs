namespace GhostWriter
{
    // Security: the parts of SaveScriptClosure in src/CodeIDEBaseComponent.SaveScriptClosure.cs (the save half of
    // the kept PathDialogClosure, in an older copy) that no file holds: the fields its steps read and
    // the initializer its static constructor calls. Nothing runs it.
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class SaveScriptClosure
        {
            public CodeIDEBaseComponent Owner;

            public Eto.Forms.TextBox PathTextBox;

            // No table, as for the kept PathDialogClosure: nothing runs its steps (of their own
            // numbers only 14, 25 and 26 are settled; the file holds 9 of its steps).
            private static void InitializeStatics()
            {
            }
        }
    }
}
