using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.7.15.cs (another build of the copy in
    // src/CodeIDEBaseComponent.FragmentSteps.cs, under its own names) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // Finds a parameter's index in the old list of one side.
        private sealed partial class ParamIndexClosure
        {
            public List<IGH_Param> oldParams;

            private static void InitializeParamIndexClosure()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class EditorMenuClosure
        {
            public CodeIDEBaseComponent owner;

            public GhostWriter.Ide.IdeEntry editor;

            private static void InitializeEditorMenuClosure()
            {
            }
        }

        // The kept FileChangeClosure.
        private sealed partial class ReloadClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent owner;

            public int changeVersion;

            private static void InitializeReloadClosure() => stepTable = StepTableFrom(typeof(ReloadClosure), 1,
                nameof(DebounceFragment), nameof(TryReloadFragment), nameof(EmptyFragment), nameof(InvokeOnUiFragment));
        }

        // The kept FileRenameClosure.
        private sealed partial class DeferredReloadClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent owner;

            public int changeVersion;

            private static void InitializeDeferredReloadClosure() => stepTable = StepTableFrom(typeof(DeferredReloadClosure), 1,
                nameof(DebounceFragment), nameof(TryReloadFragment), nameof(EmptyFragment), nameof(InvokeOnUiFragment));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class WatcherClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent owner;

            public Action cachedReload;

            public FileSystemEventHandler changedHandler;

            // The numbers of the change handler's two steps are in no step.
            private static void InitializeWatcherClosure() => stepTable = StepTableFrom(typeof(WatcherClosure), 6,
                nameof(PrepareUiInvokeFragment), nameof(InvokeOnEditorFragment), nameof(InvokeDirectFragment));

            public void ReloadOnChange() => RunSteps<GH_DocumentEditor, Action, WatcherClosure>(stepTable, 6, this);
        }

        // A dialog that shows an error; its close step.
        private sealed partial class ErrorDialogClosure
        {
            public Eto.Forms.Dialog<bool> dialog;
        }
    }
}
