using System;
using System.IO;
using Grasshopper.GUI;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.7.2.cs (a fragment copy of
    // CodeIDEBaseComponent's closures; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file
    // holds, as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An editor item's click (the kept IdeMenuItemClosure): its step pointed at the kept members.
        private sealed partial class ScriptKeyClosure
        {
            public CodeIDEBaseComponent Component;

            public GhostWriter.Ide.IdeEntry IdSource;

            private static void InitScriptKeyClosure()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure.
        private sealed partial class FileRefreshClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Component;

            public int Stamp;

            private static void InitFileRefreshClosure() => stepTable = StepTableFrom(typeof(FileRefreshClosure), 1,
                nameof(WaitForQuietFile), nameof(CheckCanRefresh), nameof(SkipFileRefresh), nameof(RefreshFileOnEditor));
        }

        private sealed partial class SolutionRefreshClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Component;

            public int Stamp;

            private static void InitSolutionRefreshClosure() => stepTable = StepTableFrom(typeof(SolutionRefreshClosure), 1,
                nameof(WaitForQuietSolution), nameof(CheckCanRefreshSolution), nameof(SkipSolutionRefresh), nameof(RefreshSolutionOnEditor));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class FileWatchClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Component;

            public Action CachedWork;

            public FileSystemEventHandler Handler;

            // ProcessChange is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs
            // directly. The numbers of the change handler's two steps are in no step.
            private static void InitFileWatchClosure() => stepTable = StepTableFrom(typeof(FileWatchClosure), 6,
                nameof(CaptureEditor), nameof(InvokeOnEditor), nameof(InvokeDirectly));

            public void ProcessChange() => RunSteps<GH_DocumentEditor, Action, FileWatchClosure>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class PromptClosure
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> Dialog;

            public Eto.Forms.TextBox Input;

            public string Result;

            // The key handler: its check names 4 (Escape) and 5 (other keys), but no step number
            // settles which of the two key steps (one accepts, one ignores the key) stands at 4, nor
            // the check's own number, so all entries stay 0.
            private static void InitPromptClosure() => stepTable = StepTable(typeof(PromptClosure), 6);
        }
    }
}
