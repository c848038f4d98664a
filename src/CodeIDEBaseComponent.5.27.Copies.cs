namespace GhostWriter
{
    // Security: the parts of four closures in src/CodeIDEBaseComponent.5.27.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept MenuClosure: its options step pointed at the kept one's member.
        private sealed partial class RegistrationClosure
        {
            public CodeIDEBaseComponent Owner;

            // The script path that the editor items open.
            public string ScriptPath;

            private static void InitializeRegistrationClosure()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class SessionClosure
        {
            public RegistrationClosure Outer;

            public GhostWriter.Ide.IdeEntry Source;

            private static void InitializeSessionClosure()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class EditorRefreshClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Owner;

            public int ExpectedCounter;

            private static void InitializeEditorRefreshClosure() => stepTable = StepTableFrom(typeof(EditorRefreshClosure), 1,
                nameof(WaitForChangeStep), nameof(CheckBusyStep), nameof(ExitStep), nameof(InvokeRefreshStep));
        }

        private sealed partial class EditorUpdateClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Owner;

            public int ExpectedCounter;

            private static void InitializeEditorUpdateClosure() => stepTable = StepTableFrom(typeof(EditorUpdateClosure), 1,
                nameof(WaitForChangeStep), nameof(CheckBusyStep), nameof(ExitStep), nameof(InvokeUpdateStep));
        }
    }
}
