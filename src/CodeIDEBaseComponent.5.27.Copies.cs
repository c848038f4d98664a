namespace GhostWriter
{
    // Security: the parts of four closures in src/CodeIDEBaseComponent.5.27.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file
    // holds: the fields their steps read and write and the initializers their static constructors
    // call. Nothing runs them. A table holds a step at the number that the other steps of its
    // method give; a method starts at the one number of its range that no step names.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept MenuClosure: its options step pointed at the kept one's member.
        private sealed partial class RegistrationClosure
        {
            public CodeIDEBaseComponent Owner;

            // The script path that the editor items open.
            public string ScriptPath;

            // Its steps are called directly: no table.
            private static void InitializeRegistrationClosure()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class SessionClosure
        {
            public RegistrationClosure Outer;

            public GhostWriter.Ide.IdeEntry Source;

            // Its one step is called directly: no table.
            private static void InitializeSessionClosure()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure. Which reload each of the two runs is
        // settled by no file; the kept ReloadRenamedScript runs ReloadChangedScript, so either
        // choice gives the same result.
        private sealed partial class EditorRefreshClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Owner;

            public int ExpectedCounter;

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void InitializeEditorRefreshClosure() => stepTable = StepTable(typeof(EditorRefreshClosure), 5,
                (1, nameof(WaitForChangeStep)), (2, nameof(CheckBusyStep)), (3, nameof(ExitStep)), (4, nameof(InvokeRefreshStep)));
        }

        private sealed partial class EditorUpdateClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Owner;

            public int ExpectedCounter;

            private static void InitializeEditorUpdateClosure() => stepTable = StepTable(typeof(EditorUpdateClosure), 5,
                (1, nameof(WaitForChangeStep)), (2, nameof(CheckBusyStep)), (3, nameof(ExitStep)), (4, nameof(InvokeUpdateStep)));
        }
    }
}
